namespace TREX_2G_Programmer
{
    partial class BusyForm
    {
        private void InitializeComponent()
        {
            this.labelMessage = new System.Windows.Forms.Label();
            this.progressBarBusy = new System.Windows.Forms.ProgressBar();
            this.SuspendLayout();
            // 
            // labelMessage
            // 
            this.labelMessage.Location = new System.Drawing.Point(12, 9);
            this.labelMessage.Name = "labelMessage";
            this.labelMessage.Size = new System.Drawing.Size(276, 23);
            this.labelMessage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // progressBarBusy
            // 
            this.progressBarBusy.Location = new System.Drawing.Point(12, 38);
            this.progressBarBusy.Name = "progressBarBusy";
            this.progressBarBusy.Size = new System.Drawing.Size(276, 20);
            this.progressBarBusy.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            // 
            // BusyForm
            // 
            this.ClientSize = new System.Drawing.Size(300, 70);
            this.ControlBox = false;
            this.Controls.Add(this.labelMessage);
            this.Controls.Add(this.progressBarBusy);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "BusyForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label labelMessage;
        private System.Windows.Forms.ProgressBar progressBarBusy;
    }
}
