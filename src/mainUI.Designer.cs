namespace V4
{
    partial class mainUI
    {
        private void InitializeComponent()
        {
        }
    }
}
