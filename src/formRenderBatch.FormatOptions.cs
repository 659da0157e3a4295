/*
 * Rebuilds the batch render form's option controls to match the output format shown in labelCodec,
 * and does nothing while bwConvert reports busy. setOptions first puts every control it manages
 * into one baseline state. A switch on the format text then overrides only the controls that the
 * format fixes or frees, so any control a case leaves alone keeps its baseline value. Besides
 * labelCodec it reads labelFactor, labelProfile, labelNumFrames and labelDur, so their text should
 * be current before it is called. A last check after the switch can re-enable the audio menu
 * whatever the case chose.
 */
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Security.Policy;
using System.Security.Cryptography;
using System.Xml.XPath;
using SharpOSC;
using System.Resources;
using MySql.Data.MySqlClient;
using System.Runtime.CompilerServices;
using QTOLibrary;
using System.Management;


namespace V4
{
    public partial class formRenderBatch : Form, IMessageFilter
    {
		/// <summary>
		/// Works only from the current text of form labels, not from stored fields, so it must run
		/// again whenever that text changes for the controls to follow it.
		/// </summary>
		public void setOptions() {
			// While the conversion worker reports busy, the method returns before touching
			// anything, so no option control changes in this method while bwConvert.IsBusy is
			// true.
			if (bwConvert.IsBusy == true){ return; }
			
			// USER ADJUSTABLE
			checkBoxPTSAudio.Enabled = true;
			// These three start enabled on every call. The OP Atom, OP1a, GIF, MOV Wrap, MKV Wrap,
			// Apollo, Clip Welder, Raw Video, Audio Only, PNG, DPX and TIFF cases then clear and
			// disable them, while the other formats leave them as the user set them.
			checkBoxResample.Enabled = true;
			checkBoxFPS.Enabled     = true;
			
			// REV SETTING
			labelAcodec.ForeColor    = Color.OrangeRed;
			// OrangeRed is the baseline colour for the editable setting labels. Cases that lock a
			// setting repaint its label DimGray, so the colour marks which settings the chosen
			// format leaves open.
			labelCrop.ForeColor      = Color.OrangeRed;
			labelAspect.ForeColor    = Color.OrangeRed;
			labelLUT.ForeColor       = Color.OrangeRed;
			labelCurve.ForeColor     = Color.OrangeRed;
			labelScale.ForeColor     = Color.OrangeRed;
			labelCodec.ForeColor     = Color.OrangeRed;
			labelAspect.ForeColor    = Color.OrangeRed;
			// label25 and the five labels after it start DarkOrange or DimGray here. They are
			// turned Black only by the cases that also disable trackBar1, so their colour follows
			// whether the speed control is locked.
			label25.ForeColor        = Color.DarkOrange;
			labelSlow.ForeColor      = Color.DimGray;
			labelLapse.ForeColor     = Color.DimGray;
			label15.ForeColor        = Color.DimGray;
			label22.ForeColor        = Color.DimGray;
			label32.ForeColor        = Color.DimGray;
			// Every setting label is re-enabled here, so a lock applied by the previously chosen
			// format does not carry over; each case re-disables only what it fixes.
			labelAcodec.Enabled      = true;
			labelAspect.Enabled      = true;
			labelCrop.Enabled        = true;
			labelAspect.Enabled      = true;
			labelLUT.Enabled         = true;
			labelCurve.Enabled       = true;
			labelScale.Enabled       = true;
			labelCodec.Enabled       = true;
			labelDeinterlace.Enabled = true;
			// Only the Enabled state of burn-in is reset. A Checked value cleared by an earlier
			// call stays cleared, because nothing here ever sets it back to true.
			checkBoxBurn.Enabled     = true;
			textBoxCRF.Enabled       = true;
			
			// Default colour-space text. Most cases overwrite it; the Vimeo and YouTube presets
			// and any format without its own case keep it.
			labelColorSpace.Text                 = "YUV 4:2:0 8-bit";
			// The audio context menu starts enabled. Formats that fix the audio codec disable it,
			// and the check after the switch may enable it again.
			contextMenuStripAudio.Enabled        = true;
			
            // Deinterlace starts enabled with N/A text. The cases that end with it disabled are OP
            // Atom, OP1a, VP8/WEBM, MOV and MKV Wrap, Apollo, Clip Welder and Raw Video; every
            // other case ends with it enabled.
            labelDeinterlace.Text = "N/A";
            labelDeinterlace.Enabled = true;
            trackBar1.Enabled = true;
            // The profile label and the up/down buttons are hidden by default. H.264, ProRes,
            // DNxHD and Apollo show the profile label. Every case shows the buttons except the
            // Vimeo and YouTube presets, QT RLE, PNG, DPX, TIFF and unknown formats.
            labelProfile.Visible = false;
            buttonUP.Visible = false;
            buttonDown.Visible = false;
			
			// Burn-in is unchecked and disabled whenever the speed label reads anything other than
			// Normal Speed. This runs before the switch, so a case that resets labelFactor to
			// Normal Speed still leaves burn-in disabled for this call. The next call then sees
			// Normal Speed and enables it again, still unchecked.
			if(labelFactor.Text != "Normal Speed") { checkBoxBurn.Checked = false;checkBoxBurn.Enabled = false; }
            // CRF defaults to disabled with N/A. Only H.264, H.265, MP4, MJPEG, VP8/WEBM and GIF
            // re-enable it, and each writes a starting value that replaces anything the user had
            // typed.
            textBoxCRF.Enabled = false;
            textBoxCRF.Text = "N/A";
			
			// The switch compares the exact label text, so a format string that differs in case or
			// spacing falls to the default branch and keeps the baseline state above.
			switch(labelCodec.Text){
				// The six Vimeo and YouTube presets share one layout and differ only in the
				// resolution they write. Each pins the scale to a fixed size and disables its
				// label, forces aac audio with the audio menu disabled, and keeps CRF at N/A.
				case "Vimeo 720p":
					labelScale.Text = "1280x720";
					labelScale.Enabled = false;
					labelDeinterlace.Text = "N/A";
					labelDeinterlace.Enabled = false;
					labelAcodec.Text = "aac";
					contextMenuStripAudio.Enabled = false;
					textBoxCRF.Enabled = false;
					textBoxCRF.Text = "N/A";
					labelDeinterlace.Text = "N/A";
					labelDeinterlace.Enabled = true;
				break;
				case "Vimeo 1080p":
					labelScale.Text = "1920x1080";
					labelScale.Enabled = false;
					labelDeinterlace.Text = "N/A";
					labelDeinterlace.Enabled = false;
					labelAcodec.Text = "aac";
					contextMenuStripAudio.Enabled = false;
					textBoxCRF.Enabled = false;
					textBoxCRF.Text = "N/A";
					labelDeinterlace.Text = "N/A";
					labelDeinterlace.Enabled = true;
				break;
				// Example: choosing Vimeo 4K writes 3840x2160 into the scale label, replacing any
				// scale set earlier. Choosing another format later leaves that text in place
				// unless the new case overwrites it, since the baseline never resets
				// labelScale.Text.
				case "Vimeo 4K":
					labelScale.Text = "3840x2160";
                    labelScale.Enabled = false;
                    labelDeinterlace.Text = "N/A";
                    labelDeinterlace.Enabled = false;
					labelAcodec.Text = "aac";
					contextMenuStripAudio.Enabled = false;
					textBoxCRF.Enabled = false;
					textBoxCRF.Text = "N/A";
					labelDeinterlace.Text = "N/A";
					labelDeinterlace.Enabled = true;
				break;
				case "YouTube 720p":
					labelScale.Text = "1280x720";
                    labelScale.Enabled = false;
                    labelDeinterlace.Text = "N/A";
                    labelDeinterlace.Enabled = false;
					labelAcodec.Text = "aac";
					contextMenuStripAudio.Enabled = false;
					textBoxCRF.Enabled = false;
					textBoxCRF.Text = "N/A";
					labelDeinterlace.Text = "N/A";
					labelDeinterlace.Enabled = true;
				break;
				case "YouTube 1080p":
					labelScale.Text = "1920x1080";
                    labelScale.Enabled = false;
                    labelDeinterlace.Text = "N/A";
                    labelDeinterlace.Enabled = false;
					labelAcodec.Text = "aac";
					contextMenuStripAudio.Enabled = false;
					textBoxCRF.Enabled = false;
					textBoxCRF.Text = "N/A";
					labelDeinterlace.Text = "N/A";
					labelDeinterlace.Enabled = true;
				break;
				case "YouTube 4K":
					labelScale.Text = "3840x2160";
                    labelScale.Enabled = false;
                    labelDeinterlace.Text = "N/A";
                    labelDeinterlace.Enabled = false;
					labelAcodec.Text = "aac";
					contextMenuStripAudio.Enabled = false;
					textBoxCRF.Enabled = false;
					textBoxCRF.Text = "N/A";
					labelDeinterlace.Text = "N/A";
					labelDeinterlace.Enabled = true;
				break;

                // H.264 enables CRF with a starting value of 15 and, unlike H.265, also shows the
                // profile label.
                case "H.264":

                    labelColorSpace.Text = "YUV 4:2:0 8-bit";
                    labelAcodec.Text = "aac";
                    contextMenuStripAudio.Enabled = false;

                    textBoxCRF.Enabled = true;
                    textBoxCRF.Text = "15";
                    labelProfile.Visible = true;
                    buttonUP.Visible = true;
                    buttonDown.Visible = true;

                    break;
                // H.265 matches H.264 except that the profile label stays hidden, as the baseline
                // left it.
                case "H.265":

                    labelColorSpace.Text = "YUV 4:2:0 8-bit";
                    labelAcodec.Text = "aac";
                    contextMenuStripAudio.Enabled = false;

                    textBoxCRF.Enabled = true;
                    textBoxCRF.Text = "15";
                    buttonUP.Visible = true;
                    buttonDown.Visible = true;

                    break;
                // MP4 uses the same layout as H.265 but starts the CRF box at 3 instead of 15.
                case "MP4":

                    labelColorSpace.Text = "YUV 4:2:0 8-bit";
                    labelAcodec.Text = "aac";
                    contextMenuStripAudio.Enabled = false;

                    textBoxCRF.Enabled = true;
                    textBoxCRF.Text = "3";
                    buttonUP.Visible = true;
                    buttonDown.Visible = true;

                    break;
                // MJPEG starts CRF at 1 and sets the audio text to alac with the audio menu left
                // enabled, unlike the other CRF formats above, which disable it.
                case "MJPEG":

                    labelColorSpace.Text = "YUV 4:2:0 8-bit";
                    labelAcodec.Text = "alac";

                    textBoxCRF.Enabled = true;
                    textBoxCRF.Text = "1";
					contextMenuStripAudio.Enabled = true;
					buttonUP.Visible = true;
                    buttonDown.Visible = true;

                    break;
				// ProRes leaves CRF disabled at N/A from the baseline. It writes 10-bit 4:2:2
				// colour and 48k 16-bit audio text, keeps the audio menu open, and shows the
				// profile label with the up/down buttons.
				case "ProRes":

					labelColorSpace.Text                 = "YUV 4:2:2 10-bit";
					labelAcodec.Text       = "48k 16-bit";
					contextMenuStripAudio.Enabled        = true;	
                    labelProfile.Visible = true;
                    buttonUP.Visible = true;
                    buttonDown.Visible = true;

                    break;
				// DNxHD is laid out like ProRes but writes 8-bit 4:2:2 colour text.
				case "DNxHD":
					
					labelColorSpace.Text                 = "YUV 4:2:2 8-bit";
					labelAcodec.Text       = "48k 16-bit";
					contextMenuStripAudio.Enabled        = true;
                    labelProfile.Visible = true;
                    buttonUP.Visible = true;
                    buttonDown.Visible = true;

                    break;
				// MPEG MXF disables both the audio label and the audio menu, keeping the 48k
				// 16-bit text. The profile label stays hidden.
				case "MPEG MXF":

					labelColorSpace.Text                 = "YUV 4:2:2 8-bit";
					labelAcodec.Text       = "48k 16-bit";
					labelAcodec.Enabled     = false;
					contextMenuStripAudio.Enabled        = false;
                    buttonUP.Visible = true;
                    buttonDown.Visible = true;
					
					break;
					
				// The four OP Atom cases share one layout and differ only in colour-space text.
				// Crop, scale and aspect are written as N/A, dimmed and disabled, deinterlace is
				// disabled, the speed controls are locked, and the audio label and menu stay
				// enabled.
				case "OP Atom DNxHD":

					labelColorSpace.Text                   = "YUV 4:2:2 10-bit";
					labelAcodec.Text       = "48k 16-bit";
					labelAcodec.Enabled     = true;
					contextMenuStripAudio.Enabled        = true;
					labelCrop.ForeColor = System.Drawing.Color.DimGray;
					labelScale.ForeColor = System.Drawing.Color.DimGray;
					labelAspect.ForeColor = System.Drawing.Color.DimGray;
					labelAspect.Enabled      = false;
					labelCrop.Enabled        = false;
					labelScale.Enabled      = false;
					labelDeinterlace.Text = "N/A";
					labelScale.Text = "N/A";
					labelCrop.Text = "N/A";
					labelAspect.Text = "N/A";
					labelDeinterlace.Enabled = false;
					// In this and every other case that disables trackBar1, the slider is also set
					// to 4 and the factor label to Normal Speed below, so a locked slider is left
					// with that pair of values.
					trackBar1.Enabled = false;
					label25.ForeColor = Color.Black;
					labelSlow.ForeColor      = Color.Black;
					labelLapse.ForeColor     = Color.Black;
					label15.ForeColor        = Color.Black;
					label22.ForeColor        = Color.Black;
					label32.ForeColor        = Color.Black;
					
					// The three checkboxes are unchecked before being disabled, so no greyed-out
					// box is left showing a tick.
					checkBoxPTSAudio.Checked = false;
					checkBoxResample.Checked = false;
					checkBoxFPS.Checked = false;
					
					checkBoxPTSAudio.Enabled = false;
					checkBoxResample.Enabled = false;
					checkBoxFPS.Enabled = false;
					
					// Setting Value on a TrackBar raises ValueChanged when the value actually
					// changes, so a handler on trackBar1 may run here. labelFactor is written
					// afterwards, so the Normal Speed text is what remains.
					trackBar1.Value = 4;
					labelFactor.Text = "Normal Speed";
                    buttonUP.Visible = true;
                    buttonDown.Visible = true;

                    break;
				// OP Atom 4k repeats the OP Atom DNxHD layout with 8-bit 4:2:2 colour text.
				case "OP Atom 4k":
					
					labelColorSpace.Text                   = "YUV 4:2:2 8-bit";
					labelAcodec.Text       = "48k 16-bit";
					labelAcodec.Enabled     = true;
					contextMenuStripAudio.Enabled        = true;
					labelCrop.ForeColor = System.Drawing.Color.DimGray;
					labelScale.ForeColor = System.Drawing.Color.DimGray;
					labelAspect.ForeColor = System.Drawing.Color.DimGray;
					labelAspect.Enabled      = false;
					labelCrop.Enabled        = false;
					labelScale.Enabled      = false;
					labelDeinterlace.Text = "N/A";
					labelScale.Text = "N/A";
					labelCrop.Text = "N/A";
					labelAspect.Text = "N/A";
					labelDeinterlace.Enabled = false;
					trackBar1.Enabled = false;
					label25.ForeColor = Color.Black;
					labelSlow.ForeColor      = Color.Black;
					labelLapse.ForeColor     = Color.Black;
					label15.ForeColor        = Color.Black;
					label22.ForeColor        = Color.Black;
					label32.ForeColor        = Color.Black;
					
					checkBoxPTSAudio.Checked = false;
					checkBoxResample.Checked = false;
					checkBoxFPS.Checked = false;
					
					checkBoxPTSAudio.Enabled = false;
					checkBoxResample.Enabled = false;
					checkBoxFPS.Enabled = false;
					
					trackBar1.Value = 4;
					labelFactor.Text = "Normal Speed";
                    buttonUP.Visible = true;
                    buttonDown.Visible = true;

                    break;
				// OP Atom Intra repeats the same layout with 10-bit 4:2:2 colour text.
				case "OP Atom Intra":
					
					labelColorSpace.Text                   = "YUV 4:2:2 10-bit";
					labelAcodec.Text       = "48k 16-bit";
					labelAcodec.Enabled     = true;
					contextMenuStripAudio.Enabled        = true;
					labelCrop.ForeColor = System.Drawing.Color.DimGray;
					labelScale.ForeColor = System.Drawing.Color.DimGray;
					labelAspect.ForeColor = System.Drawing.Color.DimGray;
					labelAspect.Enabled      = false;
					labelCrop.Enabled        = false;
					labelScale.Enabled      = false;
					labelDeinterlace.Text = "N/A";
					labelScale.Text = "N/A";
					labelCrop.Text = "N/A";
					labelAspect.Text = "N/A";
					labelDeinterlace.Enabled = false;
					trackBar1.Enabled = false;
					label25.ForeColor = Color.Black;
					labelSlow.ForeColor      = Color.Black;
					labelLapse.ForeColor     = Color.Black;
					label15.ForeColor        = Color.Black;
					label22.ForeColor        = Color.Black;
					label32.ForeColor        = Color.Black;
					
					checkBoxPTSAudio.Checked = false;
					checkBoxResample.Checked = false;
					checkBoxFPS.Checked = false;
					
					checkBoxPTSAudio.Enabled = false;
					checkBoxResample.Enabled = false;
					checkBoxFPS.Enabled = false;
					
					trackBar1.Value = 4;
					labelFactor.Text = "Normal Speed";
                    buttonUP.Visible = true;
                    buttonDown.Visible = true;

                    break;
				// OP Atom XDCAM repeats the same layout with 8-bit 4:2:2 colour text.
				case "OP Atom XDCAM":
					
					labelColorSpace.Text                   = "YUV 4:2:2 8-bit";
					labelAcodec.Text       = "48k 16-bit";
					labelAcodec.Enabled     = true;
					contextMenuStripAudio.Enabled        = true;
					labelCrop.ForeColor = System.Drawing.Color.DimGray;
					labelScale.ForeColor = System.Drawing.Color.DimGray;
					labelAspect.ForeColor = System.Drawing.Color.DimGray;
					labelAspect.Enabled      = false;
					labelCrop.Enabled        = false;
					labelScale.Enabled      = false;
					labelDeinterlace.Text = "N/A";
					labelScale.Text = "N/A";
					labelCrop.Text = "N/A";
					labelAspect.Text = "N/A";
					labelDeinterlace.Enabled = false;
					trackBar1.Enabled = false;
					label25.ForeColor = Color.Black;
					labelSlow.ForeColor      = Color.Black;
					labelLapse.ForeColor     = Color.Black;
					label15.ForeColor        = Color.Black;
					label22.ForeColor        = Color.Black;
					label32.ForeColor        = Color.Black;
					
					checkBoxPTSAudio.Checked = false;
					checkBoxResample.Checked = false;
					checkBoxFPS.Checked = false;
					
					checkBoxPTSAudio.Enabled = false;
					checkBoxResample.Enabled = false;
					checkBoxFPS.Enabled = false;
					
					trackBar1.Value = 4;
					labelFactor.Text = "Normal Speed";
                    buttonUP.Visible = true;
                    buttonDown.Visible = true;

                    break;
					
				// AVC-Intra 100 changes only text and visibility. Geometry, speed and deinterlace
				// stay editable as the baseline left them, CRF stays N/A, the audio text is aac
				// and the colour text is 10-bit 4:2:2.
				case "AVC-Intra 100":
					
					labelColorSpace.Text                   = "YUV 4:2:2 10-bit";
					labelAcodec.Text       = "aac";
					labelAcodec.Enabled     = true;
					contextMenuStripAudio.Enabled        = true;
                    buttonUP.Visible = true;
                    buttonDown.Visible = true;

                    break;
					
				// OP1a in locks geometry and speed like the OP Atom cases. It also dims the LUT
				// and curve labels but leaves them enabled, and it does not rewrite the crop,
				// scale or aspect text, so their previous values stay visible.
				case "OP1a in":

					labelColorSpace.Text                   = "YUV 4:2:2 8-bit";
					labelAcodec.Text       = "48k 16-bit";
					labelAcodec.Enabled     = true;
					contextMenuStripAudio.Enabled        = true;
					labelCrop.ForeColor = System.Drawing.Color.DimGray;
					labelScale.ForeColor = System.Drawing.Color.DimGray;
					labelLUT.ForeColor = System.Drawing.Color.DimGray;
					labelCurve.ForeColor = System.Drawing.Color.DimGray;
					labelAspect.ForeColor = System.Drawing.Color.DimGray;
					
					labelAspect.Enabled      = false;
					labelCrop.Enabled        = false;
					labelScale.Enabled      = false;
					labelDeinterlace.Text = "N/A";
					labelDeinterlace.Enabled = false;
					trackBar1.Enabled = false;
					trackBar1.Enabled = false;
					label25.ForeColor = Color.Black;
					labelSlow.ForeColor      = Color.Black;
					labelLapse.ForeColor     = Color.Black;
					label15.ForeColor        = Color.Black;
					label22.ForeColor        = Color.Black;
					label32.ForeColor        = Color.Black;
					
					checkBoxPTSAudio.Checked = false;
					checkBoxResample.Checked = false;
					checkBoxFPS.Checked = false;
					
					checkBoxPTSAudio.Enabled = false;
					checkBoxResample.Enabled = false;
					checkBoxFPS.Enabled = false;
					
					trackBar1.Value = 4;
					labelFactor.Text = "Normal Speed";
                    buttonUP.Visible = true;
                    buttonDown.Visible = true;

                    break;
				// VP8/WEBM forces vorbis audio text with the audio menu disabled, starts CRF at 15
				// and disables deinterlace.
				case "VP8/WEBM":

					labelColorSpace.Text           = "YUV 4:2:0 8-bit";
					labelAcodec.Text = "vorbis";
					contextMenuStripAudio.Enabled        = false;

					textBoxCRF.Enabled = true;
					textBoxCRF.Text = "15";
					labelDeinterlace.Text = "N/A";
					labelDeinterlace.Enabled = false;
                    buttonUP.Visible = true;
                    buttonDown.Visible = true;

                    break;
				// GIF locks the speed controls and the three checkboxes but, unlike the OP Atom
				// cases, leaves crop, scale, aspect, LUT and curve editable. Its audio text is aac
				// with the menu disabled.
				case "GIF":

					labelColorSpace.Text                   = "YUV 4:2:0 8-bit";
					labelAcodec.Text       = "aac";
					contextMenuStripAudio.Enabled        = false;
			
					textBoxCRF.Enabled = true;
					textBoxCRF.Text = "15";
					trackBar1.Enabled = false;
					label25.ForeColor = Color.Black;
					labelSlow.ForeColor      = Color.Black;
					labelLapse.ForeColor     = Color.Black;
					label15.ForeColor        = Color.Black;
					label22.ForeColor        = Color.Black;
					label32.ForeColor        = Color.Black;
					
					checkBoxPTSAudio.Checked = false;
					checkBoxResample.Checked = false;
					checkBoxFPS.Checked = false;
					
					checkBoxPTSAudio.Enabled = false;
					checkBoxResample.Enabled = false;
					checkBoxFPS.Enabled = false;
					
					trackBar1.Value = 4;
					labelFactor.Text = "Normal Speed";
                    buttonUP.Visible = true;
                    buttonDown.Visible = true;

                    break;
				// MOV Wrap, MKV Wrap, Apollo and Raw Video share one layout. Audio text is Copy
				// and colour space is source, crop, LUT, curve and scale are dimmed and disabled,
				// deinterlace is disabled and speed is locked. Aspect stays editable and the audio
				// menu ends enabled.
				case "MOV Wrap":
					
		            labelAcodec.Text         = "Copy";
					labelCrop.ForeColor      = System.Drawing.Color.DimGray;
					labelLUT.ForeColor       = System.Drawing.Color.DimGray;
					labelCurve.ForeColor     = System.Drawing.Color.DimGray;
					labelScale.ForeColor     = System.Drawing.Color.DimGray;
					labelCrop.Enabled        = false;
					labelLUT.Enabled         = false;
					labelCurve.Enabled       = false;
					labelScale.Enabled       = false;   
					labelColorSpace.Text     = "source";
					contextMenuStripAudio.Enabled        = false;
					contextMenuStripAudio.Enabled        = true;	
					labelDeinterlace.Text = "N/A";
					labelDeinterlace.Enabled = false;
					trackBar1.Enabled = false;
					label25.ForeColor = Color.Black;
					labelSlow.ForeColor      = Color.Black;
					labelLapse.ForeColor     = Color.Black;
					label15.ForeColor        = Color.Black;
					label22.ForeColor        = Color.Black;
					label32.ForeColor        = Color.Black;
					checkBoxPTSAudio.Checked = false;
					checkBoxResample.Checked = false;
					checkBoxFPS.Checked = false;
					
					checkBoxPTSAudio.Enabled = false;
					checkBoxResample.Enabled = false;
					checkBoxFPS.Enabled = false;
					
					trackBar1.Value = 4;
					labelFactor.Text = "Normal Speed";
					buttonUP.Visible = true;
                    buttonDown.Visible = true;
					
					// LEAVE
					labelCrop.Text = "N/A";
					// Together with the crop line above, this replaces any old crop and scale text
					// with N/A. Raw Video has no such step and keeps the previous crop and scale
					// text.
					labelScale.Text = "N/A";
				
				break;
				case "Apollo":
					
		            labelAcodec.Text         = "Copy";
					// Apollo is the only case that reads labelProfile: burn-in is unchecked and
					// disabled unless the profile text is exactly ProRes STD or Proxy. Both this
					// check and the speed check before the switch must pass for burn-in to stay
					// enabled.
					if(labelProfile.Text != "ProRes STD" && labelProfile.Text != "Proxy") { checkBoxBurn.Checked = false;checkBoxBurn.Enabled = false; }
					labelCrop.ForeColor      = System.Drawing.Color.DimGray;
					labelLUT.ForeColor       = System.Drawing.Color.DimGray;
					labelCurve.ForeColor     = System.Drawing.Color.DimGray;
					labelScale.ForeColor     = System.Drawing.Color.DimGray;
					labelCrop.Enabled        = false;
					labelLUT.Enabled         = false;
					labelCurve.Enabled       = false;
					labelScale.Enabled       = false;   
					labelColorSpace.Text     = "source";
					contextMenuStripAudio.Enabled        = false;
					contextMenuStripAudio.Enabled        = true;	
					labelDeinterlace.Text = "N/A";
					labelDeinterlace.Enabled = false;
					// Apollo shows the profile label, whose text the burn-in rule above depends
					// on.
					labelProfile.Visible = true;
					trackBar1.Enabled = false;
					label25.ForeColor = Color.Black;
					labelSlow.ForeColor      = Color.Black;
					labelLapse.ForeColor     = Color.Black;
					label15.ForeColor        = Color.Black;
					label22.ForeColor        = Color.Black;
					label32.ForeColor        = Color.Black;
					checkBoxPTSAudio.Checked = false;
					checkBoxResample.Checked = false;
					checkBoxFPS.Checked = false;
					
					checkBoxPTSAudio.Enabled = false;
					checkBoxResample.Enabled = false;
					checkBoxFPS.Enabled = false;
					
					trackBar1.Value = 4;
					labelFactor.Text = "Normal Speed";
					buttonUP.Visible = true;
                    buttonDown.Visible = true;
					
					labelCrop.Text = "N/A";
					labelScale.Text = "N/A";

					break;
				// QT RLE sets only the alac audio text, the 8-bit 4:2:0 colour text and the audio
				// menu. Geometry, speed, CRF and the hidden up/down buttons stay at the baseline.
				case "QT RLE":

					labelAcodec.Text = "alac";
					labelColorSpace.Text = "YUV 4:2:0 8-bit";
					contextMenuStripAudio.Enabled = true;

					break;
				case "MKV Wrap":
					
		            labelAcodec.Text         = "Copy";
					labelCrop.ForeColor      = System.Drawing.Color.DimGray;
					labelLUT.ForeColor       = System.Drawing.Color.DimGray;
					labelCurve.ForeColor     = System.Drawing.Color.DimGray;
					labelScale.ForeColor     = System.Drawing.Color.DimGray;
					labelCrop.Enabled        = false;
					labelLUT.Enabled         = false;
					labelCurve.Enabled       = false;
					labelScale.Enabled       = false;   
					labelColorSpace.Text     = "source";
					contextMenuStripAudio.Enabled        = false;
					contextMenuStripAudio.Enabled        = true;	
					labelDeinterlace.Text = "N/A";
					labelDeinterlace.Enabled = false;
					trackBar1.Enabled = false;
					label25.ForeColor = Color.Black;
					labelSlow.ForeColor      = Color.Black;
					labelLapse.ForeColor     = Color.Black;
					label15.ForeColor        = Color.Black;
					label22.ForeColor        = Color.Black;
					label32.ForeColor        = Color.Black;
					checkBoxPTSAudio.Checked = false;
					checkBoxResample.Checked = false;
					checkBoxFPS.Checked = false;
					
					checkBoxPTSAudio.Enabled = false;
					checkBoxResample.Enabled = false;
					checkBoxFPS.Enabled = false;
					
					trackBar1.Value = 4;
					labelFactor.Text = "Normal Speed";
					buttonUP.Visible = true;
                    buttonDown.Visible = true;
					
					// LEAVE
					labelCrop.Text = "N/A";
					labelScale.Text = "N/A";
				
				break;
				// Clip Welder locks the audio label and the audio menu with "Copy", so the audio
				// cannot be changed here.
				case "Clip Welder":
					
		            // Apart from the audio lock, this case matches the MOV Wrap layout, including
		            // the N/A crop and scale text at the end.
		            labelAcodec.Text         = "Copy";labelAcodec.Enabled = false;
					labelCrop.ForeColor      = System.Drawing.Color.DimGray;
					labelLUT.ForeColor       = System.Drawing.Color.DimGray;
					labelCurve.ForeColor     = System.Drawing.Color.DimGray;
					labelScale.ForeColor     = System.Drawing.Color.DimGray;
					labelCrop.Enabled        = false;
					labelLUT.Enabled         = false;
					labelCurve.Enabled       = false;
					labelScale.Enabled       = false;   
					labelColorSpace.Text     = "source";
					// After the switch, only the frame-count check can re-enable this menu, and
					// only when labelNumFrames reads 0 and labelDur is not empty.
					contextMenuStripAudio.Enabled        = false;
					labelDeinterlace.Text = "N/A";
					labelDeinterlace.Enabled = false;
					trackBar1.Enabled = false;
					label25.ForeColor = Color.Black;
					labelSlow.ForeColor      = Color.Black;
					labelLapse.ForeColor     = Color.Black;
					label15.ForeColor        = Color.Black;
					label22.ForeColor        = Color.Black;
					label32.ForeColor        = Color.Black;
					checkBoxPTSAudio.Checked = false;
					checkBoxResample.Checked = false;
					checkBoxFPS.Checked = false;
					
					checkBoxPTSAudio.Enabled = false;
					checkBoxResample.Enabled = false;
					checkBoxFPS.Enabled = false;
					
					trackBar1.Value = 4;
					labelFactor.Text = "Normal Speed";
					buttonUP.Visible = true;
                    buttonDown.Visible = true;
					
					// LEAVE
					labelScale.Text = "N/A";
					labelCrop.Text = "N/A";
				
				break;

				case "Raw Video":
					
		            labelAcodec.Text         = "Copy";
					labelCrop.ForeColor      = System.Drawing.Color.DimGray;
					labelLUT.ForeColor       = System.Drawing.Color.DimGray;
					labelCurve.ForeColor     = System.Drawing.Color.DimGray;
					labelScale.ForeColor     = System.Drawing.Color.DimGray;
					labelCrop.Enabled        = false;
					labelLUT.Enabled         = false;
					labelCurve.Enabled       = false;
					labelScale.Enabled       = false;   
					labelColorSpace.Text     = "source";
					contextMenuStripAudio.Enabled        = false;
					contextMenuStripAudio.Enabled        = true;	
					labelDeinterlace.Text = "N/A";
					labelDeinterlace.Enabled = false;
					trackBar1.Enabled = false;
					label25.ForeColor = Color.Black;
					labelSlow.ForeColor      = Color.Black;
					labelLapse.ForeColor     = Color.Black;
					label15.ForeColor        = Color.Black;
					label22.ForeColor        = Color.Black;
					label32.ForeColor        = Color.Black;
					checkBoxPTSAudio.Checked = false;
					checkBoxResample.Checked = false;
					checkBoxFPS.Checked = false;
					
					checkBoxPTSAudio.Enabled = false;
					checkBoxResample.Enabled = false;
					checkBoxFPS.Enabled = false;
					
					trackBar1.Value = 4;
					labelFactor.Text = "Normal Speed";
					buttonUP.Visible = true;
                    buttonDown.Visible = true;

					break;

				// 4K-HD locks crop and scale but leaves aspect, LUT, curve and speed editable,
				// with alac audio text and 10-bit 4:4:4 colour text.
				case "4K-HD":

					labelAcodec.Text     = "alac";
					labelColorSpace.Text = "YUV 4:4:4 10-bit";
					labelCrop.ForeColor   = System.Drawing.Color.DimGray;
					labelScale.ForeColor  = System.Drawing.Color.DimGray;
					labelCrop.Enabled = false;
					labelScale.Enabled = false;
					contextMenuStripAudio.Enabled        = true;
                    buttonUP.Visible = true;
                    buttonDown.Visible = true;

                    break;
					
				// TS Stream changes only the audio and colour text and shows the up/down buttons.
				// The audio menu stays enabled from the baseline.
				case "TS Stream":
					labelAcodec.Text     = "alac";
					labelColorSpace.Text = "YUV 4:2:0 8-bit";
                    buttonUP.Visible = true;
                    buttonDown.Visible = true;
                    break;
					
				// Audio Only dims and disables every picture setting except deinterlace, writes
				// N/A for colour space, keeps the audio menu enabled and locks speed. It does not
				// rewrite labelAcodec, so the previous format's audio text remains.
				case "Audio Only":
					
		            labelColorSpace.Text     = "N/A";
					labelCrop.ForeColor = System.Drawing.Color.DimGray;
					labelAspect.ForeColor = System.Drawing.Color.DimGray;
					labelLUT.ForeColor = System.Drawing.Color.DimGray;
					labelCurve.ForeColor = System.Drawing.Color.DimGray;
					labelScale.ForeColor = System.Drawing.Color.DimGray;
					labelCrop.Enabled        = false;
					labelLUT.Enabled         = false;
					labelAspect.Enabled      = false;
					labelCurve.Enabled       = false;
					labelScale.Enabled       = false;   
					contextMenuStripAudio.Enabled        = true;	
					trackBar1.Enabled = false;
					label25.ForeColor = Color.Black;
					labelSlow.ForeColor      = Color.Black;
					labelLapse.ForeColor     = Color.Black;
					label15.ForeColor        = Color.Black;
					label22.ForeColor        = Color.Black;
					label32.ForeColor        = Color.Black;
					checkBoxPTSAudio.Checked = false;
					checkBoxResample.Checked = false;
					checkBoxFPS.Checked = false;
					
					checkBoxPTSAudio.Enabled = false;
					checkBoxResample.Enabled = false;
					checkBoxFPS.Enabled = false;
					
					trackBar1.Value = 4;
					labelFactor.Text = "Normal Speed";
                    buttonUP.Visible = true;
                    buttonDown.Visible = true;
                    break;
					
				// PNG, DPX and TIFF share one layout and differ only in colour-space text: RGB at
				// 8, 10 and 16 bits. All picture settings and speed are locked, deinterlace stays
				// enabled and the audio text is alac. They never show the up/down buttons, which
				// stay hidden from the baseline.
				case "PNG":
					
		            labelAcodec.Text         = "alac";
		            labelColorSpace.Text     = "RGB 8-bit";
					labelCrop.ForeColor = System.Drawing.Color.DimGray;
					labelAspect.ForeColor = System.Drawing.Color.DimGray;
					labelLUT.ForeColor = System.Drawing.Color.DimGray;
					labelCurve.ForeColor = System.Drawing.Color.DimGray;
					labelScale.ForeColor = System.Drawing.Color.DimGray;
					labelCrop.Enabled        = false;
					labelLUT.Enabled         = false;
					labelAspect.Enabled      = false;
					labelCurve.Enabled       = false;
					labelScale.Enabled       = false;   
		            labelDeinterlace.Text = "N/A";
					labelDeinterlace.Enabled = true;
					trackBar1.Enabled = false;
					label25.ForeColor = Color.Black;
					labelSlow.ForeColor      = Color.Black;
					labelLapse.ForeColor     = Color.Black;
					label15.ForeColor        = Color.Black;
					label22.ForeColor        = Color.Black;
					label32.ForeColor        = Color.Black;
					checkBoxPTSAudio.Checked = false;
					checkBoxResample.Checked = false;
					checkBoxFPS.Checked = false;
					
					checkBoxPTSAudio.Enabled = false;
					checkBoxResample.Enabled = false;
					checkBoxFPS.Enabled = false;
					
					trackBar1.Value = 4;
					labelFactor.Text = "Normal Speed";

					break;

				case "DPX":
					
		            labelAcodec.Text         = "alac";
		            labelColorSpace.Text     = "RGB 10-bit";
					labelCrop.ForeColor = System.Drawing.Color.DimGray;
					labelAspect.ForeColor = System.Drawing.Color.DimGray;
					labelLUT.ForeColor = System.Drawing.Color.DimGray;
					labelCurve.ForeColor = System.Drawing.Color.DimGray;
					labelScale.ForeColor = System.Drawing.Color.DimGray;
					labelCrop.Enabled        = false;
					labelLUT.Enabled         = false;
					labelAspect.Enabled      = false;
					labelCurve.Enabled       = false;
					labelScale.Enabled       = false;   
		            labelDeinterlace.Text = "N/A";
					labelDeinterlace.Enabled = true;
					trackBar1.Enabled = false;
					label25.ForeColor = Color.Black;
					labelSlow.ForeColor      = Color.Black;
					labelLapse.ForeColor     = Color.Black;
					label15.ForeColor        = Color.Black;
					label22.ForeColor        = Color.Black;
					label32.ForeColor        = Color.Black;
					checkBoxPTSAudio.Checked = false;
					checkBoxResample.Checked = false;
					checkBoxFPS.Checked = false;
					
					checkBoxPTSAudio.Enabled = false;
					checkBoxResample.Enabled = false;
					checkBoxFPS.Enabled = false;
					
					trackBar1.Value = 4;
					labelFactor.Text = "Normal Speed";

					break;

				case "TIFF":
					
		            labelAcodec.Text         = "alac";
		            labelColorSpace.Text     = "RGB 16-bit";
					labelCrop.ForeColor = System.Drawing.Color.DimGray;
					labelAspect.ForeColor = System.Drawing.Color.DimGray;
					labelLUT.ForeColor = System.Drawing.Color.DimGray;
					labelCurve.ForeColor = System.Drawing.Color.DimGray;
					labelScale.ForeColor = System.Drawing.Color.DimGray;
					labelCrop.Enabled        = false;
					labelLUT.Enabled         = false;
					labelAspect.Enabled      = false;
					labelCurve.Enabled       = false;
					labelScale.Enabled       = false;   
		            labelDeinterlace.Text = "N/A";
					labelDeinterlace.Enabled = true;
					trackBar1.Enabled = false;
					label25.ForeColor = Color.Black;
					labelSlow.ForeColor      = Color.Black;
					labelLapse.ForeColor     = Color.Black;
					label15.ForeColor        = Color.Black;
					label22.ForeColor        = Color.Black;
					label32.ForeColor        = Color.Black;
					checkBoxPTSAudio.Checked = false;
					checkBoxResample.Checked = false;
					checkBoxFPS.Checked = false;
					
					checkBoxPTSAudio.Enabled = false;
					checkBoxResample.Enabled = false;
					checkBoxFPS.Enabled = false;
					
					trackBar1.Value = 4;
					labelFactor.Text = "Normal Speed";

					break;

				// Any format text without a case keeps the baseline state unchanged: CRF at N/A,
				// profile label and buttons hidden, and every setting label enabled.
				default: 
				break;
			}
			
			// Runs after every case, so when labelNumFrames reads exactly 0 and labelDur is not
			// empty, the audio menu is enabled even for formats that disabled it, such as the
			// Vimeo and YouTube presets, VP8/WEBM or Clip Welder. Any other frame count, or an
			// empty duration, leaves the case's choice.
			if(labelNumFrames.Text == "0" && labelDur.Text != ""){ contextMenuStripAudio.Enabled        = true; }
		}
	}
}
