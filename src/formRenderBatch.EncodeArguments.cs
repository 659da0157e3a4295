/*
 * Builds the ffmpeg command lines for the current clip from the form's labels, check boxes and
 * text boxes. The results go into shared fields such as argz, argz1 to argz4, acodec, vcodec,
 * pix_fmt, movie and filterString, which other methods of the form read. Input with no video
 * frames takes an early path that picks an audio codec and, off the UI thread, either starts the 6
 * Channel split workers or runs doProcess directly. Otherwise the method picks container and codec
 * options from labelCodec, then grows one quoted -vf chain step by step, using filterNum to decide
 * between opening the option and adding a comma. Clip Welder, GIF, MPEG MXF, 4K-HD and EDL entries
 * replace the general argument line at the end, and fields that no branch overwrites keep the
 * values stored by earlier calls.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace V4
{
    public partial class formRenderBatch : Form, IMessageFilter
    {
        /// <summary>
        /// Create Complete String Of Encoding Arguments
        /// </summary>
        private void getArgz()
        {
            // The AAC bitrate defaults to 192k. The three checks run in order and each overwrites
            // the last, so if several boxes are checked the one tested last wins; for example,
            // 128k and 384k both checked gives "384k".
            AACbitrate = "192k";
            if (checkBox128k.Checked)
                AACbitrate = "128k";
            if (checkBox384k.Checked)
                AACbitrate = "384k";
            if (checkBox933k.Checked)
                AACbitrate = "448k";
            // This is the bare name of the input; for example, "D:\in\take1.mov" gives "take1".
            // Output files are named from it plus movie, which holds either an extension or an
            // image-sequence pattern.
            shortFileName = Path.GetFileNameWithoutExtension(origFile);
            //determine what to do if import is only audio
            //is there a video track?
            if (labelNumFrames.Text == "0" && labelDur.Text != "" && labelCodec.Text != "Clip Welder")
            {
                // Each case sets the output extension in movie and the audio options in acodec. An
                // audio label that matches no case leaves both fields holding whatever an earlier
                // call stored.
                switch (labelAcodec.Text)
                {
                    case "aac":
                        // aac writes a bare .aac stream at the chosen bitrate and 48 kHz, while
                        // alac is placed in an .m4a container.
                        movie = ".aac";
                        acodec = " -c:a aac -b:a " + AACbitrate + " -ar 48000 -strict experimental ";
                        break;
                    case "alac":
                        movie = ".m4a";
                        acodec = " -c:a alac -strict experimental ";
                        break;
                    case "Copy":
                        // Copy keeps the input's own extension because the audio stream is not
                        // re-encoded.
                        movie = Path.GetExtension(origFile);
                        acodec = " -c:a copy -strict experimental ";
                        break;
                    // The PCM cases pick the sample depth by codec name (s24le or s16le) and the
                    // rate with -ar. For example, "44k 16-bit" writes 16-bit samples at 44100 Hz
                    // into a .wav.
                    case "48k 24-bit":
                        movie = ".wav";
                        acodec = " -c:a pcm_s24le -ar 48000 ";
                        break;
                    case "48k 16-bit":
                        movie = ".wav";
                        acodec = " -c:a pcm_s16le -ar 48000 ";
                        break;
                    case "44k 24-bit":
                        movie = ".wav";
                        acodec = " -c:a pcm_s24le -ar 44100 ";
                        break;
                    case "44k 16-bit":
                        movie = ".wav";
                        acodec = " -c:a pcm_s16le -ar 44100 ";
                        break;
                    case "6 Channel":
                        // The split files go into a folder under renderDir named after the input,
                        // such as renderDir\take1\lf.wav. Each argument string writes its own
                        // fixed file names there.
                        string dirExtract = renderDir + "\\" + Path.GetFileNameWithoutExtension(origFile);
                        if (!Directory.Exists(dirExtract))
                        {
                            try
                            {
                                Directory.CreateDirectory(dirExtract);
                            }
                            catch
                            {

                            }
                        }
                        // The rear pair is delayed by 20 ms (adelay=20|20, given to each output
                        // file) against the front pair built in argz2. Left and right come from channels
                        // 0 and 1 of the first audio stream.
                        argz1 = "-threads 0 -i \"" + origFile + "\" -af adelay=20|20 -map_channel 0.0.0 -ab 448k -ar 48000 -ac 1 -acodec pcm_s16le \"" + dirExtract + "\\lr.wav\" -af adelay=20|20 -map_channel 0.0.1  -ab 448k -ar 48000 -ac 1 -acodec pcm_s16le -y \"" + dirExtract + "\\rr.wav\"";
                        argz2 = "-threads 0 -i \"" + origFile + "\" -map_channel 0.0.0 -ab 448k -ar 48000 -ac 1 -acodec pcm_s16le \"" + dirExtract + "\\lf.wav\" -map_channel 0.0.1 -ab 448k -ar 48000 -ac 1 -acodec pcm_s16le -y \"" + dirExtract + "\\rf.wav\"";
                        // The LFE track is a mono low-pass below 240 Hz at -vol 256, which ffmpeg
                        // treats as unchanged volume.
                        argz3 = "-threads 0 -i \"" + origFile + "\" -af lowpass=frequency=240 -vol 256 -ab 448k -ar 48000 -ac 1 -acodec pcm_s16le -y \"" + dirExtract + "\\lfe.wav\"";
                        // The center track keeps a band around 2200 Hz with a Q of 1.1 and doubles
                        // the volume, since 512 is twice the unity value of 256.
                        argz4 = "-threads 0 -i \"" + origFile + "\" -af bandpass=f=2200:width_type=q:w=1.1 -vol 512 -ab 448k -ar 48000 -ac 1 -acodec pcm_s16le -y \"" + dirExtract + "\\center.wav\"";
                        // The workers are started before encodeArgz1 so the three background jobs run
                        // alongside the first extraction. Each worker must not already be busy, or
                        // RunWorkerAsync throws, so the split runs on the bwConvert worker only and
                        // not when the clip's selection builds these arguments.
                        if (InvokeRequired)
                        {
                            bw4.RunWorkerAsync();
                            bw3.RunWorkerAsync();
                            bw2.RunWorkerAsync();
                            encodeArgz1(); //extract 1st audio channel which includes sync chirp
                        }
                        // The 6 Channel branch always returns here, so neither the generic audio
                        // line below nor any video option is built; on the UI thread the four
                        // argument strings are only stored.
                        return;
                }
                if (labelAcodec.Text != "6 Channel")
                {
                    string cright = textBoxCopyright.Text.Replace("\"", "\\\"");
                    // For example, "48k 16-bit" on D:\in\take1.mov gives -i "D:\in\take1.mov" -c:a
                    // pcm_s16le -ar 48000 ... -y "renderDir\take1.wav". The -y flag lets ffmpeg
                    // overwrite an existing output.
                    argz = "-i \"" + origFile + "\"" + acodec + " -metadata copyright=\"" + cright + "\" -y \"" + renderDir + "\\" + shortFileName + movie + "\"";
                    // The audio-only encode runs through the same doProcess path as video, on the
                    // bwConvert worker only. The method returns right after, so no video settings
                    // are built for audio-only input.
                    if (InvokeRequired) doProcess(ffmpegVer, 1);
                }
                return;
            }
            // CRF is copied as text and is not range-checked here. It becomes -crf for H.264 and
            // H.265 and the -q:v quality for MP4 and MJPEG.
            CRF = textBoxCRF.Text;

            // Resetting the counter makes the first filter added below start a fresh chain instead
            // of appending to one left over from a previous clip.
            filterNum = 0;
            // The timecode is joined from the four text boxes, with labelTCChar as the separator
            // before the frame field; for example, 01, 00, 00, ";" and 00 give " -timecode
            // 01:00:00;00 ".
            timecode = " -timecode " + textBoxHour.Text + ":" + textBoxMin.Text + ":" + textBoxSec.Text + labelTCChar.Text + textBoxFrames.Text + " ";

            //
            // Create standardized metadata to inform editor of original clip framerate and timecode
            //
            if (checkBoxCopyright.Checked && textBoxCopyright.Text != "")
                metaData = " -metadata:s:v:0 reel_name=\"" + textBoxPrefix.Text.Replace("\"", "\\\"") + "\" -metadata copyright=\"" + textBoxCopyright.Text.Replace("\"", "\\\"") + "\"";
            if (!checkBoxCopyright.Checked || textBoxCopyright.Text == "")
                metaData = " -metadata:s:v:0 reel_name=\"" + textBoxPrefix.Text.Replace("\"", "\\\"") + "\"";

            // The AAC default applies only at normal speed or when PTS audio is kept. Otherwise
            // acodec keeps its earlier value here and is normally forced to -an further down.
            if (labelFactor.Text == "Normal Speed" || checkBoxPTSAudio.Checked)
                acodec = " -c:a aac -b:a " + AACbitrate + " -ar 48000 -strict experimental";
            // Each case sets movie, vcodec and pix_fmt, and some also set acodec. Labels without a
            // case (GIF, 4K-HD, Audio Only) leave these fields unchanged and get their own
            // handling later.
            switch (labelCodec.Text) //set up Codec options
            {
                case "H.264":
                    // The profile label goes straight into -profile:v and also picks the chroma
                    // format: high422 gives 4:2:2, high444 gives 4:4:4, and every other profile
                    // gives 4:2:0.
                    string profile = labelProfile.Text;
                    movie = ".mp4";
                    pix_fmt = " -pix_fmt yuv420p ";
                    if (labelProfile.Text == "high422")
                    {
                        pix_fmt = " -pix_fmt yuv422p ";
                    }
                    if (labelProfile.Text == "high444")
                    {
                        pix_fmt = " -pix_fmt yuv444p ";
                    }
                    if (labelProfile.Text == "high")
                    {
                        pix_fmt = " -pix_fmt yuv420p ";
                    }
                    vcodec = " -c:v h264 -profile:v " + profile + " -preset fast -crf " + CRF + " ";
                    break;
                case "ProRes":
                    movie = ".mov";
                    pix_fmt = " -pix_fmt yuv422p10le ";
                    // The ProRes profile numbers are 0 Proxy, 1 LT, 2 standard and 3 HQ. 4:4:4 HQ
                    // switches to the prores_ks encoder with profile 4444 and a 10-bit pixel
                    // format that carries alpha.
                    if (labelProfile.Text == "4:2:2 HQ")
                        vcodec = " -c:v prores -profile:v 3 ";
                    if (labelProfile.Text == "4:2:2 STD")
                        vcodec = " -c:v prores -profile:v 2 ";
                    if (labelProfile.Text == "4:2:2 LT")
                        vcodec = " -c:v prores -profile:v 1 ";
                    if (labelProfile.Text == "4:4:4 HQ")
                    {
                        vcodec = " -c:v prores_ks -profile:v 4444 ";
                        pix_fmt = " -pix_fmt yuva444p10le ";
                    }
                    if (labelProfile.Text == "4:2:2 Proxy")
                        vcodec = " -c:v prores -profile:v 0 ";
                    break;
                case "DNxHD":
                    movie = ".mov";
                    // DNxHR profiles are chosen by name; HQX and HQ both use dnxhr_hq and differ
                    // only in 10-bit versus 8-bit pixels. The older DNxHD entries below are chosen
                    // by a fixed bitrate and are also forced to 1920x1080 further down.
                    if (labelProfile.Text == "DNxHR HQX")
                    {
                        vcodec = " -c:v dnxhd -profile:v dnxhr_hq ";
                        pix_fmt = " -pix_fmt yuv422p10le ";
                    }
                    if (labelProfile.Text == "DNxHR HQ")
                    {
                        vcodec = " -c:v dnxhd -profile:v dnxhr_hq ";
                        pix_fmt = " -pix_fmt yuv422p ";
                    }
                    if (labelProfile.Text == "DNxHR SQ")
                    {
                        vcodec = " -c:v dnxhd -profile:v dnxhr_sq ";
                        pix_fmt = " -pix_fmt yuv422p ";
                    }
                    if (labelProfile.Text == "DNxHR LB")
                    {
                        vcodec = " -c:v dnxhd -profile:v dnxhr_lb ";
                        pix_fmt = " -pix_fmt yuv422p ";
                    }
                    if (labelProfile.Text == "4:2:2 HQ10")
                    {
                        vcodec = " -c:v dnxhd -b:v 440M ";
                        pix_fmt = " -pix_fmt yuv422p10le ";
                    }
                    if (labelProfile.Text == "4:2:2 HQ8")
                    {
                        vcodec = " -c:v dnxhd -b:v 220M ";
                        pix_fmt = " -pix_fmt yuv422p ";
                    }
                    if (labelProfile.Text == "4:2:2 STD")
                    {
                        vcodec = " -c:v dnxhd -b:v 145M ";
                        pix_fmt = " -pix_fmt yuv422p ";
                    }
                    break;
                case "H.265":
                    movie = ".mp4";
                    vcodec = " -c:v libx265 -preset ultrafast -crf " + CRF + " ";
                    pix_fmt = " -pix_fmt yuv420p ";
                    break;
                case "MP4":
                    movie = ".mp4";
                    // MP4 passes CRF to both -q:v and -qscale:v as a fixed quantiser for the mpeg4
                    // encoder.
                    vcodec = " -c:v mpeg4 -q:v " + CRF + " -qscale:v " + CRF + " ";
                    pix_fmt = " -pix_fmt yuv420p ";
                    break;

                case "MJPEG":
                    movie = ".mov";
                    vcodec = " -vcodec mjpeg -q:v " + CRF + " ";
                    pix_fmt = " -pix_fmt yuv420p ";
                    break;

                case "VP8/WEBM":
                    movie = ".webm";
                    acodec = " -c:a libvorbis ";
                    // -map 0 takes every input stream and -map -0:d then drops the data streams,
                    // and the bitrate is held between 1M and 10M. When the clip has video frames,
                    // the audio label overrides further down can still replace libvorbis.
                    vcodec = " -c:v libvpx -map 0 -map -0:d -minrate 1M -maxrate 10M ";
                    pix_fmt = " -pix_fmt yuv420p ";
                    break;
                case "MOV Wrap":
                    movie = ".mov";
                    // The wrap codecs copy the video stream unchanged. When an aspect is chosen,
                    // -aspect only rewrites the container's display aspect, which is why setdar is
                    // skipped for these codecs below.
                    vcodec = " -c:v copy ";
                    acodec = " -c:a copy -strict experimental ";
                    pix_fmt = "";
                    if (labelAspect.Text != "N/A")
                        vcodec = " -aspect " + aspect + " -c:v copy ";
                    break;
                case "MKV Wrap":
                    movie = ".mkv";
                    vcodec = " -c:v copy ";
                    pix_fmt = "";
                    if (labelAspect.Text != "N/A")
                        vcodec = " -aspect " + aspect + " -c:v copy ";
                    break;
                case "QT RLE":
                    movie = ".mov";
                    vcodec = " -vcodec qtrle ";
                    // The argb pixel format gives the QuickTime RLE output an alpha channel.
                    pix_fmt = " -pix_fmt argb ";
                    break;
                case "Raw Video":
                    movie = ".mov";
                    // The stream is intra-only mpeg2video at a fixed high bitrate. -f rawvideo
                    // sets the output format regardless of the .mov name, and -strict -1 allows
                    // nonstandard settings.
                    vcodec = " -c:v mpeg2video -b:v 220M -q:v 1 -qmin 1 -intra -f rawvideo -strict -1 ";
                    pix_fmt = " -pix_fmt yuv422p ";
                    break;
                case "Clip Welder":
                    // Clip Welder only keeps the input's extension here; its concat command is
                    // written further down and uses none of the video options.
                    movie = Path.GetExtension(origFile);
                    break;
                case "TS Stream":
                    movie = ".ts";
                    vcodec = "  -c:v mpeg2video -b:v 120M -q:v 1 -qmin 1 ";
                    pix_fmt = " -pix_fmt yuv422p ";
                    break;
                case "MPEG MXF":
                    movie = ".mxf";
                    acodec = " -c:a pcm_s16le -ab 448k -ar 48000 ";
                    // MXF uses DNxHD at 220M with 16-bit PCM audio, and its output is written to
                    // tmp.mxf in renderDir instead of under the clip's own name.
                    vcodec = " -c:v dnxhd -b 220M ";
                    pix_fmt = " -pix_fmt yuv422p ";
                    break;
                case "AVC-Intra 100":
                    movie = ".mov";
                    // AVC-Intra 100 uses libx264 in intra mode at 100M with the avcintra-class
                    // option, and tags color primaries, transfer and matrix as bt709.
                    vcodec = " -c:v libx264 -intra -b:v 100M -x264opts avcintra-class=100 -x264opts colorprim=bt709 -x264opts transfer=bt709 -x264opts colormatrix=bt709 ";
                    pix_fmt = " -pix_fmt yuv422p10 ";
                    break;
                case "Vimeo 4K":
                    movie = ".mp4";
                    // The web presets force the frame size with -s and set bitrate limits.
                    // faststart moves the file index to the front so playback can begin before the
                    // download ends.
                    vcodec = " -s 3840x2160 -c:v libx264 -profile:v high -level 5.1 -bf 2 -q:v 1 -b:v 50000k -minrate 40000k -maxrate 50000k -bufsize 500000k -movflags faststart ";
                    pix_fmt = " -pix_fmt yuv420p ";
                    break;
                case "Vimeo 1080p":
                    movie = ".mp4";
                    vcodec = " -s 1920x1080 -c:v libx264 -b:v 20M -minrate 20M -maxrate 20M -preset ultrafast -profile:v high -level 3.1 -movflags +faststart ";
                    pix_fmt = " -pix_fmt yuv420p ";
                    break;
                case "Vimeo 720p":
                    movie = ".mp4";
                    vcodec = " -s 1280x720 -c:v libx264 -b:v 10M -profile:v high -level 3.1 -movflags +faststart ";
                    pix_fmt = " -pix_fmt yuv420p ";
                    break;
                case "YouTube 4K":
                    movie = ".mp4";
                    vcodec = " -s 3840x2160 -c:v libx264 -profile:v high -level 5.1 -bf 2 -q:v 1 -b:v 30000k -minrate 30000k -maxrate 50000k -bufsize 500000k -movflags faststart ";
                    pix_fmt = " -pix_fmt yuv420p ";
                    break;
                case "YouTube 1080p":
                    movie = ".mp4";
                    vcodec = " -s 1920x1080 -c:v libx264 -b:v 20M -minrate 20M -maxrate 20M -preset ultrafast -profile:v high -level 3.1 -movflags +faststart ";
                    pix_fmt = " -pix_fmt yuv420p ";
                    break;
                case "YouTube 720p":
                    movie = ".mp4";
                    vcodec = " -s 1280x720 -c:v libx264 -b:v 10M -profile:v high -level 3.1 -movflags +faststart ";
                    pix_fmt = " -pix_fmt yuv420p ";
                    break;
                case "BluRay Disc":
                    movie = ".m2ts";
                    // BluRay Disc writes video only, using -an. The other two disc presets share
                    // the same 40M main-profile level 4.1 video and add 448k AAC.
                    acodec = " -an ";
                    vcodec = " -c:v libx264 -b:v 40M -profile:v main -level 4.1 ";
                    pix_fmt = " -pix_fmt yuv420p ";
                    break;
                case "AVCHD Disc":
                    movie = ".m2ts";
                    acodec = " -c:a aac -ab 448k -ar 48000 -strict experimental ";
                    vcodec = " -c:v libx264 -b:v 40M -profile:v main -level 4.1 ";
                    pix_fmt = " -pix_fmt yuv420p ";
                    break;
                case "BluRay .MTS":
                    movie = ".m2ts";
                    acodec = " -c:a aac -ab 448k -ar 48000 -strict experimental ";
                    vcodec = " -c:v libx264 -b:v 40M -profile:v main -level 4.1 ";
                    pix_fmt = " -pix_fmt yuv420p ";
                    break;
                case "PNG":
                    // The image codecs use a printf-style pattern as the extension, so take1
                    // becomes take1%08d.png. ffmpeg then writes one file per frame with an
                    // eight-digit number, starting at take100000001.png.
                    movie = "%08d.png";
                    vcodec = "";
                    pix_fmt = " -pix_fmt rgb24 ";
                    shortFileName = Path.GetFileNameWithoutExtension(origFile);
                    break;
                case "DPX":
                    movie = "%08d.dpx";
                    vcodec = " -c:v dpx ";
                    pix_fmt = " -pix_fmt gbrp10le ";
                    shortFileName = Path.GetFileNameWithoutExtension(origFile);
                    break;
                case "TIFF":
                    movie = "%08d.tif";
                    vcodec = "";
                    // TIFF writes 16 bits per channel of RGB and tags each image with 300 dpi.
                    pix_fmt = " -pix_fmt rgb48le -dpi 300 ";
                    shortFileName = Path.GetFileNameWithoutExtension(origFile);
                    break;
            }
            // Every filter block below follows one pattern. When filterNum is 0 it replaces
            // filterString with the opening ' -vf "', otherwise it appends a comma; then it
            // increments the count and appends its filter. The filters appear in the command in
            // the same order as these blocks.
            filterString = "";
            if (checkBoxCorr.Checked) //add lens correction
            {
                // The correction mode defaults to backward and becomes forward when the second
                // radio button is chosen. Only the vignette filters use it; lenscorrection uses k1
                // and k2 as they are.
                string corrInvert = ":mode=backward";
                if (lensTool.radioButton2.Checked) //unwarp using standard profile
                {
                    corrInvert = ":mode=forward";
                }
                if (filterNum == 0)
                {
                    filterString = " -vf \"";
                }
                else
                {
                    filterString += ",";
                }
                ++filterNum;
                // Radio buttons 3, 4 and 5 choose distortion only, or distortion with a PI/8 or
                // PI/4 vignette placed ahead of it.
                if (lensTool.radioButton3.Checked)
                {
                    filterString += "lenscorrection=k1=" + k1 + ":k2=" + k2;
                }
                if (lensTool.radioButton4.Checked)
                {
                    filterString += "vignette=PI/8" + corrInvert + ",lenscorrection=k1=" + k1 + ":k2=" + k2;
                }
                if (lensTool.radioButton5.Checked)
                {
                    filterString += "vignette=PI/4" + corrInvert + ",lenscorrection=k1=" + k1 + ":k2=" + k2;
                }
                //only vingetting
                if (lensTool.checkBoxVig.Checked && lensTool.radioButton4.Checked)
                {
                    // With checkBoxVig also set, a second vignette of the same angle and mode is
                    // appended after the lenscorrection.
                    filterString += ",vignette=PI/8" + corrInvert;
                }
                if (lensTool.checkBoxVig.Checked && lensTool.radioButton5.Checked)
                {
                    filterString += ",vignette=PI/4" + corrInvert;
                }
            }
            // The LUT is applied only when the label is set and the file exists on disk; a missing
            // file skips the step without any message.
            if (labelLUT.Text != "N/A" && File.Exists(lutName))
            {
                // The drive prefix (the drive letter and colon; nothing on a Unix root) is dropped
                // and backslashes are turned into forward slashes. A Windows drive colon would
                // otherwise be read as a filter option separator. For example, "C:\luts\a.cube"
                // becomes "/luts/a.cube".
                Xpose = lutName.Remove(0, Path.GetPathRoot(lutName).Length - 1);
                Xpose = System.Text.RegularExpressions.Regex.Replace(Xpose, @"\\", "/");
                // The path sits inside single quotes so ffmpeg reads it as one value, for example
                // lut3d=file='/luts/a.cube'.
                LUT = "lut3d=file='" + Xpose + "'";
                if (filterNum == 0)
                {
                    filterString = " -vf \"";
                }
                else
                {
                    filterString += ",";
                }
                ++filterNum;
                filterString += LUT;
            }
            if (labelCurve.Text != "N/A" && File.Exists(curveName))
            {
                // The curve path goes through the same drive-stripping as the LUT, and psfile
                // reads the file as a Photoshop curves preset.
                Xpose = curveName.Remove(0, Path.GetPathRoot(curveName).Length - 1);
                Xpose = System.Text.RegularExpressions.Regex.Replace(Xpose, @"\\", "/");
                CURVE = "curves=psfile='" + Xpose + "'";
                if (filterNum == 0)
                {
                    filterString = " -vf \"";
                }
                else
                {
                    filterString += ",";
                }
                ++filterNum;
                filterString += CURVE;
            }
            //This only sets metadata not actual aspect ratio
            if (labelAspect.Text != "N/A" && labelCodec.Text != "MOV Wrap" && labelCodec.Text != "MKV Wrap")
            {
                if (filterNum == 0)
                {
                    filterString = " -vf \"";
                }
                else
                {
                    filterString += ",";
                }
                ++filterNum;
                // The label is written as a ratio over 1; for example, "1.78" gives
                // setdar=dar='1.78/1'.
                filterString += "setdar=dar='" + labelAspect.Text + "/1'";
            }
            //Corrected Scale With PC Range
            if (labelScale.Text != "N/A" || labelCodec.Text == "DPX" || labelCodec.Text == "TIFF")
            {
                if (filterNum == 0)
                {
                    filterString = " -vf \"";
                }
                else
                {
                    filterString += ",";
                }
                ++filterNum;
                // DPX and TIFF always get a scale step, even with no size chosen. It keeps the
                // frame size and only converts full-range input to limited range, while other
                // codecs scale to the text-box size.
                if (labelCodec.Text == "DPX" || labelCodec.Text == "TIFF")
                {
                    filterString += "scale=iw*1:ih*1:in_range=pc:out_range=mpeg";
                }
                else
                {
                    filterString += "scale=w=" + textBoxWidth.Text + ":h=" + textBoxHeight.Text + ":out_range=mpeg";
                }
            }
            if (labelCrop.Text != "N/A")
            {
                if (filterNum == 0)
                {
                    filterString = " -vf \"";
                }
                else
                {
                    filterString += ",";
                }
                ++filterNum;
                // yo is the top offset of the crop window, which centres it vertically.
                double yo = 0;
                // Width and height are parsed with the invariant culture, so the result does not
                // depend on the system locale.
                width = Double.Parse(textBoxWidth.Text, System.Globalization.CultureInfo.InvariantCulture);
                height = Double.Parse(textBoxHeight.Text, System.Globalization.CultureInfo.InvariantCulture);
                // The default crop height fits 2.35:1. Labels with no branch below, such as 4K-UHD
                // and 2K-HD, keep this value.
                double ycrop = Math.Round((width / 2.35), 0);
                double xcrop = width;
                // 4x3 is narrower than the frame, so it keeps the full height and cuts the sides:
                // 1920x1080 gives a 1440 wide crop, 240 in from the left.
                if (labelCrop.Text == "4x3")
                {
                    xcrop = Math.Round((height / 0.75), 0);
                    // Adding 1 keeps the crop width even; 1080 / 0.75 = 1440 is already even and
                    // stays unchanged.
                    if (xcrop % 2 != 0)
                    {
                        xcrop += 1;
                    }
                    ycrop = height;
                }
                if (labelCrop.Text == "16x9")
                {
                    // Each ratio branch derives the crop height from the full width and bumps an
                    // odd result to the next even number. For example, 1920 / 2.39 = 803.3 rounds
                    // to 803 and becomes 804, so yo = (1080 - 804) / 2 = 138 and the crop is
                    // 1920:804:0:138.
                    ycrop = Math.Round((width / 1.7777), 0);
                    if (ycrop % 2 != 0)
                    {
                        ycrop += 1;
                    }
                }
                if (labelCrop.Text == "1.85:1")
                {
                    ycrop = Math.Round((width / 1.85), 0);
                    if (ycrop % 2 != 0)
                    {
                        ycrop += 1;
                    }
                }
                if (labelCrop.Text == "2.35:1")
                {
                    ycrop = Math.Round((width / 2.35), 0);
                    if (ycrop % 2 != 0)
                    {
                        ycrop += 1;
                    }
                }
                if (labelCrop.Text == "2.36:1")
                {
                    ycrop = Math.Round((width / 2.36), 0);
                    if (ycrop % 2 != 0)
                    {
                        ycrop += 1;
                    }
                }
                if (labelCrop.Text == "2.39:1")
                {
                    ycrop = Math.Round((width / 2.39), 0);
                    if (ycrop % 2 != 0)
                    {
                        ycrop += 1;
                    }
                }
                if (labelCrop.Text == "2.85:1")
                {
                    ycrop = Math.Round((width / 2.85), 0);
                    if (ycrop % 2 != 0)
                    {
                        ycrop += 1;
                    }
                }
                yo = (height - ycrop) / 2;
                // Only the first word of the profile label is compared. Every profile starting
                // with "DNxHR" takes the crop path, while the other DNxHD profiles are padded.
                string[] profileTest = System.Text.RegularExpressions.Regex.Split(labelProfile.Text, " ");
                // Fixed-size DNxHD and MPEG MXF letterbox by padding to 1920 wide instead of
                // cropping. The ratio is the label's first number over its second, so "2.39:1"
                // gives 2.39 and "16x9" 16/9. For example, floor(1920 / 2.39) = 803, so padx =
                // 1080 - 803 = 277, pady = 138.5, and the padded height = 1357.
                if ((labelCodec.Text == "DNxHD" && profileTest[0] != "DNxHR") || labelCodec.Text == "MPEG MXF")
                {
                    string[] outcrop = labelCrop.Text.Split(':', 'x');
                    double padx = Math.Floor(1920 / (Double.Parse(outcrop[0], System.Globalization.CultureInfo.InvariantCulture) / Double.Parse(outcrop[1], System.Globalization.CultureInfo.InvariantCulture)));
                    padx = 1080 - padx;
                    double pady = padx / 2;
                    padx += 1080;
                    // The padded width stays at 1920, and setdar marks the padded frame as 16:9.
                    filterString += "pad=width=1920:height=" + padx + ":x=0:y=" + pady.ToString(System.Globalization.CultureInfo.InvariantCulture) + ":color=black,setdar=dar='16:9/1'";
                }
                else
                {
                    // Other codecs scale to the text-box size first and then crop. The x offset
                    // centres the window horizontally, so it is 0 for every ratio except 4x3.
                    filterString += "scale=w=" + width + ":h=" + height + ",crop=" + xcrop + ":" + ycrop + ":" + (width - xcrop) / 2 + ":" + yo;
                }
                // DCI crop options rescale after the crop and then trim to UHD or HD height; the
                // crop offsets of 128 and 64 are taken from the top.
                if (labelCrop.Text == "4K-UHD")
                {
                    filterString += ",scale=w=3840:h=2160,crop=3840:2160:0:128";
                }
                if (labelCrop.Text == "2K-HD")
                {
                    filterString += ",scale=w=1920:h=1080,crop=1920:1080:0:64";
                }
            }

            //Add Embedded Burnin If Selected
            if (checkBoxBurn.Checked)
            {
                if (filterNum == 0)
                {
                    filterString = " -vf \"";
                }
                else
                {
                    filterString += ",";
                }
                ++filterNum;
                // The burn-in draws a running timecode starting from the hours, minutes, seconds
                // and frames fields at the clip's fps. The colons and the separator are
                // backslash-escaped because a colon separates drawtext options, and the text is
                // centred two line heights above the bottom edge.
                filterString += "drawtext=fontfile='" + dispFont + "':timecode='" + hours + @"\:" + minutes + @"\:" + seconds + @"\" + labelTCChar.Text + frames + "':rate=" + fps + ":x=(w-tw)/2:y=h-(2*lh):fontcolor=white:fontsize=" + fontSize;
            }
        
            //Add yadif to deinterlace
            if (labelDeinterlace.Text == "De-Interlace" && labelI.Visible)
            {
                if (filterNum == 0)
                {
                    filterString = " -vf \"";
                }
                else
                {
                    filterString += ",";
                }
                ++filterNum;
                // yadif mode 0 outputs one frame per input frame, and parity 1 assumes bottom
                // field first. The step runs only when labelI is visible.
                filterString += "yadif=0:1";
            }
            if (labelDeinterlace.Text != "De-Interlace" && labelDeinterlace.Text != "N/A")
            {
                if (filterNum == 0)
                {
                    filterString = " -vf \"";
                }
                else
                {
                    filterString += ",";
                }
                ++filterNum;
                // -tff and -bff rescale in interlaced mode and set the field order. Telecine uses
                // pattern 2332, which turns every 4 input frames into 10 fields, that is 5 output
                // frames.
                if (labelDeinterlace.Text == "-tff")
                {
                    filterString += "scale=iw:ih:interl=1,setfield=tff";
                }
                if (labelDeinterlace.Text == "-bff")
                {
                    filterString += "scale=iw:ih:interl=1,setfield=bff";
                }
                if (labelDeinterlace.Text == "Telecine")
                {
                    filterString += "telecine=pattern=2332";
                }

            }

            if (labelCodec.Text == "YouTube 4K" || labelCodec.Text == "YouTube 1080p" || labelCodec.Text == "YouTube 720p" ||
                labelCodec.Text == "Vimeo 4K" || labelCodec.Text == "Vimeo 1080p" || labelCodec.Text == "Vimeo 720p")
            {
                // For the web presets, a clip with labelI visible has its field flags reset and is
                // tagged top field first.
                if (labelI.Visible)
                {
                    if (filterNum == 0)
                    {
                        filterString = " -vf \"";
                    }
                    else
                    {
                        filterString += ",";
                    }
                    ++filterNum;
                //reinterlace for streaming
                filterString += "setfield=0,fieldorder=tff";
                }
            }

            // The first test is implied by the second, so only a bt470bg matrix is converted from
            // bt601 to bt709 here.
            if (labelMatrix.Text != "bt709" && labelMatrix.Text == "bt470bg")
            {
                //bt.470bg is equal to bt.601 US
                //bt.601 EU is therefore bt.601 US + ebu
                if (filterNum == 0)
                {
                    filterString = " -vf \"";
                }
                else
                {
                    filterString += ",";
                }
                ++filterNum;
                filterString += "colormatrix=bt601:bt709";
            }

            // checkBox1 converts the other way, from bt709 to bt470bg, for every codec except
            // ProRes. ProRes gets the same conversion from the next block unless its profile is
            // 4:4:4 HQ, so the two blocks never both add it.
            if (checkBox1.Checked && labelCodec.Text != "ProRes")
            {
                //bt.470bg is equal to bt.601 US
                //bt.601 EU is therefore bt.601 US + ebu
                if (filterNum == 0)
                {
                    filterString = " -vf \"";
                }
                else
                {
                    filterString += ",";
                }
                ++filterNum;
                filterString += "colormatrix=bt709:bt470bg";
            }

            if (labelCodec.Text == "ProRes" && labelProfile.Text != "4:4:4 HQ")
            {
                //bt.470bg is equal to bt.601 US
                //bt.601 EU is therefore bt.601 US + ebu
                if (filterNum == 0)
                {
                    filterString = " -vf \"";
                }
                else
                {
                    filterString += ",";
                }
                ++filterNum;
                filterString += "colormatrix=bt709:bt470bg";
            }

            // The interlace filter merges each pair of progressive frames into one top-field-first
            // frame, halving the frame rate. It runs only when interlaced is 1, no field option is
            // chosen and the codec is not AVC-Intra 100.
            if (interlaced == 1 && labelDeinterlace.Text == "N/A" && labelCodec.Text != "AVC-Intra 100")
            {
                if (filterNum == 0)
                {
                    filterString = " -vf \"";
                }
                else
                {
                    filterString += ",";
                }
                ++filterNum;
                filterString += "interlace=scan=tff";
            }

            // The reel-name box also acts as a switch: the exact value do_reverse_video appends
            // reverse, and wrn_diags_argz shows the finished argz at the end.
            if (textBoxPrefix.Text == "do_reverse_video")
            {
                if (filterNum == 0)
                {
                    filterString = " -vf \"";
                }
                else
                {
                    filterString += ",";
                }
                ++filterNum;
                filterString += "reverse";
            }

            // audioMap is cleared on every call and sits between pix_fmt and acodec in most of the
            // argument lines below.
            audioMap = "";

            // Resampled audio above 30 fps stops the build here with a warning. This happens
            // before the chain is closed and before argz is rebuilt, so argz keeps its earlier
            // value.
            if (checkBoxResample.Checked && Double.Parse(labelFPS1.Text, System.Globalization.CultureInfo.InvariantCulture) > 30)
            {
                labelWarning.Text = "Please Use Dropframe With Audio \nFor Framerates Above 30fps";
                panelWarning.Visible = true;
                return;
            }

            //Is Time Remapping Applied & Do We Want To Keep Audio
            if (labelFactor.Text != "Normal Speed")
            {
                // getPTS runs only for non-normal speed, after every filter above has been added
                // and before the closing quote.
                getPTS();
            }

            //Close the filter string quotes
            if (filterString != "")
            {
                // The closing quote is added only when some filter opened the chain, so an empty
                // chain adds nothing to the command.
                filterString += "\"";
            }

            //Check If HD MXF DNXHD
            if (((labelCodec.Text == "DNxHD" && labelI.Visible) || (labelCodec.Text == "MP4" && labelI.Visible) || (labelCodec.Text == "H.264" && labelI.Visible)))
            {
                // These flags follow the closing quote so they stay outside the -vf string; +ildct
                // asks the encoder for interlaced DCT.
                filterString += " -flags:v +ildct ";
            }

            string[] profileDNx = System.Text.RegularExpressions.Regex.Split(labelProfile.Text, " ");
            if ((labelCodec.Text == "DNxHD" && profileDNx[0] != "DNxHR") || labelCodec.Text == "MPEG MXF")
            {
                // Prefixing puts -s 1920x1080 ahead of the filter chain for DNxHD profiles not
                // starting with DNxHR and for MPEG MXF.
                filterString = " -s 1920x1080 " + filterString;
            }

            // 29.98 is normalised to 29.97 before it is written into -r.
            if (fps == "29.98")
            {
                fps = "29.97";
            }

            // rateOption sets the output frame rate; it is blanked again below for audio-only
            // output.
            string rateOption = " -r " + fps + " ";

            // With video frames present, the audio label decides acodec after the codec switch. It
            // therefore replaces codec-specific choices such as libvorbis or the MXF PCM, and a
            // label that matches none of these keeps the earlier acodec.
            if (labelNumFrames.Text != "0")
            {
                if (labelAcodec.Text == "44k 16-bit")
                {
                    acodec = " -c:a pcm_s16le -ar 44100";
                }
                if (labelAcodec.Text == "44k 24-bit")
                {
                    acodec = " -c:a pcm_s24le -ar 44100";
                }
                if (labelAcodec.Text == "48k 16-bit")
                {
                    acodec = " -c:a pcm_s16le -ar 48000";
                }
                if (labelAcodec.Text == "48k 24-bit")
                {
                    acodec = " -c:a pcm_s24le -ar 48000";
                }
                if (labelAcodec.Text == "No Audio")
                {
                    acodec = " -an";
                }
                if (labelAcodec.Text == "Copy")
                {
                    acodec = " -c:a copy ";
                }
                if (labelAcodec.Text == "aac")
                {
                    acodec = " -c:a aac -b:a " + AACbitrate + " -ar 48000 -strict 1 ";
                }
                if (labelAcodec.Text == "alac")
                {
                    acodec = " -c:a alac -strict 1 ";
                }
            }

            // Audio-only output drops the video, rate, timecode and filter options, and movie
            // follows the audio label. Copy uses labelInAudio as the extension, so "mp3" gives
            // ".mp3".
            if (labelNumFrames.Text == "0" || labelCodec.Text == "Audio Only")
            {
                vcodec = " -vn ";
                pix_fmt = "";
                filterString = "";
                rateOption = "";
                timecode = "";
                if (labelAcodec.Text == "44k 16-bit")
                {
                    movie = ".wav";
                }
                if (labelAcodec.Text == "44k 24-bit")
                {
                    movie = ".wav";
                }
                if (labelAcodec.Text == "48k 16-bit")
                {
                    movie = ".wav";
                }
                if (labelAcodec.Text == "48k 24-bit")
                {
                    movie = ".wav";
                }
                if (labelAcodec.Text == "No Audio")
                {
                    labelInAudio.Text = "N/A";
                }
                if (labelAcodec.Text == "Copy")
                {
                    movie = "." + labelInAudio.Text;
                }
                if (labelAcodec.Text == "aac")
                {
                    movie = ".aac";
                }
                if (labelAcodec.Text == "alac")
                {
                    movie = ".m4a";
                }
            }

            // A speed change without PTS audio or resampling drops the audio. This runs after the
            // label overrides above, so it wins over them.
            if (labelFactor.Text != "Normal Speed" && !checkBoxPTSAudio.Checked && !checkBoxResample.Checked)
            {
                acodec = " -an ";
            }

            if (labelCodec.Text == "Raw Video")
            {
                // Raw Video always copies the audio, whatever the audio label says.
                acodec = " -c:a copy -strict -1 ";
            }

            if (labelCodec.Text == "Clip Welder")
            {
                if (isEDL == 1)
                {
                    // With an EDL the welder writes no command, and the EDL block at the end shows
                    // a warning instead.
                    argz = "";
                }
                if (isEDL == 0)
                {
                    if (labelNumFrames.Text == "0")
                    {
                        timecode = "";
                    }
                    // The output name joins the input's name and the last list item's name, so the
                    // list needs at least one item; for example, take1 and take9 give
                    // take1-take9.mp4.
                    string lastClipName = Path.GetFileNameWithoutExtension(listView1.Items[listView1.Items.Count - 1].Text);
                    // spans.txt uses the concat demuxer's list format, with one file '...' line
                    // per list entry in list order. -safe 0 lets those entries be absolute paths.
                    using (TextWriter tw = new StreamWriter(tmpDirRoot + @"\spans.txt"))
                    {
                        foreach (ListViewItem lvi in listView1.Items)
                        {
                            tw.WriteLine("file '" + lvi.Text + "'\n");
                        }
                        tw.Close();
                    }
                    if (Path.GetExtension(origFile).ToUpper() == ".MP4")
                    {
                        // MP4 inputs copy the video and re-encode audio to 192k AAC, while any
                        // other extension copies both streams. The extension test ignores case
                        // because of ToUpper.
                        argz = "-threads " + threads + " -safe 0 -f concat -i \"" + tmpDirRoot + @"\spans.txt"" " + timecode + " -c:v copy -c:a aac -b:a 192k -ar 48000 -strict experimental  -y \"" + renderDir + @"\" + shortFileName + "-" + lastClipName + movie + "\"";
                    }
                    if (Path.GetExtension(origFile).ToUpper() != ".MP4")
                    {
                        argz = "-threads " + threads + " -safe 0 -f concat -i \"" + tmpDirRoot + @"\spans.txt"" " + timecode + " -c:v copy -c:a copy -strict -1  -y \"" + renderDir + @"\" + shortFileName + "-" + lastClipName + movie + "\"";
                    }
                }
            }

            // GIF is made in two passes: a palette is generated first, synchronously, into the
            // temp folder, and then paletteuse maps the clip to it. The chosen filters lead both
            // chains. This runs only on the bwConvert worker.
            if (labelCodec.Text == "GIF" && bwConvert.IsBusy)
            {
                // Removing " -vf " leaves the chain with its own quotes, so ' -vf "yadif=0:1"'
                // becomes '"yadif=0:1"'. The trailing comma lets the fixed fps and scale filters
                // follow the chosen ones directly, with no space between them.
                filterString = Regex.Replace(filterString, " -vf ", "");
                if (filterNum > 0)
                {
                    filterString += ",";
                }
                // The palette pass samples at 30 fps and a width of 1000 pixels with Lanczos
                // scaling.
                argz = "-threads " + threads + " -i \"" + origFile + "\" -vf " + filterString + "fps=30,scale=1000:-1:flags=lanczos,palettegen -y \"" + tmpDirRoot + @"\palette.png""";
                labelLog.Text = "Generating GIF Palette";
                doProcess(ffmpegVer, 1);
                labelLog.Text = "|";
                // The final pass uses the same fps but scales to textBoxWidth, and [1:v] refers to
                // the palette, the second input.
                argz = "-threads " + threads + " -i \"" + origFile + "\" -i \"" + tmpDirRoot + @"\palette.png"" -filter_complex " + filterString + "fps=30,scale=" + textBoxWidth.Text + ":-1:flags=lanczos[x];[x][1:v]paletteuse -y \"" + renderDir + "\\" + shortFileName + ".gif\"";
            }
            if (labelCodec.Text == "MPEG MXF")
            {
                argz = "-threads " + threads + " -i \"" + origFile + "\"" + rateOption + timecode + metaData + filterString + vcodec + pix_fmt + audioMap + acodec + " -y \"" + renderDir + @"\tmp.mxf" + "\"";
            }
            // For 4K-HD, GIF, MPEG MXF and Clip Welder this general line is skipped, and their own
            // lines above or below stand.
            if (labelCodec.Text != "4K-HD" && labelCodec.Text != "GIF" && labelCodec.Text != "MPEG MXF" && labelCodec.Text != "Clip Welder")
            {
                // The general line uses one option order: input, rate, timecode, metadata,
                // filters, video codec, pixel format, audio map, audio codec, then the overwritten
                // output.
                argz = "-threads " + threads + " -i \"" + origFile + "\"" + rateOption + timecode + metaData + filterString + vcodec + pix_fmt + audioMap + acodec + " -y \"" + renderDir + "\\" + shortFileName + movie + "\"";
            }
            if (labelCodec.Text == "4K-HD")
            {
                // 4K-HD outputs half the text-box size using integer division; for example,
                // 3840x2160 becomes 1920x1080.
                int halfWidth = (int.Parse(textBoxWidth.Text) / 2);
                int halfHeight = (int.Parse(textBoxHeight.Text) / 2);
                string cw = "scale=w=" + halfWidth.ToString() + ":h=" + halfHeight.ToString();
                movie = ".mov";
                // These steps turn the closed -vf string into a tail for the complex graph. ' -vf
                // "yadif=0:1"' loses " -vf " and all spaces, gains a leading comma, drops its
                // closing quote and then the opening quote at index 1, leaving ",yadif=0:1". With
                // no filters the string shrinks to empty, and the second Remove throws, which the
                // catch absorbs.
                filterString = Regex.Replace(filterString, " -vf ", "");
                filterString = Regex.Replace(filterString, " ", "");
                filterString = "," + filterString;
                filterString = filterString.Remove(filterString.Length - 1, 1);
                try
                {
                    filterString = filterString.Remove(1, 1);
                }
                catch
                {
                }
                string cpix = "";
                string ccod = "prores_ks -profile:v 4444 ";
                // The graph splits Y, U and V, upsamples U and V to full size with
                // nearest-neighbour scaling, and merges plane 0 of the three inputs into yuv444p.
                // It then converts to 10-bit and halves the frame with bicubic full-chroma
                // scaling, followed by the chosen filters. The output is ProRes 4444 with ALAC
                // audio, and data streams are dropped.
                argz = "-threads " + threads + " -i \"" + origFile + "\"" + rateOption + timecode + metaData + " -filter_complex \"extractplanes=y+u+v[y][u][v]; [u] scale=w=" + int.Parse(textBoxWidth.Text) + ":h=" + int.Parse(textBoxHeight.Text) + ":flags=print_info+neighbor+bitexact" + cpix + " [us]; [v] scale=w=" + int.Parse(textBoxWidth.Text) + ":h=" + int.Parse(textBoxHeight.Text) + ":flags=print_info+neighbor+bitexact" + cpix + " [vs]; [y][us][vs]mergeplanes=0x001020:yuv444p,format=pix_fmts=yuv444p10le," + cw + ":flags=print_info+bicubic+full_chroma_inp+full_chroma_int" + filterString + "\" -sws_dither none -q 0 -quant_mat hq -c:v " + ccod + audioMap + " -c:a alac -dn -y \"" + renderDir + "\\" + shortFileName + ".mov\"";
            }

            if (isEDL == 1)
            {
                try
                {
                    // The index field picks the EDL row, where columns 1 and 2 hold numeric in and
                    // out points parsed with the current culture. The duration is their
                    // difference, so 12.5 and 20 give -t 7.5.
                    string prefInPointA = listView1.Items[index].SubItems[1].Text;
                    double inTC = Double.Parse((listView1.Items[index].SubItems[1].Text));
                    double outTC = Double.Parse(listView1.Items[index].SubItems[2].Text);
                    double dur = outTC - inTC;
                    if (labelCodec.Text != "GIF" && labelCodec.Text != "Clip Welder")
                    {
                        // Placing -ss after -i makes ffmpeg decode from the start and discard
                        // frames up to the in point.
                        argz = "-threads " + threads + " -i \"" + origFile + "\" -ss " + prefInPointA + " -t " + dur + rateOption + timecode + metaData + filterString + vcodec + pix_fmt + audioMap + acodec + " -y \"" + renderDir + "\\" + shortFileName + movie + "\"";
                    }
                    if (labelCodec.Text == "Clip Welder")
                    {
                        labelWarning.Text = "Please render SEDL to video before welding!";
                        panelWarning.Visible = true;
                        return;
                    }
                }
                catch
                {
                    // Any parse or index failure ends the method here, leaving argz as built
                    // above.
                    return;
                }
            }

            if (textBoxPrefix.Text == "wrn_diags_argz")
            {
                // The finished command is shown in a message box only for that exact prefix value.
                MessageBox.Show(argz);
            }
        }
    }
}
