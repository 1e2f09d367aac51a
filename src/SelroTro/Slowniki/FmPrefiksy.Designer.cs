namespace SelroTro.Slowniki
{
    partial class FmPrefiksy
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lbGrupy = new System.Windows.Forms.ListBox();
            this.lbPrefiksy = new System.Windows.Forms.ListBox();
            this.tbGrupa = new System.Windows.Forms.TextBox();
            this.tbPrefiks = new System.Windows.Forms.TextBox();
            this.btDodajGrupe = new System.Windows.Forms.Button();
            this.btUsunGrupe = new System.Windows.Forms.Button();
            this.btDodajPrefiks = new System.Windows.Forms.Button();
            this.btUsunPrefiks = new System.Windows.Forms.Button();
            this.btZapisz = new System.Windows.Forms.Button();
            this.btAnuluj = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 17);
            this.label1.TabIndex = 0;
            this.label1.Text = "Grupy:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(230, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(85, 17);
            this.label2.TabIndex = 1;
            this.label2.Text = "Prefiksy grupy:";
            // 
            // lbGrupy
            // 
            this.lbGrupy.Location = new System.Drawing.Point(12, 28);
            this.lbGrupy.Name = "lbGrupy";
            this.lbGrupy.Size = new System.Drawing.Size(200, 199);
            this.lbGrupy.Sorted = true;
            this.lbGrupy.TabIndex = 2;
            this.lbGrupy.SelectedIndexChanged += new System.EventHandler(this.lbGrupy_SelectedIndexChanged);
            // 
            // lbPrefiksy
            // 
            this.lbPrefiksy.Location = new System.Drawing.Point(230, 28);
            this.lbPrefiksy.Name = "lbPrefiksy";
            this.lbPrefiksy.Size = new System.Drawing.Size(150, 199);
            this.lbPrefiksy.TabIndex = 3;
            // 
            // tbGrupa
            // 
            this.tbGrupa.Location = new System.Drawing.Point(12, 234);
            this.tbGrupa.Name = "tbGrupa";
            this.tbGrupa.Size = new System.Drawing.Size(200, 20);
            this.tbGrupa.TabIndex = 4;
            // 
            // tbPrefiks
            // 
            this.tbPrefiks.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbPrefiks.Location = new System.Drawing.Point(230, 234);
            this.tbPrefiks.Name = "tbPrefiks";
            this.tbPrefiks.Size = new System.Drawing.Size(150, 20);
            this.tbPrefiks.TabIndex = 5;
            // 
            // btDodajGrupe
            // 
            this.btDodajGrupe.Location = new System.Drawing.Point(12, 260);
            this.btDodajGrupe.Name = "btDodajGrupe";
            this.btDodajGrupe.Size = new System.Drawing.Size(97, 23);
            this.btDodajGrupe.TabIndex = 6;
            this.btDodajGrupe.Text = "Dodaj grupę";
            this.btDodajGrupe.Click += new System.EventHandler(this.btDodajGrupe_Click);
            // 
            // btUsunGrupe
            // 
            this.btUsunGrupe.Location = new System.Drawing.Point(115, 260);
            this.btUsunGrupe.Name = "btUsunGrupe";
            this.btUsunGrupe.Size = new System.Drawing.Size(97, 23);
            this.btUsunGrupe.TabIndex = 7;
            this.btUsunGrupe.Text = "Usuń grupę";
            this.btUsunGrupe.Click += new System.EventHandler(this.btUsunGrupe_Click);
            // 
            // btDodajPrefiks
            // 
            this.btDodajPrefiks.Location = new System.Drawing.Point(230, 260);
            this.btDodajPrefiks.Name = "btDodajPrefiks";
            this.btDodajPrefiks.Size = new System.Drawing.Size(72, 23);
            this.btDodajPrefiks.TabIndex = 8;
            this.btDodajPrefiks.Text = "Dodaj";
            this.btDodajPrefiks.Click += new System.EventHandler(this.btDodajPrefiks_Click);
            // 
            // btUsunPrefiks
            // 
            this.btUsunPrefiks.Location = new System.Drawing.Point(308, 260);
            this.btUsunPrefiks.Name = "btUsunPrefiks";
            this.btUsunPrefiks.Size = new System.Drawing.Size(72, 23);
            this.btUsunPrefiks.TabIndex = 9;
            this.btUsunPrefiks.Text = "Usuń";
            this.btUsunPrefiks.Click += new System.EventHandler(this.btUsunPrefiks_Click);
            // 
            // btZapisz
            // 
            this.btZapisz.Location = new System.Drawing.Point(224, 300);
            this.btZapisz.Name = "btZapisz";
            this.btZapisz.Size = new System.Drawing.Size(75, 23);
            this.btZapisz.TabIndex = 10;
            this.btZapisz.Text = "Zapisz";
            this.btZapisz.Click += new System.EventHandler(this.btZapisz_Click);
            // 
            // btAnuluj
            // 
            this.btAnuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btAnuluj.Location = new System.Drawing.Point(305, 300);
            this.btAnuluj.Name = "btAnuluj";
            this.btAnuluj.Size = new System.Drawing.Size(75, 23);
            this.btAnuluj.TabIndex = 11;
            this.btAnuluj.Text = "Anuluj";
            // 
            // FmPrefiksy
            // 
            this.CancelButton = this.btAnuluj;
            this.ClientSize = new System.Drawing.Size(392, 335);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lbGrupy);
            this.Controls.Add(this.lbPrefiksy);
            this.Controls.Add(this.tbGrupa);
            this.Controls.Add(this.tbPrefiks);
            this.Controls.Add(this.btDodajGrupe);
            this.Controls.Add(this.btUsunGrupe);
            this.Controls.Add(this.btDodajPrefiks);
            this.Controls.Add(this.btUsunPrefiks);
            this.Controls.Add(this.btZapisz);
            this.Controls.Add(this.btAnuluj);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FmPrefiksy";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Grupy prefiksów";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ListBox lbGrupy;
        private System.Windows.Forms.ListBox lbPrefiksy;
        private System.Windows.Forms.TextBox tbGrupa;
        private System.Windows.Forms.TextBox tbPrefiks;
        private System.Windows.Forms.Button btDodajGrupe;
        private System.Windows.Forms.Button btUsunGrupe;
        private System.Windows.Forms.Button btDodajPrefiks;
        private System.Windows.Forms.Button btUsunPrefiks;
        private System.Windows.Forms.Button btZapisz;
        private System.Windows.Forms.Button btAnuluj;
    }
}
