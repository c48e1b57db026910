namespace PROPHET2012
{
    partial class FrmBureau
    {
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FrmBureau
            // 
            this.Name = "FrmBureau";
            this.ResumeLayout(false);
        }
    }
}
