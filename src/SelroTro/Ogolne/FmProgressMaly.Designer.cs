namespace SelroTro.Ogolne
{
    partial class FmProgressMaly
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lbCzekaj;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lbCzekaj = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lbCzekaj
            // 
            this.lbCzekaj.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbCzekaj.Name = "lbCzekaj";
            this.lbCzekaj.Text = "Proszę czekać...";
            this.lbCzekaj.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // FmProgressMaly
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(200, 50);
            this.ControlBox = false;
            this.Controls.Add(this.lbCzekaj);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "FmProgressMaly";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Proszę czekać";
            this.TopMost = true;
            this.ResumeLayout(false);
        }
    }
}
