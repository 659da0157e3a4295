namespace V4.ldr { static class t { public static void load_resources(System.Windows.Forms.Form form) { } } }
