namespace SelroTro.Artykuly
{
    partial class FmPrefiksZdjecie
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lbSciezka = new System.Windows.Forms.Label();
            this.edSciezka = new System.Windows.Forms.TextBox();
            this.lbPrefiksy = new System.Windows.Forms.Label();
            this.edPrefiksy = new System.Windows.Forms.TextBox();
            this.btOk = new System.Windows.Forms.Button();
            this.btAnuluj = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lbSciezka
            // 
            this.lbSciezka.AutoSize = true;
            this.lbSciezka.Location = new System.Drawing.Point(12, 15);
            this.lbSciezka.Name = "lbSciezka";
            this.lbSciezka.Size = new System.Drawing.Size(45, 17);
            this.lbSciezka.TabIndex = 0;
            this.lbSciezka.Text = "Katalog";
            // 
            // edSciezka
            // 
            this.edSciezka.Location = new System.Drawing.Point(80, 12);
            this.edSciezka.Name = "edSciezka";
            this.edSciezka.ReadOnly = true;
            this.edSciezka.Size = new System.Drawing.Size(340, 20);
            this.edSciezka.TabIndex = 1;
            this.edSciezka.TabStop = false;
            // 
            // lbPrefiksy
            // 
            this.lbPrefiksy.AutoSize = true;
            this.lbPrefiksy.Location = new System.Drawing.Point(12, 41);
            this.lbPrefiksy.Name = "lbPrefiksy";
            this.lbPrefiksy.Size = new System.Drawing.Size(46, 17);
            this.lbPrefiksy.TabIndex = 2;
            this.lbPrefiksy.Text = "Prefiksy";
            // 
            // edPrefiksy
            // 
            this.edPrefiksy.Location = new System.Drawing.Point(80, 38);
            this.edPrefiksy.Name = "edPrefiksy";
            this.edPrefiksy.Size = new System.Drawing.Size(340, 20);
            this.edPrefiksy.TabIndex = 0;
            // 
            // btOk
            // 
            this.btOk.Location = new System.Drawing.Point(264, 70);
            this.btOk.Name = "btOk";
            this.btOk.Size = new System.Drawing.Size(75, 23);
            this.btOk.TabIndex = 1;
            this.btOk.Text = "OK";
            this.btOk.Click += new System.EventHandler(this.btOk_Click);
            // 
            // btAnuluj
            // 
            this.btAnuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btAnuluj.Location = new System.Drawing.Point(345, 70);
            this.btAnuluj.Name = "btAnuluj";
            this.btAnuluj.Size = new System.Drawing.Size(75, 23);
            this.btAnuluj.TabIndex = 2;
            this.btAnuluj.Text = "Anuluj";
            // 
            // FmPrefiksZdjecie
            // 
            this.AcceptButton = this.btOk;
            this.CancelButton = this.btAnuluj;
            this.ClientSize = new System.Drawing.Size(432, 105);
            this.Controls.Add(this.lbSciezka);
            this.Controls.Add(this.edSciezka);
            this.Controls.Add(this.lbPrefiksy);
            this.Controls.Add(this.edPrefiksy);
            this.Controls.Add(this.btOk);
            this.Controls.Add(this.btAnuluj);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FmPrefiksZdjecie";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Prefiksy zdjęć katalogu";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lbSciezka;
        private System.Windows.Forms.TextBox edSciezka;
        private System.Windows.Forms.Label lbPrefiksy;
        private System.Windows.Forms.TextBox edPrefiksy;
        private System.Windows.Forms.Button btOk;
        private System.Windows.Forms.Button btAnuluj;
    }
}
