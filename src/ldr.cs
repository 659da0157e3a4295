// The program's loader of resources it hides from the reader. Those resources are not decoded
// here: load_resources loads nothing, and the wizard keeps what InitializeComponent set.
namespace V4.ldr { static class t { public static void load_resources(System.Windows.Forms.Form form) { } } }
