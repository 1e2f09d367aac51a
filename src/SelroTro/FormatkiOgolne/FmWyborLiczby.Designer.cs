namespace SelroTro.FormatkiOgolne
{
    partial class FmWyborLiczby
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.edLiczba = new System.Windows.Forms.NumericUpDown();
            this.lbMaksimum = new System.Windows.Forms.Label();
            this.btOk = new System.Windows.Forms.Button();
            this.btAnuluj = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.edLiczba)).BeginInit();
            this.SuspendLayout();
            // 
            // edLiczba
            // 
            this.edLiczba.Location = new System.Drawing.Point(12, 12);
            this.edLiczba.Name = "edLiczba";
            this.edLiczba.Size = new System.Drawing.Size(150, 20);
            this.edLiczba.TabIndex = 0;
            // 
            // lbMaksimum
            // 
            this.lbMaksimum.AutoSize = true;
            this.lbMaksimum.Location = new System.Drawing.Point(12, 40);
            this.lbMaksimum.Name = "lbMaksimum";
            this.lbMaksimum.Size = new System.Drawing.Size(0, 16);
            this.lbMaksimum.TabIndex = 1;
            // 
            // btOk
            // 
            this.btOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btOk.Location = new System.Drawing.Point(12, 62);
            this.btOk.Name = "btOk";
            this.btOk.Size = new System.Drawing.Size(72, 23);
            this.btOk.TabIndex = 2;
            this.btOk.Text = "OK";
            // 
            // btAnuluj
            // 
            this.btAnuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btAnuluj.Location = new System.Drawing.Point(90, 62);
            this.btAnuluj.Name = "btAnuluj";
            this.btAnuluj.Size = new System.Drawing.Size(72, 23);
            this.btAnuluj.TabIndex = 3;
            this.btAnuluj.Text = "Anuluj";
            // 
            // FmWyborLiczby
            // 
            this.AcceptButton = this.btOk;
            this.CancelButton = this.btAnuluj;
            this.ClientSize = new System.Drawing.Size(174, 97);
            this.Controls.Add(this.edLiczba);
            this.Controls.Add(this.lbMaksimum);
            this.Controls.Add(this.btOk);
            this.Controls.Add(this.btAnuluj);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FmWyborLiczby";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            ((System.ComponentModel.ISupportInitialize)(this.edLiczba)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.NumericUpDown edLiczba;
        private System.Windows.Forms.Label lbMaksimum;
        private System.Windows.Forms.Button btOk;
        private System.Windows.Forms.Button btAnuluj;
    }
}
