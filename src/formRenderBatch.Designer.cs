namespace V4
{
    partial class formRenderBatch
    {
        private void InitializeComponent()
        {
        }
    }
}
