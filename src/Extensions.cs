using System.Reflection;
using System.Windows.Forms;

namespace V4
{
    /// <summary>
    /// Helpers on controls. DoubleBuffered sets the protected DoubleBuffered property of a
    /// control that does not expose it, such as a ListView or a Panel, to stop flicker.
    /// </summary>
    public static class Extensions
    {
        public static void DoubleBuffered(this Control control, bool enable)
        {
            typeof(Control).GetProperty("DoubleBuffered", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(control, enable, null);
        }
    }
}
