namespace SelroTro.FormatkiOgolne
{
    partial class FmWyborLiczby
    {
        private System.Windows.Forms.NumericUpDown edLiczba;
        private System.Windows.Forms.Label lbMaksimum;
        private System.Windows.Forms.Button btOk;
        private System.Windows.Forms.Button btAnuluj;

        private void InitializeComponent()
        {
            this.edLiczba = new System.Windows.Forms.NumericUpDown();
            this.lbMaksimum = new System.Windows.Forms.Label();
            this.btOk = new System.Windows.Forms.Button();
            this.btAnuluj = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.edLiczba)).BeginInit();
            this.SuspendLayout();
            this.edLiczba.Location = new System.Drawing.Point(12, 12);
            this.edLiczba.Size = new System.Drawing.Size(150, 20);
            this.edLiczba.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lbMaksimum.AutoSize = true;
            this.lbMaksimum.Location = new System.Drawing.Point(12, 40);
            this.btOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btOk.Location = new System.Drawing.Point(12, 62);
            this.btOk.Size = new System.Drawing.Size(72, 23);
            this.btOk.Text = "OK";
            this.btAnuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btAnuluj.Location = new System.Drawing.Point(90, 62);
            this.btAnuluj.Size = new System.Drawing.Size(72, 23);
            this.btAnuluj.Text = "Anuluj";
            this.AcceptButton = this.btOk;
            this.CancelButton = this.btAnuluj;
            this.ClientSize = new System.Drawing.Size(174, 97);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.edLiczba, this.lbMaksimum, this.btOk, this.btAnuluj });
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            ((System.ComponentModel.ISupportInitialize)(this.edLiczba)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
