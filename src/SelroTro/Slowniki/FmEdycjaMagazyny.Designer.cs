namespace SelroTro.Slowniki
{
    partial class FmEdycjaMagazyny
    {
        private System.Windows.Forms.TabControl tcMagazyn;
        private System.Windows.Forms.TabPage pageMagazyn;
        private System.Windows.Forms.TabPage pageLokalizacje;
        private System.Windows.Forms.Label lbMagazyn;
        private System.Windows.Forms.ListView lvLokalizacje;
        private System.Windows.Forms.GroupBox gbNowa;
        private System.Windows.Forms.Label lbNazwa;
        private System.Windows.Forms.TextBox edNazwa;
        private System.Windows.Forms.Label lbOpis;
        private System.Windows.Forms.TextBox edOpis;
        private System.Windows.Forms.CheckBox chbKomis;
        private System.Windows.Forms.CheckBox chbKomisTemp;
        private System.Windows.Forms.Button btDodajLokalizacje;
        private System.Windows.Forms.Button btWybierz;
        private System.Windows.Forms.Button btAnuluj;

        private void InitializeComponent()
        {
            this.tcMagazyn = new System.Windows.Forms.TabControl();
            this.pageMagazyn = new System.Windows.Forms.TabPage();
            this.pageLokalizacje = new System.Windows.Forms.TabPage();
            this.lbMagazyn = new System.Windows.Forms.Label();
            this.lvLokalizacje = new System.Windows.Forms.ListView();
            this.gbNowa = new System.Windows.Forms.GroupBox();
            this.lbNazwa = new System.Windows.Forms.Label();
            this.edNazwa = new System.Windows.Forms.TextBox();
            this.lbOpis = new System.Windows.Forms.Label();
            this.edOpis = new System.Windows.Forms.TextBox();
            this.chbKomis = new System.Windows.Forms.CheckBox();
            this.chbKomisTemp = new System.Windows.Forms.CheckBox();
            this.btDodajLokalizacje = new System.Windows.Forms.Button();
            this.btWybierz = new System.Windows.Forms.Button();
            this.btAnuluj = new System.Windows.Forms.Button();
            this.tcMagazyn.SuspendLayout();
            this.gbNowa.SuspendLayout();
            this.SuspendLayout();
            this.tcMagazyn.Controls.AddRange(new System.Windows.Forms.Control[] { this.pageMagazyn, this.pageLokalizacje });
            this.tcMagazyn.Location = new System.Drawing.Point(12, 12);
            this.tcMagazyn.Size = new System.Drawing.Size(460, 330);
            this.pageMagazyn.Text = "Magazyn";
            this.pageMagazyn.Controls.Add(this.lbMagazyn);
            this.lbMagazyn.AutoSize = true;
            this.lbMagazyn.Location = new System.Drawing.Point(12, 15);
            this.pageLokalizacje.Text = "Lokalizacje";
            this.pageLokalizacje.Controls.AddRange(new System.Windows.Forms.Control[] { this.lvLokalizacje, this.gbNowa });
            this.lvLokalizacje.Columns.Add("Lokalizacja", 110);
            this.lvLokalizacje.Columns.Add("Opis", 170);
            this.lvLokalizacje.Columns.Add("Komis", 60);
            this.lvLokalizacje.Columns.Add("Komis tymczasowy", 90);
            this.lvLokalizacje.FullRowSelect = true;
            this.lvLokalizacje.HideSelection = false;
            this.lvLokalizacje.Location = new System.Drawing.Point(6, 6);
            this.lvLokalizacje.MultiSelect = false;
            this.lvLokalizacje.Size = new System.Drawing.Size(440, 180);
            this.lvLokalizacje.View = System.Windows.Forms.View.Details;
            this.lvLokalizacje.DoubleClick += (s, e) => this.btWybierz.PerformClick();
            this.gbNowa.Text = "Nowa lokalizacja";
            this.gbNowa.Location = new System.Drawing.Point(6, 192);
            this.gbNowa.Size = new System.Drawing.Size(440, 106);
            this.gbNowa.Controls.AddRange(new System.Windows.Forms.Control[] { this.lbNazwa, this.edNazwa, this.lbOpis, this.edOpis, this.chbKomis, this.chbKomisTemp, this.btDodajLokalizacje });
            this.lbNazwa.AutoSize = true;
            this.lbNazwa.Location = new System.Drawing.Point(10, 22);
            this.lbNazwa.Text = "Nazwa:";
            this.edNazwa.Location = new System.Drawing.Point(60, 19);
            this.edNazwa.Size = new System.Drawing.Size(120, 20);
            this.lbOpis.AutoSize = true;
            this.lbOpis.Location = new System.Drawing.Point(190, 22);
            this.lbOpis.Text = "Opis:";
            this.edOpis.Location = new System.Drawing.Point(230, 19);
            this.edOpis.Size = new System.Drawing.Size(200, 20);
            this.chbKomis.AutoSize = true;
            this.chbKomis.Location = new System.Drawing.Point(60, 48);
            this.chbKomis.Text = "Komis";
            this.chbKomisTemp.AutoSize = true;
            this.chbKomisTemp.Location = new System.Drawing.Point(140, 48);
            this.chbKomisTemp.Text = "Komis tymczasowy";
            this.btDodajLokalizacje.Location = new System.Drawing.Point(330, 72);
            this.btDodajLokalizacje.Size = new System.Drawing.Size(100, 23);
            this.btDodajLokalizacje.Text = "Dodaj";
            this.btDodajLokalizacje.Click += new System.EventHandler(this.btDodajLokalizacje_Click);
            this.btWybierz.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btWybierz.Location = new System.Drawing.Point(316, 350);
            this.btWybierz.Size = new System.Drawing.Size(75, 23);
            this.btWybierz.Text = "Wybierz";
            this.btAnuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btAnuluj.Location = new System.Drawing.Point(397, 350);
            this.btAnuluj.Size = new System.Drawing.Size(75, 23);
            this.btAnuluj.Text = "Anuluj";
            this.CancelButton = this.btAnuluj;
            this.ClientSize = new System.Drawing.Size(484, 385);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.tcMagazyn, this.btWybierz, this.btAnuluj });
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Magazyn";
            this.tcMagazyn.ResumeLayout(false);
            this.gbNowa.ResumeLayout(false);
            this.gbNowa.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
