namespace PointlessResistance.FormMain
{
    partial class MainForm
    {
        private void InitializeComponent()
        {
        }
    }
}
