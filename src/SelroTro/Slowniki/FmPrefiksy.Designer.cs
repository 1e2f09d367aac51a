namespace SelroTro.Slowniki
{
    partial class FmPrefiksy
    {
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
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Text = "Grupy:";
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(230, 9);
            this.label2.Text = "Prefiksy grupy:";
            this.lbGrupy.Location = new System.Drawing.Point(12, 28);
            this.lbGrupy.Size = new System.Drawing.Size(200, 199);
            this.lbGrupy.Sorted = true;
            this.lbGrupy.SelectedIndexChanged += new System.EventHandler(this.lbGrupy_SelectedIndexChanged);
            this.lbPrefiksy.Location = new System.Drawing.Point(230, 28);
            this.lbPrefiksy.Size = new System.Drawing.Size(150, 199);
            this.tbGrupa.Location = new System.Drawing.Point(12, 234);
            this.tbGrupa.Size = new System.Drawing.Size(200, 20);
            this.tbPrefiks.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbPrefiks.Location = new System.Drawing.Point(230, 234);
            this.tbPrefiks.Size = new System.Drawing.Size(150, 20);
            this.btDodajGrupe.Location = new System.Drawing.Point(12, 260);
            this.btDodajGrupe.Size = new System.Drawing.Size(97, 23);
            this.btDodajGrupe.Text = "Dodaj grupę";
            this.btDodajGrupe.Click += new System.EventHandler(this.btDodajGrupe_Click);
            this.btUsunGrupe.Location = new System.Drawing.Point(115, 260);
            this.btUsunGrupe.Size = new System.Drawing.Size(97, 23);
            this.btUsunGrupe.Text = "Usuń grupę";
            this.btUsunGrupe.Click += new System.EventHandler(this.btUsunGrupe_Click);
            this.btDodajPrefiks.Location = new System.Drawing.Point(230, 260);
            this.btDodajPrefiks.Size = new System.Drawing.Size(72, 23);
            this.btDodajPrefiks.Text = "Dodaj";
            this.btDodajPrefiks.Click += new System.EventHandler(this.btDodajPrefiks_Click);
            this.btUsunPrefiks.Location = new System.Drawing.Point(308, 260);
            this.btUsunPrefiks.Size = new System.Drawing.Size(72, 23);
            this.btUsunPrefiks.Text = "Usuń";
            this.btUsunPrefiks.Click += new System.EventHandler(this.btUsunPrefiks_Click);
            this.btZapisz.Location = new System.Drawing.Point(224, 300);
            this.btZapisz.Size = new System.Drawing.Size(75, 23);
            this.btZapisz.Text = "Zapisz";
            this.btZapisz.Click += new System.EventHandler(this.btZapisz_Click);
            this.btAnuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btAnuluj.Location = new System.Drawing.Point(305, 300);
            this.btAnuluj.Size = new System.Drawing.Size(75, 23);
            this.btAnuluj.Text = "Anuluj";
            this.CancelButton = this.btAnuluj;
            this.ClientSize = new System.Drawing.Size(392, 335);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.label1, this.label2, this.lbGrupy, this.lbPrefiksy, this.tbGrupa, this.tbPrefiks, this.btDodajGrupe, this.btUsunGrupe, this.btDodajPrefiks, this.btUsunPrefiks, this.btZapisz, this.btAnuluj });
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Grupy prefiksów";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
