namespace SelroTro.Slowniki
{
    partial class FmEdycjaMagazyny
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tcMagazyn = new System.Windows.Forms.TabControl();
            this.pageMagazyn = new System.Windows.Forms.TabPage();
            this.lbMagazyn = new System.Windows.Forms.Label();
            this.pageLokalizacje = new System.Windows.Forms.TabPage();
            this.lvLokalizacje = new System.Windows.Forms.ListView();
            this.kolLokalizacja = new System.Windows.Forms.ColumnHeader();
            this.kolOpis = new System.Windows.Forms.ColumnHeader();
            this.kolKomis = new System.Windows.Forms.ColumnHeader();
            this.kolKomisTymczasowy = new System.Windows.Forms.ColumnHeader();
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
            this.pageMagazyn.SuspendLayout();
            this.pageLokalizacje.SuspendLayout();
            this.gbNowa.SuspendLayout();
            this.SuspendLayout();
            // 
            // tcMagazyn
            // 
            this.tcMagazyn.Controls.Add(this.pageMagazyn);
            this.tcMagazyn.Controls.Add(this.pageLokalizacje);
            this.tcMagazyn.Location = new System.Drawing.Point(12, 12);
            this.tcMagazyn.Name = "tcMagazyn";
            this.tcMagazyn.Size = new System.Drawing.Size(460, 330);
            this.tcMagazyn.TabIndex = 0;
            // 
            // pageMagazyn
            // 
            this.pageMagazyn.Controls.Add(this.lbMagazyn);
            this.pageMagazyn.Name = "pageMagazyn";
            this.pageMagazyn.TabIndex = 0;
            this.pageMagazyn.Text = "Magazyn";
            // 
            // lbMagazyn
            // 
            this.lbMagazyn.AutoSize = true;
            this.lbMagazyn.Location = new System.Drawing.Point(12, 15);
            this.lbMagazyn.Name = "lbMagazyn";
            this.lbMagazyn.Size = new System.Drawing.Size(0, 16);
            this.lbMagazyn.TabIndex = 0;
            // 
            // pageLokalizacje
            // 
            this.pageLokalizacje.Controls.Add(this.lvLokalizacje);
            this.pageLokalizacje.Controls.Add(this.gbNowa);
            this.pageLokalizacje.Name = "pageLokalizacje";
            this.pageLokalizacje.TabIndex = 1;
            this.pageLokalizacje.Text = "Lokalizacje";
            // 
            // lvLokalizacje
            // 
            this.lvLokalizacje.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.kolLokalizacja,
            this.kolOpis,
            this.kolKomis,
            this.kolKomisTymczasowy});
            this.lvLokalizacje.FullRowSelect = true;
            this.lvLokalizacje.HideSelection = false;
            this.lvLokalizacje.Location = new System.Drawing.Point(6, 6);
            this.lvLokalizacje.MultiSelect = false;
            this.lvLokalizacje.Name = "lvLokalizacje";
            this.lvLokalizacje.Size = new System.Drawing.Size(440, 180);
            this.lvLokalizacje.TabIndex = 0;
            this.lvLokalizacje.View = System.Windows.Forms.View.Details;
            this.lvLokalizacje.DoubleClick += new System.EventHandler(this.lvLokalizacje_DoubleClick);
            // 
            // kolLokalizacja
            // 
            this.kolLokalizacja.Text = "Lokalizacja";
            this.kolLokalizacja.Width = 110;
            // 
            // kolOpis
            // 
            this.kolOpis.Text = "Opis";
            this.kolOpis.Width = 170;
            // 
            // kolKomis
            // 
            this.kolKomis.Text = "Komis";
            // 
            // kolKomisTymczasowy
            // 
            this.kolKomisTymczasowy.Text = "Komis tymczasowy";
            this.kolKomisTymczasowy.Width = 90;
            // 
            // gbNowa
            // 
            this.gbNowa.Controls.Add(this.lbNazwa);
            this.gbNowa.Controls.Add(this.edNazwa);
            this.gbNowa.Controls.Add(this.lbOpis);
            this.gbNowa.Controls.Add(this.edOpis);
            this.gbNowa.Controls.Add(this.chbKomis);
            this.gbNowa.Controls.Add(this.chbKomisTemp);
            this.gbNowa.Controls.Add(this.btDodajLokalizacje);
            this.gbNowa.Location = new System.Drawing.Point(6, 192);
            this.gbNowa.Name = "gbNowa";
            this.gbNowa.Size = new System.Drawing.Size(440, 106);
            this.gbNowa.TabIndex = 1;
            this.gbNowa.Text = "Nowa lokalizacja";
            // 
            // lbNazwa
            // 
            this.lbNazwa.AutoSize = true;
            this.lbNazwa.Location = new System.Drawing.Point(10, 22);
            this.lbNazwa.Name = "lbNazwa";
            this.lbNazwa.Size = new System.Drawing.Size(44, 17);
            this.lbNazwa.TabIndex = 0;
            this.lbNazwa.Text = "Nazwa:";
            // 
            // edNazwa
            // 
            this.edNazwa.Location = new System.Drawing.Point(60, 19);
            this.edNazwa.Name = "edNazwa";
            this.edNazwa.Size = new System.Drawing.Size(120, 20);
            this.edNazwa.TabIndex = 1;
            // 
            // lbOpis
            // 
            this.lbOpis.AutoSize = true;
            this.lbOpis.Location = new System.Drawing.Point(190, 22);
            this.lbOpis.Name = "lbOpis";
            this.lbOpis.Size = new System.Drawing.Size(32, 17);
            this.lbOpis.TabIndex = 2;
            this.lbOpis.Text = "Opis:";
            // 
            // edOpis
            // 
            this.edOpis.Location = new System.Drawing.Point(230, 19);
            this.edOpis.Name = "edOpis";
            this.edOpis.Size = new System.Drawing.Size(200, 20);
            this.edOpis.TabIndex = 3;
            // 
            // chbKomis
            // 
            this.chbKomis.AutoSize = true;
            this.chbKomis.Location = new System.Drawing.Point(60, 48);
            this.chbKomis.Name = "chbKomis";
            this.chbKomis.Size = new System.Drawing.Size(62, 18);
            this.chbKomis.TabIndex = 4;
            this.chbKomis.Text = "Komis";
            // 
            // chbKomisTemp
            // 
            this.chbKomisTemp.AutoSize = true;
            this.chbKomisTemp.Location = new System.Drawing.Point(140, 48);
            this.chbKomisTemp.Name = "chbKomisTemp";
            this.chbKomisTemp.Size = new System.Drawing.Size(135, 18);
            this.chbKomisTemp.TabIndex = 5;
            this.chbKomisTemp.Text = "Komis tymczasowy";
            // 
            // btDodajLokalizacje
            // 
            this.btDodajLokalizacje.Location = new System.Drawing.Point(330, 72);
            this.btDodajLokalizacje.Name = "btDodajLokalizacje";
            this.btDodajLokalizacje.Size = new System.Drawing.Size(100, 23);
            this.btDodajLokalizacje.TabIndex = 6;
            this.btDodajLokalizacje.Text = "Dodaj";
            this.btDodajLokalizacje.Click += new System.EventHandler(this.btDodajLokalizacje_Click);
            // 
            // btWybierz
            // 
            this.btWybierz.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btWybierz.Location = new System.Drawing.Point(316, 350);
            this.btWybierz.Name = "btWybierz";
            this.btWybierz.Size = new System.Drawing.Size(75, 23);
            this.btWybierz.TabIndex = 1;
            this.btWybierz.Text = "Wybierz";
            // 
            // btAnuluj
            // 
            this.btAnuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btAnuluj.Location = new System.Drawing.Point(397, 350);
            this.btAnuluj.Name = "btAnuluj";
            this.btAnuluj.Size = new System.Drawing.Size(75, 23);
            this.btAnuluj.TabIndex = 2;
            this.btAnuluj.Text = "Anuluj";
            // 
            // FmEdycjaMagazyny
            // 
            this.CancelButton = this.btAnuluj;
            this.ClientSize = new System.Drawing.Size(484, 385);
            this.Controls.Add(this.tcMagazyn);
            this.Controls.Add(this.btWybierz);
            this.Controls.Add(this.btAnuluj);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FmEdycjaMagazyny";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Magazyn";
            this.tcMagazyn.ResumeLayout(false);
            this.pageMagazyn.ResumeLayout(false);
            this.pageMagazyn.PerformLayout();
            this.pageLokalizacje.ResumeLayout(false);
            this.gbNowa.ResumeLayout(false);
            this.gbNowa.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TabControl tcMagazyn;
        private System.Windows.Forms.TabPage pageMagazyn;
        private System.Windows.Forms.Label lbMagazyn;
        private System.Windows.Forms.TabPage pageLokalizacje;
        private System.Windows.Forms.ListView lvLokalizacje;
        private System.Windows.Forms.ColumnHeader kolLokalizacja;
        private System.Windows.Forms.ColumnHeader kolOpis;
        private System.Windows.Forms.ColumnHeader kolKomis;
        private System.Windows.Forms.ColumnHeader kolKomisTymczasowy;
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
    }
}
