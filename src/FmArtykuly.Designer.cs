namespace SelroTro.Artykuly
{
    public partial class FmArtykuly
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FmArtykuly));
            this.cmArtykul = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmiDodaj = new System.Windows.Forms.ToolStripMenuItem();
            this.cmiKopiuj = new System.Windows.Forms.ToolStripMenuItem();
            this.cmiEdytuj = new System.Windows.Forms.ToolStripMenuItem();
            this.cmiUsun = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.cmiDokumenty = new System.Windows.Forms.ToolStripMenuItem();
            this.cmiZamienniki = new System.Windows.Forms.ToolStripMenuItem();
            this.cmiZamow = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.cmiDaneKatalogowe = new System.Windows.Forms.ToolStripMenuItem();
            this.cmiKalkulatorRab = new System.Windows.Forms.ToolStripMenuItem();
            this.cmiAnalizy = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.cmiLink = new System.Windows.Forms.ToolStripMenuItem();
            this.cBCenaZakupu = new System.Windows.Forms.ComboBox();
            this.edFiltr = new System.Windows.Forms.TextBox();
            this.cBStanRezerwy = new System.Windows.Forms.CheckBox();
            this.btWybierz = new System.Windows.Forms.Button();
            this.btZamknij = new System.Windows.Forms.Button();
            this.timOdswiez = new System.Windows.Forms.Timer(this.components);
            this.cBWaluta = new System.Windows.Forms.ComboBox();
            this.rBTylkoAktywne = new System.Windows.Forms.RadioButton();
            this.rBWszystkie = new System.Windows.Forms.RadioButton();
            this.lbWaluta = new System.Windows.Forms.Label();
            this.cBWyborMag = new System.Windows.Forms.ComboBox();
            this.lbWyborMagazynu = new System.Windows.Forms.Label();
            this.lbCenaZakupu = new System.Windows.Forms.Label();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.btDodaj = new System.Windows.Forms.ToolStripButton();
            this.btEdytuj = new System.Windows.Forms.ToolStripButton();
            this.btKopiuj = new System.Windows.Forms.ToolStripButton();
            this.btUsun = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btDokumenty = new System.Windows.Forms.ToolStripButton();
            this.btZamienniki = new System.Windows.Forms.ToolStripButton();
            this.btStanCena = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btZamow = new System.Windows.Forms.ToolStripButton();
            this.btStanyFilie = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.btAnalizy = new System.Windows.Forms.ToolStripButton();
            this.btKalkulatorRab = new System.Windows.Forms.ToolStripButton();
            this.btKartaKontowa = new System.Windows.Forms.ToolStripButton();
            this.btExportKontrahenta = new System.Windows.Forms.ToolStripButton();
            this.btGrafika = new System.Windows.Forms.ToolStripButton();
            this.btnDaneKatalogowe = new System.Windows.Forms.ToolStripButton();
            this.btLinkZewnetrzny = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.btMotoCzesci = new System.Windows.Forms.ToolStripButton();
            this.btModyfikacjaCenDet = new System.Windows.Forms.ToolStripButton();
            this.btManagerZdjec = new System.Windows.Forms.ToolStripButton();
            this.btStanMinMax = new System.Windows.Forms.ToolStripButton();
            this.btKatalog = new System.Windows.Forms.ToolStripButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pPanelSkanowaniaKodowKreskowych = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.edKod = new System.Windows.Forms.TextBox();
            this.btWyczyscSkan = new System.Windows.Forms.Button();
            this.btZatwierdzSkan = new System.Windows.Forms.Button();
            this.lbDataOferty = new System.Windows.Forms.Label();
            this.cbTylkoNowosci = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cbPrefiks = new System.Windows.Forms.ComboBox();
            this.cbTylkoNiezerowe = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btCzyscFiltr = new System.Windows.Forms.Button();
            this.kLinia1 = new SelroTro.Komponenty.kLinia();
            this.btUstawFiltr = new System.Windows.Forms.Button();
            this.edFiltrSzukaj = new SelroTro.Komponenty.TreeList.FilterTextBox();
            this.edNettoBrutto = new System.Windows.Forms.Label();
            this.TylkoPriorytetoweCheckbox = new System.Windows.Forms.CheckBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.edOpis = new System.Windows.Forms.TextBox();
            this.lbOpis = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lbZamowienia = new System.Windows.Forms.Label();
            this.timerFiltr = new System.Windows.Forms.Timer(this.components);
            this.btSprzedaz = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.cmZamienniki = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmiDodajZamiennik = new System.Windows.Forms.ToolStripMenuItem();
            this.cmiUsunZamiennik = new System.Windows.Forms.ToolStripMenuItem();
            this.cmiTypZamiennik = new System.Windows.Forms.ToolStripMenuItem();
            this.cmiTypZamJednokier = new System.Windows.Forms.ToolStripMenuItem();
            this.cmiTypZamDwukier = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.cmiPrzejdzDoArt = new System.Windows.Forms.ToolStripMenuItem();
            this.cmiDokumentyZamiennik = new System.Windows.Forms.ToolStripMenuItem();
            this.cmiEdytujZamiennik = new System.Windows.Forms.ToolStripMenuItem();
            this.dodajDoZamówieniaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.label3 = new System.Windows.Forms.Label();
            this.splitZamienniki = new System.Windows.Forms.SplitContainer();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btDodajZamiennik = new System.Windows.Forms.ToolStripButton();
            this.btUsunZamiennik = new System.Windows.Forms.ToolStripButton();
            this.btTypZamiennik = new System.Windows.Forms.ToolStripDropDownButton();
            this.btTypZamJednokier = new System.Windows.Forms.ToolStripMenuItem();
            this.btTypZamDwukier = new System.Windows.Forms.ToolStripMenuItem();
            this.btnPrzejdzDoArtykulu = new System.Windows.Forms.ToolStripButton();
            this.btZamowZam = new System.Windows.Forms.ToolStripButton();
            this.btLoadAllSubstitute = new System.Windows.Forms.ToolStripButton();
            this.miniToolStrip = new System.Windows.Forms.ToolStrip();
            this.splitArtykulyZamienniki = new System.Windows.Forms.SplitContainer();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.pArtykul = new System.Windows.Forms.TabPage();
            this.timSchowek = new System.Windows.Forms.Timer(this.components);
            this.kolPrefiks = new SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader();
            this.kolIndeks = new SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader();
            this.kolNrMagazynu = new SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader();
            this.kolRzad = new SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader();
            this.kolRegal = new SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader();
            this.kolPoziom = new SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader();
            this.kolPrzegroda = new SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader();
            this.kolStan = new SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader();
            this.containerListViewColumnHeader1 = new SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader();
            this.containerListViewColumnHeader2 = new SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader();
            this.containerListViewColumnHeader3 = new SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader();
            this.containerListViewColumnHeader4 = new SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader();
            this.containerListViewColumnHeader5 = new SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader();
            this.containerListViewColumnHeader6 = new SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader();
            this.containerListViewColumnHeader7 = new SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader();
            this.containerListViewColumnHeader8 = new SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader();
            this.containerListViewColumnHeader9 = new SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader();
            this.timZamienniki = new System.Windows.Forms.Timer(this.components);
            this.llColorLegend = new System.Windows.Forms.LinkLabel();
            this.cmArtykul.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.pPanelSkanowaniaKodowKreskowych.SuspendLayout();
            this.panel2.SuspendLayout();
            this.cmZamienniki.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitZamienniki)).BeginInit();
            this.splitZamienniki.Panel1.SuspendLayout();
            this.splitZamienniki.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitArtykulyZamienniki)).BeginInit();
            this.splitArtykulyZamienniki.Panel2.SuspendLayout();
            this.splitArtykulyZamienniki.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.pArtykul.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmArtykul
            // 
            this.cmArtykul.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmiDodaj,
            this.cmiKopiuj,
            this.cmiEdytuj,
            this.cmiUsun,
            this.toolStripMenuItem1,
            this.cmiDokumenty,
            this.cmiZamienniki,
            this.cmiZamow,
            this.toolStripMenuItem2,
            this.cmiDaneKatalogowe,
            this.cmiKalkulatorRab,
            this.cmiAnalizy,
            this.toolStripMenuItem3,
            this.cmiLink});
            this.cmArtykul.Name = "cmArtykul";
            this.cmArtykul.Size = new System.Drawing.Size(213, 264);
            // 
            // cmiDodaj
            // 
            this.cmiDodaj.Name = "cmiDodaj";
            this.cmiDodaj.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N)));
            this.cmiDodaj.Size = new System.Drawing.Size(212, 22);
            this.cmiDodaj.Text = "Dodaj";
            this.cmiDodaj.Click += new System.EventHandler(this.btDodaj_Click);
            // 
            // cmiKopiuj
            // 
            this.cmiKopiuj.Name = "cmiKopiuj";
            this.cmiKopiuj.ShortcutKeyDisplayString = "Ctrl+C";
            this.cmiKopiuj.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.C | System.Windows.Forms.Keys.Control)));
            this.cmiKopiuj.Size = new System.Drawing.Size(212, 22);
            this.cmiKopiuj.Text = "Kopiuj";
            this.cmiKopiuj.Click += new System.EventHandler(this.btKopiuj_Click);
            // 
            // cmiEdytuj
            // 
            this.cmiEdytuj.Name = "cmiEdytuj";
            this.cmiEdytuj.Size = new System.Drawing.Size(212, 22);
            this.cmiEdytuj.Text = "edytuj";
            this.cmiEdytuj.Click += new System.EventHandler(this.btEdytuj_Click);
            // 
            // cmiUsun
            // 
            this.cmiUsun.Name = "cmiUsun";
            this.cmiUsun.ShortcutKeys = System.Windows.Forms.Keys.Delete;
            this.cmiUsun.Size = new System.Drawing.Size(212, 22);
            this.cmiUsun.Text = "usun";
            this.cmiUsun.Click += new System.EventHandler(this.btUsun_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(209, 6);
            // 
            // cmiDokumenty
            // 
            this.cmiDokumenty.Name = "cmiDokumenty";
            this.cmiDokumenty.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D)));
            this.cmiDokumenty.Size = new System.Drawing.Size(212, 22);
            this.cmiDokumenty.Text = "dokumenty";
            this.cmiDokumenty.Click += new System.EventHandler(this.btDokumenty_Click);
            // 
            // cmiZamienniki
            // 
            this.cmiZamienniki.Name = "cmiZamienniki";
            this.cmiZamienniki.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Z)));
            this.cmiZamienniki.Size = new System.Drawing.Size(212, 22);
            this.cmiZamienniki.Text = "zamienniki";
            this.cmiZamienniki.Click += new System.EventHandler(this.cmiZamienniki_Click);
            // 
            // cmiZamow
            // 
            this.cmiZamow.Name = "cmiZamow";
            this.cmiZamow.Size = new System.Drawing.Size(212, 22);
            this.cmiZamow.Text = "Dodaj do zamówienia";
            this.cmiZamow.Click += new System.EventHandler(this.btZamow_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(209, 6);
            // 
            // cmiDaneKatalogowe
            // 
            this.cmiDaneKatalogowe.Name = "cmiDaneKatalogowe";
            this.cmiDaneKatalogowe.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.K)));
            this.cmiDaneKatalogowe.Size = new System.Drawing.Size(212, 22);
            this.cmiDaneKatalogowe.Text = global::SelroTro.Artykuly.Teksty.ZwrocTekst(1569);
            this.cmiDaneKatalogowe.Click += new System.EventHandler(this.btnDaneKatalogowe_Click);
            // 
            // cmiKalkulatorRab
            // 
            this.cmiKalkulatorRab.Name = "cmiKalkulatorRab";
            this.cmiKalkulatorRab.Size = new System.Drawing.Size(212, 22);
            this.cmiKalkulatorRab.Text = "kalkulator rabatów";
            this.cmiKalkulatorRab.Click += new System.EventHandler(this.btKalkulatorRab_Click);
            // 
            // cmiAnalizy
            // 
            this.cmiAnalizy.Name = "cmiAnalizy";
            this.cmiAnalizy.Size = new System.Drawing.Size(212, 22);
            this.cmiAnalizy.Text = "Analizy";
            this.cmiAnalizy.Click += new System.EventHandler(this.btAnalizy_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(209, 6);
            // 
            // cmiLink
            // 
            this.cmiLink.Name = "cmiLink";
            this.cmiLink.Size = new System.Drawing.Size(212, 22);
            this.cmiLink.Text = "link";
            this.cmiLink.Click += new System.EventHandler(this.cmiLink_Click);
            // 
            // cBCenaZakupu
            // 
            this.cBCenaZakupu.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cBCenaZakupu.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cBCenaZakupu.FormattingEnabled = true;
            this.cBCenaZakupu.Location = new System.Drawing.Point(678, 12);
            this.cBCenaZakupu.Name = "cBCenaZakupu";
            this.cBCenaZakupu.Size = new System.Drawing.Size(74, 21);
            this.cBCenaZakupu.TabIndex = 3;
            this.cBCenaZakupu.TabStop = false;
            // 
            // edFiltr
            // 
            this.edFiltr.BackColor = System.Drawing.SystemColors.Window;
            this.edFiltr.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.edFiltr.ForeColor = System.Drawing.SystemColors.WindowText;
            this.edFiltr.Location = new System.Drawing.Point(6, 39);
            this.edFiltr.Name = "edFiltr";
            this.edFiltr.Size = new System.Drawing.Size(204, 20);
            this.edFiltr.TabIndex = 0;
            this.edFiltr.TabStop = false;
            this.edFiltr.Enter += new System.EventHandler(this.edFiltr_Enter);
            this.edFiltr.KeyDown += new System.Windows.Forms.KeyEventHandler(this.edFiltr_KeyDown);
            this.edFiltr.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edFiltr_KeyPress);
            this.edFiltr.KeyUp += new System.Windows.Forms.KeyEventHandler(this.edFiltr_KeyUp);
            // 
            // cBStanRezerwy
            // 
            this.cBStanRezerwy.AutoSize = true;
            this.cBStanRezerwy.Location = new System.Drawing.Point(235, 15);
            this.cBStanRezerwy.Name = "cBStanRezerwy";
            this.cBStanRezerwy.Size = new System.Drawing.Size(138, 17);
            this.cBStanRezerwy.TabIndex = 5;
            this.cBStanRezerwy.TabStop = false;
            this.cBStanRezerwy.Text = "Widok stanów (Ctrl + Q)";
            this.cBStanRezerwy.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cBStanRezerwy.ThreeState = true;
            this.cBStanRezerwy.UseVisualStyleBackColor = true;
            this.cBStanRezerwy.CheckStateChanged += new System.EventHandler(this.cBStanRezerwy_CheckStateChanged);
            // 
            // btWybierz
            // 
            this.btWybierz.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btWybierz.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btWybierz.Location = new System.Drawing.Point(1645, 651);
            this.btWybierz.Name = "btWybierz";
            this.btWybierz.Size = new System.Drawing.Size(75, 23);
            this.btWybierz.TabIndex = 1;
            this.btWybierz.Text = "Wybierz";
            this.btWybierz.UseVisualStyleBackColor = true;
            this.btWybierz.Click += new System.EventHandler(this.btWybierz_Click);
            // 
            // btZamknij
            // 
            this.btZamknij.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btZamknij.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btZamknij.Location = new System.Drawing.Point(1726, 651);
            this.btZamknij.Name = "btZamknij";
            this.btZamknij.Size = new System.Drawing.Size(75, 23);
            this.btZamknij.TabIndex = 2;
            this.btZamknij.Text = "Zamknij";
            this.btZamknij.UseVisualStyleBackColor = true;
            this.btZamknij.Click += new System.EventHandler(this.btZamknij_Click);
            // 
            // timOdswiez
            // 
            this.timOdswiez.Interval = 5000;
            this.timOdswiez.Tick += new System.EventHandler(this.timOdswiez_Tick);
            // 
            // cBWaluta
            // 
            this.cBWaluta.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cBWaluta.FormattingEnabled = true;
            this.cBWaluta.Location = new System.Drawing.Point(480, 12);
            this.cBWaluta.Name = "cBWaluta";
            this.cBWaluta.Size = new System.Drawing.Size(67, 21);
            this.cBWaluta.TabIndex = 9;
            this.cBWaluta.TabStop = false;
            this.cBWaluta.SelectionChangeCommitted += new System.EventHandler(this.cBWaluta_SelectionChangeCommitted);
            // 
            // rBTylkoAktywne
            // 
            this.rBTylkoAktywne.AutoSize = true;
            this.rBTylkoAktywne.Checked = true;
            this.rBTylkoAktywne.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.rBTylkoAktywne.Location = new System.Drawing.Point(104, 11);
            this.rBTylkoAktywne.Name = "rBTylkoAktywne";
            this.rBTylkoAktywne.Size = new System.Drawing.Size(94, 17);
            this.rBTylkoAktywne.TabIndex = 1;
            this.rBTylkoAktywne.TabStop = true;
            this.rBTylkoAktywne.Tag = "2";
            this.rBTylkoAktywne.Text = "Tylko aktywne";
            this.rBTylkoAktywne.UseVisualStyleBackColor = true;
            this.rBTylkoAktywne.CheckedChanged += new System.EventHandler(this.rBZmienAktywne_CheckedChanged);
            // 
            // rBWszystkie
            // 
            this.rBWszystkie.AutoSize = true;
            this.rBWszystkie.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.rBWszystkie.Location = new System.Drawing.Point(14, 10);
            this.rBWszystkie.Name = "rBWszystkie";
            this.rBWszystkie.Size = new System.Drawing.Size(73, 17);
            this.rBWszystkie.TabIndex = 0;
            this.rBWszystkie.Tag = "1";
            this.rBWszystkie.Text = "Wszystkie";
            this.rBWszystkie.UseVisualStyleBackColor = true;
            // 
            // lbWaluta
            // 
            this.lbWaluta.AutoSize = true;
            this.lbWaluta.Location = new System.Drawing.Point(389, 15);
            this.lbWaluta.Name = "lbWaluta";
            this.lbWaluta.Size = new System.Drawing.Size(88, 13);
            this.lbWaluta.TabIndex = 13;
            this.lbWaluta.Text = "Waluta (Ctrl + W)";
            // 
            // cBWyborMag
            // 
            this.cBWyborMag.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cBWyborMag.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cBWyborMag.FormattingEnabled = true;
            this.cBWyborMag.Location = new System.Drawing.Point(908, 12);
            this.cBWyborMag.MinimumSize = new System.Drawing.Size(110, 0);
            this.cBWyborMag.Name = "cBWyborMag";
            this.cBWyborMag.Size = new System.Drawing.Size(166, 21);
            this.cBWyborMag.TabIndex = 3;
            this.cBWyborMag.TabStop = false;
            this.cBWyborMag.DropDown += new System.EventHandler(this.cBWyborMag_DropDown);
            this.cBWyborMag.SelectionChangeCommitted += new System.EventHandler(this.cBWyborMag_SelectionChangeCommitted);
            // 
            // lbWyborMagazynu
            // 
            this.lbWyborMagazynu.AutoSize = true;
            this.lbWyborMagazynu.Location = new System.Drawing.Point(771, 16);
            this.lbWyborMagazynu.Name = "lbWyborMagazynu";
            this.lbWyborMagazynu.Size = new System.Drawing.Size(132, 13);
            this.lbWyborMagazynu.TabIndex = 15;
            this.lbWyborMagazynu.Text = "Wybór magazynu (Ctrl + T)";
            // 
            // lbCenaZakupu
            // 
            this.lbCenaZakupu.AutoSize = true;
            this.lbCenaZakupu.Location = new System.Drawing.Point(564, 16);
            this.lbCenaZakupu.Name = "lbCenaZakupu";
            this.lbCenaZakupu.Size = new System.Drawing.Size(110, 13);
            this.lbCenaZakupu.TabIndex = 15;
            this.lbCenaZakupu.Text = "Cena zakupu (Ctrl +E)";
            // 
            // toolStrip2
            // 
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btDodaj,
            this.btEdytuj,
            this.btKopiuj,
            this.btUsun,
            this.toolStripSeparator1,
            this.btDokumenty,
            this.btZamienniki,
            this.btStanCena,
            this.toolStripSeparator2,
            this.btZamow,
            this.btStanyFilie,
            this.toolStripSeparator5,
            this.btAnalizy,
            this.btKalkulatorRab,
            this.btKartaKontowa,
            this.btExportKontrahenta,
            this.btGrafika,
            this.btnDaneKatalogowe,
            this.btLinkZewnetrzny,
            this.toolStripSeparator6,
            this.btMotoCzesci,
            this.btModyfikacjaCenDet,
            this.btManagerZdjec,
            this.btStanMinMax,
            this.btKatalog});
            this.toolStrip2.Location = new System.Drawing.Point(0, 0);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.toolStrip2.Size = new System.Drawing.Size(1805, 33);
            this.toolStrip2.TabIndex = 0;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // btDodaj
            // 
            this.btDodaj.BackColor = System.Drawing.Color.Transparent;
            this.btDodaj.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btDodaj.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btDodaj.Image = ((System.Drawing.Image)(resources.GetObject("btDodaj.Image")));
            this.btDodaj.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btDodaj.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btDodaj.Name = "btDodaj";
            this.btDodaj.Size = new System.Drawing.Size(23, 30);
            this.btDodaj.Text = "Dodaj";
            this.btDodaj.Click += new System.EventHandler(this.btDodaj_Click);
            // 
            // btEdytuj
            // 
            this.btEdytuj.BackColor = System.Drawing.Color.Transparent;
            this.btEdytuj.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btEdytuj.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btEdytuj.Image = ((System.Drawing.Image)(resources.GetObject("btEdytuj.Image")));
            this.btEdytuj.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btEdytuj.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btEdytuj.Name = "btEdytuj";
            this.btEdytuj.Size = new System.Drawing.Size(23, 30);
            this.btEdytuj.Text = "Edytuj";
            this.btEdytuj.Click += new System.EventHandler(this.btEdytuj_Click);
            // 
            // btKopiuj
            // 
            this.btKopiuj.BackColor = System.Drawing.Color.Transparent;
            this.btKopiuj.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btKopiuj.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btKopiuj.Image = ((System.Drawing.Image)(resources.GetObject("btKopiuj.Image")));
            this.btKopiuj.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btKopiuj.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btKopiuj.Name = "btKopiuj";
            this.btKopiuj.Size = new System.Drawing.Size(24, 30);
            this.btKopiuj.Text = "Kopiuj";
            this.btKopiuj.Click += new System.EventHandler(this.btKopiuj_Click);
            // 
            // btUsun
            // 
            this.btUsun.BackColor = System.Drawing.Color.Transparent;
            this.btUsun.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btUsun.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btUsun.Image = ((System.Drawing.Image)(resources.GetObject("btUsun.Image")));
            this.btUsun.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btUsun.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btUsun.Name = "btUsun";
            this.btUsun.Size = new System.Drawing.Size(25, 30);
            this.btUsun.Text = "Usun";
            this.btUsun.Click += new System.EventHandler(this.btUsun_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Margin = new System.Windows.Forms.Padding(0, 1, 0, 2);
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 30);
            // 
            // btDokumenty
            // 
            this.btDokumenty.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btDokumenty.Image = ((System.Drawing.Image)(resources.GetObject("btDokumenty.Image")));
            this.btDokumenty.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btDokumenty.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btDokumenty.Name = "btDokumenty";
            this.btDokumenty.Size = new System.Drawing.Size(30, 30);
            this.btDokumenty.Text = "Dokumenty";
            this.btDokumenty.Click += new System.EventHandler(this.btDokumenty_Click);
            // 
            // btZamienniki
            // 
            this.btZamienniki.BackColor = System.Drawing.Color.Transparent;
            this.btZamienniki.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btZamienniki.CheckOnClick = true;
            this.btZamienniki.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btZamienniki.Image = ((System.Drawing.Image)(resources.GetObject("btZamienniki.Image")));
            this.btZamienniki.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btZamienniki.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btZamienniki.Name = "btZamienniki";
            this.btZamienniki.Size = new System.Drawing.Size(36, 30);
            this.btZamienniki.Text = "Zamienniki";
            this.btZamienniki.CheckedChanged += new System.EventHandler(this.btZamienniki_CheckedChanged);
            // 
            // btStanCena
            // 
            this.btStanCena.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btStanCena.Image = ((System.Drawing.Image)(resources.GetObject("btStanCena.Image")));
            this.btStanCena.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btStanCena.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btStanCena.Name = "btStanCena";
            this.btStanCena.Size = new System.Drawing.Size(30, 30);
            this.btStanCena.Text = "Zapytaj o stan i cenę";
            this.btStanCena.Click += new System.EventHandler(this.btStanCena_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Margin = new System.Windows.Forms.Padding(0, 1, 0, 2);
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 30);
            // 
            // btZamow
            // 
            this.btZamow.BackColor = System.Drawing.Color.Transparent;
            this.btZamow.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btZamow.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btZamow.Image = ((System.Drawing.Image)(resources.GetObject("btZamow.Image")));
            this.btZamow.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btZamow.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btZamow.Name = "btZamow";
            this.btZamow.Size = new System.Drawing.Size(34, 30);
            this.btZamow.Text = "Zamów towar";
            this.btZamow.Click += new System.EventHandler(this.btZamow_Click);
            // 
            // btStanyFilie
            // 
            this.btStanyFilie.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btStanyFilie.Image = ((System.Drawing.Image)(resources.GetObject("btStanyFilie.Image")));
            this.btStanyFilie.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btStanyFilie.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btStanyFilie.Name = "btStanyFilie";
            this.btStanyFilie.Size = new System.Drawing.Size(32, 30);
            this.btStanyFilie.Text = "Stan artykułu w filiach";
            this.btStanyFilie.Click += new System.EventHandler(this.btStanyFilie_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Margin = new System.Windows.Forms.Padding(0, 1, 0, 2);
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 30);
            // 
            // btAnalizy
            // 
            this.btAnalizy.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btAnalizy.Image = ((System.Drawing.Image)(resources.GetObject("btAnalizy.Image")));
            this.btAnalizy.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btAnalizy.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btAnalizy.Name = "btAnalizy";
            this.btAnalizy.Size = new System.Drawing.Size(30, 30);
            this.btAnalizy.Text = "toolStripButton2";
            this.btAnalizy.ToolTipText = "Analiza";
            this.btAnalizy.Click += new System.EventHandler(this.btAnalizy_Click);
            // 
            // btKalkulatorRab
            // 
            this.btKalkulatorRab.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btKalkulatorRab.Image = ((System.Drawing.Image)(resources.GetObject("btKalkulatorRab.Image")));
            this.btKalkulatorRab.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btKalkulatorRab.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btKalkulatorRab.Name = "btKalkulatorRab";
            this.btKalkulatorRab.Size = new System.Drawing.Size(30, 30);
            this.btKalkulatorRab.Text = "Przelicz rabat";
            this.btKalkulatorRab.ToolTipText = "Przelicznik cen";
            this.btKalkulatorRab.Click += new System.EventHandler(this.btKalkulatorRab_Click);
            // 
            // btKartaKontowa
            // 
            this.btKartaKontowa.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btKartaKontowa.Image = ((System.Drawing.Image)(resources.GetObject("btKartaKontowa.Image")));
            this.btKartaKontowa.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btKartaKontowa.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btKartaKontowa.Name = "btKartaKontowa";
            this.btKartaKontowa.Size = new System.Drawing.Size(30, 30);
            this.btKartaKontowa.Text = "Karta kontowa";
            this.btKartaKontowa.Click += new System.EventHandler(this.btKartaKontowa_Click);
            // 
            // btExportKontrahenta
            // 
            this.btExportKontrahenta.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btExportKontrahenta.Image = ((System.Drawing.Image)(resources.GetObject("btExportKontrahenta.Image")));
            this.btExportKontrahenta.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btExportKontrahenta.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btExportKontrahenta.Name = "btExportKontrahenta";
            this.btExportKontrahenta.Size = new System.Drawing.Size(30, 30);
            this.btExportKontrahenta.Text = "Eksport cennika dla kontrahenta";
            this.btExportKontrahenta.Click += new System.EventHandler(this.btExportKontrahenta_Click);
            // 
            // btGrafika
            // 
            this.btGrafika.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btGrafika.Image = ((System.Drawing.Image)(resources.GetObject("btGrafika.Image")));
            this.btGrafika.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btGrafika.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btGrafika.Name = "btGrafika";
            this.btGrafika.Size = new System.Drawing.Size(30, 30);
            this.btGrafika.Text = "Grafika";
            this.btGrafika.Click += new System.EventHandler(this.btGrafika_Click);
            // 
            // btnDaneKatalogowe
            // 
            this.btnDaneKatalogowe.AutoSize = false;
            this.btnDaneKatalogowe.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnDaneKatalogowe.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnDaneKatalogowe.Image = ((System.Drawing.Image)(resources.GetObject("btnDaneKatalogowe.Image")));
            this.btnDaneKatalogowe.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnDaneKatalogowe.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDaneKatalogowe.Name = "btnDaneKatalogowe";
            this.btnDaneKatalogowe.Size = new System.Drawing.Size(34, 30);
            this.btnDaneKatalogowe.Text = global::SelroTro.Artykuly.Teksty.ZwrocTekst(1569);
            this.btnDaneKatalogowe.ToolTipText = "Dane katalogowe";
            this.btnDaneKatalogowe.Click += new System.EventHandler(this.btnDaneKatalogowe_Click);
            // 
            // btLinkZewnetrzny
            // 
            this.btLinkZewnetrzny.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btLinkZewnetrzny.Image = ((System.Drawing.Image)(resources.GetObject("btLinkZewnetrzny.Image")));
            this.btLinkZewnetrzny.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btLinkZewnetrzny.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btLinkZewnetrzny.Name = "btLinkZewnetrzny";
            this.btLinkZewnetrzny.Size = new System.Drawing.Size(30, 30);
            this.btLinkZewnetrzny.Text = "WWW";
            this.btLinkZewnetrzny.Click += new System.EventHandler(this.cmiLink_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 33);
            // 
            // btMotoCzesci
            // 
            this.btMotoCzesci.BackColor = System.Drawing.Color.Transparent;
            this.btMotoCzesci.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btMotoCzesci.ForeColor = System.Drawing.Color.Transparent;
            this.btMotoCzesci.Image = ((System.Drawing.Image)(resources.GetObject("btMotoCzesci.Image")));
            this.btMotoCzesci.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btMotoCzesci.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btMotoCzesci.Name = "btMotoCzesci";
            this.btMotoCzesci.Size = new System.Drawing.Size(30, 30);
            this.btMotoCzesci.Text = "Moto czesci";
            this.btMotoCzesci.ToolTipText = "Wyszukaj w MotoCzęściach";
            this.btMotoCzesci.Click += new System.EventHandler(this.btMotoCzesci_Click);
            // 
            // btModyfikacjaCenDet
            // 
            this.btModyfikacjaCenDet.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btModyfikacjaCenDet.Image = ((System.Drawing.Image)(resources.GetObject("btModyfikacjaCenDet.Image")));
            this.btModyfikacjaCenDet.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btModyfikacjaCenDet.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btModyfikacjaCenDet.Name = "btModyfikacjaCenDet";
            this.btModyfikacjaCenDet.Size = new System.Drawing.Size(30, 30);
            this.btModyfikacjaCenDet.Text = "toolStripButton2";
            this.btModyfikacjaCenDet.Click += new System.EventHandler(this.btModyfikacjaCenDet_Click);
            // 
            // btManagerZdjec
            // 
            this.btManagerZdjec.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btManagerZdjec.Image = ((System.Drawing.Image)(resources.GetObject("btManagerZdjec.Image")));
            this.btManagerZdjec.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btManagerZdjec.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btManagerZdjec.Name = "btManagerZdjec";
            this.btManagerZdjec.Size = new System.Drawing.Size(30, 30);
            this.btManagerZdjec.Text = "toolStripButton2";
            this.btManagerZdjec.ToolTipText = "Menadżer zdjęć";
            this.btManagerZdjec.Click += new System.EventHandler(this.btManagerZdjec_Click);
            // 
            // btStanMinMax
            // 
            this.btStanMinMax.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btStanMinMax.Image = ((System.Drawing.Image)(resources.GetObject("btStanMinMax.Image")));
            this.btStanMinMax.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btStanMinMax.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btStanMinMax.Name = "btStanMinMax";
            this.btStanMinMax.Size = new System.Drawing.Size(30, 30);
            this.btStanMinMax.Text = "Dane magazynowe";
            this.btStanMinMax.Click += new System.EventHandler(this.btStanMinMax_Click);
            // 
            // btKatalog
            // 
            this.btKatalog.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btKatalog.Image = global::SelroTro.Artykuly.Properties.Resources.btKatalogSzczegoly;
            this.btKatalog.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btKatalog.Name = "btKatalog";
            this.btKatalog.Size = new System.Drawing.Size(23, 30);
            this.btKatalog.Text = "toolStripButton2";
            this.btKatalog.ToolTipText = "Katalog szczegóły";
            this.btKatalog.Click += new System.EventHandler(this.btKatalog_Click);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.pPanelSkanowaniaKodowKreskowych);
            this.panel1.Controls.Add(this.lbDataOferty);
            this.panel1.Controls.Add(this.cbTylkoNowosci);
            this.panel1.Controls.Add(this.rBWszystkie);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.cBWaluta);
            this.panel1.Controls.Add(this.cbPrefiks);
            this.panel1.Controls.Add(this.lbWaluta);
            this.panel1.Controls.Add(this.cbTylkoNiezerowe);
            this.panel1.Controls.Add(this.cBCenaZakupu);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.cBWyborMag);
            this.panel1.Controls.Add(this.rBTylkoAktywne);
            this.panel1.Controls.Add(this.btCzyscFiltr);
            this.panel1.Controls.Add(this.kLinia1);
            this.panel1.Controls.Add(this.btUstawFiltr);
            this.panel1.Controls.Add(this.lbWyborMagazynu);
            this.panel1.Controls.Add(this.cBStanRezerwy);
            this.panel1.Controls.Add(this.lbCenaZakupu);
            this.panel1.Controls.Add(this.edFiltrSzukaj);
            this.panel1.Controls.Add(this.edNettoBrutto);
            this.panel1.Controls.Add(this.edFiltr);
            this.panel1.Location = new System.Drawing.Point(3, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1782, 66);
            this.panel1.TabIndex = 0;
            this.panel1.TabStop = true;
            // 
            // pPanelSkanowaniaKodowKreskowych
            // 
            this.pPanelSkanowaniaKodowKreskowych.BackColor = System.Drawing.Color.LightGoldenrodYellow;
            this.pPanelSkanowaniaKodowKreskowych.Controls.Add(this.label6);
            this.pPanelSkanowaniaKodowKreskowych.Controls.Add(this.edKod);
            this.pPanelSkanowaniaKodowKreskowych.Controls.Add(this.btWyczyscSkan);
            this.pPanelSkanowaniaKodowKreskowych.Controls.Add(this.btZatwierdzSkan);
            this.pPanelSkanowaniaKodowKreskowych.Location = new System.Drawing.Point(1236, 5);
            this.pPanelSkanowaniaKodowKreskowych.Name = "pPanelSkanowaniaKodowKreskowych";
            this.pPanelSkanowaniaKodowKreskowych.Size = new System.Drawing.Size(542, 32);
            this.pPanelSkanowaniaKodowKreskowych.TabIndex = 28;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label6.Location = new System.Drawing.Point(3, 10);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(112, 13);
            this.label6.TabIndex = 6;
            this.label6.Text = "Skanuj kod kreskowy:";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // edKod
            // 
            this.edKod.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.edKod.ForeColor = System.Drawing.SystemColors.WindowText;
            this.edKod.Location = new System.Drawing.Point(121, 7);
            this.edKod.Name = "edKod";
            this.edKod.Size = new System.Drawing.Size(250, 20);
            this.edKod.TabIndex = 7;
            this.edKod.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.edKod.KeyUp += new System.Windows.Forms.KeyEventHandler(this.edKod_KeyUp);
            // 
            // btWyczyscSkan
            // 
            this.btWyczyscSkan.Location = new System.Drawing.Point(458, 5);
            this.btWyczyscSkan.Name = "btWyczyscSkan";
            this.btWyczyscSkan.Size = new System.Drawing.Size(75, 23);
            this.btWyczyscSkan.TabIndex = 9;
            this.btWyczyscSkan.Text = "Wyczyść";
            this.btWyczyscSkan.UseVisualStyleBackColor = true;
            this.btWyczyscSkan.Click += new System.EventHandler(this.btWyczyscSkan_Click);
            // 
            // btZatwierdzSkan
            // 
            this.btZatwierdzSkan.Location = new System.Drawing.Point(377, 5);
            this.btZatwierdzSkan.Name = "btZatwierdzSkan";
            this.btZatwierdzSkan.Size = new System.Drawing.Size(75, 23);
            this.btZatwierdzSkan.TabIndex = 8;
            this.btZatwierdzSkan.Text = "Zatwierdź";
            this.btZatwierdzSkan.UseVisualStyleBackColor = true;
            this.btZatwierdzSkan.Click += new System.EventHandler(this.btZatwierdzSkan_Click);
            // 
            // lbDataOferty
            // 
            this.lbDataOferty.AutoSize = true;
            this.lbDataOferty.Location = new System.Drawing.Point(389, 42);
            this.lbDataOferty.Name = "lbDataOferty";
            this.lbDataOferty.Size = new System.Drawing.Size(66, 13);
            this.lbDataOferty.TabIndex = 24;
            this.lbDataOferty.Text = "lbDataOferty";
            this.lbDataOferty.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbTylkoNowosci
            // 
            this.cbTylkoNowosci.AutoSize = true;
            this.cbTylkoNowosci.Location = new System.Drawing.Point(908, 41);
            this.cbTylkoNowosci.Name = "cbTylkoNowosci";
            this.cbTylkoNowosci.Size = new System.Drawing.Size(94, 17);
            this.cbTylkoNowosci.TabIndex = 26;
            this.cbTylkoNowosci.TabStop = false;
            this.cbTylkoNowosci.Text = "Tylko nowości";
            this.cbTylkoNowosci.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cbTylkoNowosci.UseVisualStyleBackColor = true;
            this.cbTylkoNowosci.CheckedChanged += new System.EventHandler(this.cbTylkoNowosci_CheckedChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(1091, 16);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(39, 13);
            this.label4.TabIndex = 25;
            this.label4.Text = "Prefiks";
            // 
            // cbPrefiks
            // 
            this.cbPrefiks.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbPrefiks.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbPrefiks.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPrefiks.FormattingEnabled = true;
            this.cbPrefiks.Location = new System.Drawing.Point(1139, 12);
            this.cbPrefiks.Name = "cbPrefiks";
            this.cbPrefiks.Size = new System.Drawing.Size(88, 21);
            this.cbPrefiks.TabIndex = 24;
            // 
            // cbTylkoNiezerowe
            // 
            this.cbTylkoNiezerowe.AutoSize = true;
            this.cbTylkoNiezerowe.Location = new System.Drawing.Point(774, 41);
            this.cbTylkoNiezerowe.Name = "cbTylkoNiezerowe";
            this.cbTylkoNiezerowe.Size = new System.Drawing.Size(103, 17);
            this.cbTylkoNiezerowe.TabIndex = 23;
            this.cbTylkoNiezerowe.TabStop = false;
            this.cbTylkoNiezerowe.Text = "Tylko niezerowe";
            this.cbTylkoNiezerowe.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cbTylkoNiezerowe.UseVisualStyleBackColor = true;
            this.cbTylkoNiezerowe.CheckedChanged += new System.EventHandler(this.cbTylkoNiezerowe_CheckedChanged);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(1627, 47);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 13);
            this.label1.TabIndex = 22;
            this.label1.Text = "Filtr (Ctrl + F)";
            // 
            // btCzyscFiltr
            // 
            this.btCzyscFiltr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btCzyscFiltr.Enabled = false;
            this.btCzyscFiltr.Image = ((System.Drawing.Image)(resources.GetObject("btCzyscFiltr.Image")));
            this.btCzyscFiltr.Location = new System.Drawing.Point(1747, 42);
            this.btCzyscFiltr.Name = "btCzyscFiltr";
            this.btCzyscFiltr.Size = new System.Drawing.Size(27, 23);
            this.btCzyscFiltr.TabIndex = 19;
            this.btCzyscFiltr.UseVisualStyleBackColor = true;
            this.btCzyscFiltr.Click += new System.EventHandler(this.btCzyscFiltr_Click);
            // 
            // kLinia1
            // 
            this.kLinia1.BackColor = System.Drawing.SystemColors.ControlDark;
            this.kLinia1.Location = new System.Drawing.Point(221, 5);
            this.kLinia1.Name = "kLinia1";
            this.kLinia1.Size = new System.Drawing.Size(1, 54);
            this.kLinia1.TabIndex = 14;
            this.kLinia1.TabStop = false;
            this.kLinia1.Text = "kLinia1";
            // 
            // btUstawFiltr
            // 
            this.btUstawFiltr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btUstawFiltr.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btUstawFiltr.Image = ((System.Drawing.Image)(resources.GetObject("btUstawFiltr.Image")));
            this.btUstawFiltr.Location = new System.Drawing.Point(1698, 42);
            this.btUstawFiltr.Name = "btUstawFiltr";
            this.btUstawFiltr.Size = new System.Drawing.Size(43, 23);
            this.btUstawFiltr.TabIndex = 19;
            this.btUstawFiltr.UseVisualStyleBackColor = true;
            this.btUstawFiltr.Click += new System.EventHandler(this.btUstawFiltr_Click);
            // 
            // edFiltrSzukaj
            // 
            this.edFiltrSzukaj.Location = new System.Drawing.Point(6, 39);
            this.edFiltrSzukaj.Margin = new System.Windows.Forms.Padding(4);
            this.edFiltrSzukaj.Name = "edFiltrSzukaj";
            this.edFiltrSzukaj.SelectionStart = 0;
            this.edFiltrSzukaj.Size = new System.Drawing.Size(204, 20);
            this.edFiltrSzukaj.TabIndex = 21;
            this.edFiltrSzukaj.ToolTipEraseText = null;
            this.edFiltrSzukaj.Visible = false;
            // 
            // edNettoBrutto
            // 
            this.edNettoBrutto.AutoSize = true;
            this.edNettoBrutto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.edNettoBrutto.ForeColor = System.Drawing.Color.Maroon;
            this.edNettoBrutto.Location = new System.Drawing.Point(232, 42);
            this.edNettoBrutto.Name = "edNettoBrutto";
            this.edNettoBrutto.Size = new System.Drawing.Size(68, 13);
            this.edNettoBrutto.TabIndex = 16;
            this.edNettoBrutto.Text = "Ceny netto";
            // 
            // TylkoPriorytetoweCheckbox
            // 
            this.TylkoPriorytetoweCheckbox.AutoSize = true;
            this.TylkoPriorytetoweCheckbox.Location = new System.Drawing.Point(1098, 13);
            this.TylkoPriorytetoweCheckbox.Name = "TylkoPriorytetoweCheckbox";
            this.TylkoPriorytetoweCheckbox.Size = new System.Drawing.Size(191, 17);
            this.TylkoPriorytetoweCheckbox.TabIndex = 27;
            this.TylkoPriorytetoweCheckbox.Text = "Pokaż tylko priorytetowe zastępniki";
            this.TylkoPriorytetoweCheckbox.UseVisualStyleBackColor = true;
            this.TylkoPriorytetoweCheckbox.CheckedChanged += new System.EventHandler(this.TylkoPriorytetoweCheckbox_CheckedChanged);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.edOpis);
            this.panel2.Controls.Add(this.lbOpis);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(3, 552);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1782, 28);
            this.panel2.TabIndex = 1;
            // 
            // edOpis
            // 
            this.edOpis.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.edOpis.Location = new System.Drawing.Point(35, 3);
            this.edOpis.Multiline = true;
            this.edOpis.Name = "edOpis";
            this.edOpis.ReadOnly = true;
            this.edOpis.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.edOpis.Size = new System.Drawing.Size(1747, 22);
            this.edOpis.TabIndex = 18;
            this.edOpis.TabStop = false;
            // 
            // lbOpis
            // 
            this.lbOpis.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lbOpis.AutoSize = true;
            this.lbOpis.Location = new System.Drawing.Point(3, 6);
            this.lbOpis.Name = "lbOpis";
            this.lbOpis.Size = new System.Drawing.Size(26, 13);
            this.lbOpis.TabIndex = 17;
            this.lbOpis.Text = global::SelroTro.Artykuly.Teksty.ZwrocTekst(176);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(15, 652);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(336, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "CTRL-R (odśwież),    CTRL-S (MotoCzęści),    CTRL-? (stany mag. filii)";
            // 
            // lbZamowienia
            // 
            this.lbZamowienia.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lbZamowienia.AutoSize = true;
            this.lbZamowienia.Location = new System.Drawing.Point(357, 652);
            this.lbZamowienia.Name = "lbZamowienia";
            this.lbZamowienia.Size = new System.Drawing.Size(320, 13);
            this.lbZamowienia.TabIndex = 20;
            this.lbZamowienia.Text = "CTRL+G (sprawdź stan i cene),    CTRL+H  (dodaj do zamówienia)";

            // 
            // timerFiltr
            // 
            this.timerFiltr.Interval = 300;
            this.timerFiltr.Tick += new System.EventHandler(this.timerFiltr_Tick);
            // 
            // btSprzedaz
            // 
            this.btSprzedaz.Name = "btSprzedaz";
            this.btSprzedaz.Size = new System.Drawing.Size(171, 22);
            this.btSprzedaz.Text = "Sprzedaż artykulu";
            this.btSprzedaz.Click += new System.EventHandler(this.btAnalizy_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 32);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 32);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton1.Text = "toolStripButton1";
            // 
            // cmZamienniki
            // 
            this.cmZamienniki.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmiDodajZamiennik,
            this.cmiUsunZamiennik,
            this.cmiTypZamiennik,
            this.toolStripSeparator7,
            this.cmiPrzejdzDoArt,
            this.cmiDokumentyZamiennik,
            this.cmiEdytujZamiennik,
            this.dodajDoZamówieniaToolStripMenuItem});
            this.cmZamienniki.Name = "cmArtykul";
            this.cmZamienniki.Size = new System.Drawing.Size(216, 164);
            // 
            // cmiDodajZamiennik
            // 
            this.cmiDodajZamiennik.Name = "cmiDodajZamiennik";
            this.cmiDodajZamiennik.Size = new System.Drawing.Size(215, 22);
            this.cmiDodajZamiennik.Text = "Dodaj";
            this.cmiDodajZamiennik.Click += new System.EventHandler(this.btNowyZamiennik_Click);
            // 
            // cmiUsunZamiennik
            // 
            this.cmiUsunZamiennik.Name = "cmiUsunZamiennik";
            this.cmiUsunZamiennik.Size = new System.Drawing.Size(215, 22);
            this.cmiUsunZamiennik.Text = "Usuń";
            this.cmiUsunZamiennik.Visible = false;
            this.cmiUsunZamiennik.Click += new System.EventHandler(this.btUsunZamiennik_Click);
            // 
            // cmiTypZamiennik
            // 
            this.cmiTypZamiennik.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmiTypZamJednokier,
            this.cmiTypZamDwukier});
            this.cmiTypZamiennik.Name = "cmiTypZamiennik";
            this.cmiTypZamiennik.Size = new System.Drawing.Size(215, 22);
            this.cmiTypZamiennik.Text = "Typ zamiennika";
            // 
            // cmiTypZamJednokier
            // 
            this.cmiTypZamJednokier.Name = "cmiTypZamJednokier";
            this.cmiTypZamJednokier.Size = new System.Drawing.Size(166, 22);
            this.cmiTypZamJednokier.Text = "Jednokierunkowy";
            this.cmiTypZamJednokier.Click += new System.EventHandler(this.btTypZamJednokier_Click);
            // 
            // cmiTypZamDwukier
            // 
            this.cmiTypZamDwukier.Name = "cmiTypZamDwukier";
            this.cmiTypZamDwukier.Size = new System.Drawing.Size(166, 22);
            this.cmiTypZamDwukier.Text = "Dwukierunkowy";
            this.cmiTypZamDwukier.Click += new System.EventHandler(this.btTypZamDwukier_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(212, 6);
            // 
            // cmiPrzejdzDoArt
            // 
            this.cmiPrzejdzDoArt.Name = "cmiPrzejdzDoArt";
            this.cmiPrzejdzDoArt.ShortcutKeyDisplayString = "Ctrl+Enter";
            this.cmiPrzejdzDoArt.Size = new System.Drawing.Size(215, 22);
            this.cmiPrzejdzDoArt.Text = "_przejdz_do_art";
            this.cmiPrzejdzDoArt.Click += new System.EventHandler(this.btnPrzejdzDoArtykulu_Click);
            // 
            // cmiDokumentyZamiennik
            // 
            this.cmiDokumentyZamiennik.Name = "cmiDokumentyZamiennik";
            this.cmiDokumentyZamiennik.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D)));
            this.cmiDokumentyZamiennik.Size = new System.Drawing.Size(215, 22);
            this.cmiDokumentyZamiennik.Text = "Dokumenty";
            this.cmiDokumentyZamiennik.Click += new System.EventHandler(this.btDokumenty_Click);
            // 
            // cmiEdytujZamiennik
            // 
            this.cmiEdytujZamiennik.Name = "cmiEdytujZamiennik";
            this.cmiEdytujZamiennik.Size = new System.Drawing.Size(215, 22);
            this.cmiEdytujZamiennik.Text = "Edytuj";
            this.cmiEdytujZamiennik.Click += new System.EventHandler(this.btEdytuj_Click);
            // 
            // dodajDoZamówieniaToolStripMenuItem
            // 
            this.dodajDoZamówieniaToolStripMenuItem.Name = "dodajDoZamówieniaToolStripMenuItem";
            this.dodajDoZamówieniaToolStripMenuItem.Size = new System.Drawing.Size(215, 22);
            this.dodajDoZamówieniaToolStripMenuItem.Text = "Dodaj do zamówienia";
            this.dodajDoZamówieniaToolStripMenuItem.Click += new System.EventHandler(this.DodajDoZamowieniaBtnClick);
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(15, 671);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(716, 13);
            this.label3.TabIndex = 21;
            this.label3.Text = "CTRL-B (netto/brutto),    CTRL-M (marza %/wart),    CTRL-A (narzut %/wart),    C" +
    "TRL-P (pokaż/ukryj cenę zak i marże),    CTRL-L (dane magazynowe)";
            // 
            // splitZamienniki
            // 
            this.splitZamienniki.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitZamienniki.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitZamienniki.IsSplitterFixed = true;
            this.splitZamienniki.Location = new System.Drawing.Point(0, 0);
            this.splitZamienniki.Name = "splitZamienniki";
            this.splitZamienniki.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitZamienniki.Panel1
            // 
            this.splitZamienniki.Panel1.Controls.Add(this.TylkoPriorytetoweCheckbox);
            this.splitZamienniki.Panel1.Controls.Add(this.toolStrip1);
            // 
            // splitZamienniki.Panel2
            // 
            this.splitZamienniki.Panel2.BackColor = System.Drawing.Color.White;
            this.splitZamienniki.Panel2.Enter += new System.EventHandler(this.splitZamienniki_Panel2_Enter);
            this.splitZamienniki.Size = new System.Drawing.Size(1782, 230);
            this.splitZamienniki.SplitterDistance = 33;
            this.splitZamienniki.TabIndex = 3;
            this.splitZamienniki.TabStop = false;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btDodajZamiennik,
            this.btUsunZamiennik,
            this.btTypZamiennik,
            this.btnPrzejdzDoArtykulu,
            this.btZamowZam,
            this.btLoadAllSubstitute});
            this.toolStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1782, 33);
            this.toolStrip1.TabIndex = 2;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // btDodajZamiennik
            // 
            this.btDodajZamiennik.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btDodajZamiennik.Image = ((System.Drawing.Image)(resources.GetObject("btDodajZamiennik.Image")));
            this.btDodajZamiennik.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btDodajZamiennik.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btDodajZamiennik.Name = "btDodajZamiennik";
            this.btDodajZamiennik.Size = new System.Drawing.Size(23, 30);
            this.btDodajZamiennik.Text = "Dodaj";
            this.btDodajZamiennik.Click += new System.EventHandler(this.btNowyZamiennik_Click);
            // 
            // btUsunZamiennik
            // 
            this.btUsunZamiennik.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btUsunZamiennik.Image = ((System.Drawing.Image)(resources.GetObject("btUsunZamiennik.Image")));
            this.btUsunZamiennik.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btUsunZamiennik.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btUsunZamiennik.Name = "btUsunZamiennik";
            this.btUsunZamiennik.Size = new System.Drawing.Size(25, 30);
            this.btUsunZamiennik.Text = "Usuń";
            this.btUsunZamiennik.Click += new System.EventHandler(this.btUsunZamiennik_Click);
            // 
            // btTypZamiennik
            // 
            this.btTypZamiennik.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btTypZamiennik.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btTypZamJednokier,
            this.btTypZamDwukier});
            this.btTypZamiennik.Image = ((System.Drawing.Image)(resources.GetObject("btTypZamiennik.Image")));
            this.btTypZamiennik.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btTypZamiennik.Name = "btTypZamiennik";
            this.btTypZamiennik.Size = new System.Drawing.Size(29, 30);
            this.btTypZamiennik.Text = "Typ zamiennika";
            // 
            // btTypZamJednokier
            // 
            this.btTypZamJednokier.Image = ((System.Drawing.Image)(resources.GetObject("btTypZamJednokier.Image")));
            this.btTypZamJednokier.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btTypZamJednokier.Name = "btTypZamJednokier";
            this.btTypZamJednokier.Size = new System.Drawing.Size(166, 22);
            this.btTypZamJednokier.Text = "Jednokierunkowy";
            this.btTypZamJednokier.Click += new System.EventHandler(this.btTypZamJednokier_Click);
            // 
            // btTypZamDwukier
            // 
            this.btTypZamDwukier.Image = ((System.Drawing.Image)(resources.GetObject("btTypZamDwukier.Image")));
            this.btTypZamDwukier.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btTypZamDwukier.Name = "btTypZamDwukier";
            this.btTypZamDwukier.Size = new System.Drawing.Size(166, 22);
            this.btTypZamDwukier.Text = "Dwukierunkowy";
            this.btTypZamDwukier.Click += new System.EventHandler(this.btTypZamDwukier_Click);
            // 
            // btnPrzejdzDoArtykulu
            // 
            this.btnPrzejdzDoArtykulu.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnPrzejdzDoArtykulu.Image = ((System.Drawing.Image)(resources.GetObject("btnPrzejdzDoArtykulu.Image")));
            this.btnPrzejdzDoArtykulu.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnPrzejdzDoArtykulu.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPrzejdzDoArtykulu.Name = "btnPrzejdzDoArtykulu";
            this.btnPrzejdzDoArtykulu.Size = new System.Drawing.Size(30, 30);
            this.btnPrzejdzDoArtykulu.Text = "_Przejdz_do_art";
            this.btnPrzejdzDoArtykulu.Click += new System.EventHandler(this.btnPrzejdzDoArtykulu_Click);
            // 
            // btZamowZam
            // 
            this.btZamowZam.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btZamowZam.Image = ((System.Drawing.Image)(resources.GetObject("btZamowZam.Image")));
            this.btZamowZam.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btZamowZam.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btZamowZam.Name = "btZamowZam";
            this.btZamowZam.Size = new System.Drawing.Size(34, 30);
            this.btZamowZam.Text = "toolStripButton2";
            this.btZamowZam.Click += new System.EventHandler(this.btZamowZam_Click);
            // 
            // btLoadAllSubstitute
            // 
            this.btLoadAllSubstitute.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btLoadAllSubstitute.Image = ((System.Drawing.Image)(resources.GetObject("btLoadAllSubstitute.Image")));
            this.btLoadAllSubstitute.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btLoadAllSubstitute.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btLoadAllSubstitute.Name = "btLoadAllSubstitute";
            this.btLoadAllSubstitute.Size = new System.Drawing.Size(30, 30);
            this.btLoadAllSubstitute.Text = "Załaduj wszystko";
            this.btLoadAllSubstitute.Click += new System.EventHandler(this.btLoadAllSubstitute_Click);
            // 
            // miniToolStrip
            // 
            this.miniToolStrip.AutoSize = false;
            this.miniToolStrip.CanOverflow = false;
            this.miniToolStrip.Dock = System.Windows.Forms.DockStyle.None;
            this.miniToolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.miniToolStrip.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.miniToolStrip.Location = new System.Drawing.Point(116, 7);
            this.miniToolStrip.Name = "miniToolStrip";
            this.miniToolStrip.Size = new System.Drawing.Size(323, 33);
            this.miniToolStrip.TabIndex = 2;
            // 
            // splitArtykulyZamienniki
            // 
            this.splitArtykulyZamienniki.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitArtykulyZamienniki.BackColor = System.Drawing.Color.Gainsboro;
            this.splitArtykulyZamienniki.Location = new System.Drawing.Point(3, 71);
            this.splitArtykulyZamienniki.Name = "splitArtykulyZamienniki";
            this.splitArtykulyZamienniki.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitArtykulyZamienniki.Panel1
            // 
            this.splitArtykulyZamienniki.Panel1.BackColor = System.Drawing.Color.White;
            // 
            // splitArtykulyZamienniki.Panel2
            // 
            this.splitArtykulyZamienniki.Panel2.Controls.Add(this.splitZamienniki);
            this.splitArtykulyZamienniki.Size = new System.Drawing.Size(1782, 478);
            this.splitArtykulyZamienniki.SplitterDistance = 244;
            this.splitArtykulyZamienniki.TabIndex = 22;
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.pArtykul);
            this.tabControl1.Location = new System.Drawing.Point(8, 34);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1796, 609);
            this.tabControl1.TabIndex = 23;
            // 
            // pArtykul
            // 
            this.pArtykul.Controls.Add(this.panel1);
            this.pArtykul.Controls.Add(this.splitArtykulyZamienniki);
            this.pArtykul.Controls.Add(this.panel2);
            this.pArtykul.Location = new System.Drawing.Point(4, 22);
            this.pArtykul.Name = "pArtykul";
            this.pArtykul.Padding = new System.Windows.Forms.Padding(3);
            this.pArtykul.Size = new System.Drawing.Size(1788, 583);
            this.pArtykul.TabIndex = 0;
            this.pArtykul.Text = global::SelroTro.Artykuly.Teksty.ZwrocTekst(205);
            this.pArtykul.UseVisualStyleBackColor = true;
            // 
            // timSchowek
            // 
            this.timSchowek.Interval = 500;
            this.timSchowek.Tick += new System.EventHandler(this.timSchowek_Tick);
            // 
            // kolPrefiks
            // 
            this.kolPrefiks.CustomSortTag = null;
            this.kolPrefiks.InternalSortOrder = System.Windows.Forms.SortOrder.None;
            this.kolPrefiks.OmitDefaultSortColumnClick = false;
            this.kolPrefiks.OmitFixedSortColumn = false;
            this.kolPrefiks.SortDataType = SelroTro.Komponenty.TreeList.SortDataType.DataTypeString;
            this.kolPrefiks.Tag = null;
            this.kolPrefiks.Text = "_Prefiks";
            this.kolPrefiks.Width = 80;
            // 
            // kolIndeks
            // 
            this.kolIndeks.CustomSortTag = null;
            this.kolIndeks.InternalSortOrder = System.Windows.Forms.SortOrder.None;
            this.kolIndeks.OmitDefaultSortColumnClick = false;
            this.kolIndeks.OmitFixedSortColumn = false;
            this.kolIndeks.Tag = null;
            this.kolIndeks.Text = "_Indeks";
            this.kolIndeks.Width = 100;
            // 
            // kolNrMagazynu
            // 
            this.kolNrMagazynu.ContentAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.kolNrMagazynu.CustomSortTag = null;
            this.kolNrMagazynu.InternalSortOrder = System.Windows.Forms.SortOrder.None;
            this.kolNrMagazynu.OmitDefaultSortColumnClick = false;
            this.kolNrMagazynu.OmitFixedSortColumn = false;
            this.kolNrMagazynu.Tag = null;
            this.kolNrMagazynu.Text = "_Nr Magazynu";
            // 
            // kolRzad
            // 
            this.kolRzad.ContentAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.kolRzad.CustomSortTag = null;
            this.kolRzad.InternalSortOrder = System.Windows.Forms.SortOrder.None;
            this.kolRzad.OmitDefaultSortColumnClick = false;
            this.kolRzad.OmitFixedSortColumn = false;
            this.kolRzad.Tag = null;
            this.kolRzad.Text = "_Rząd";
            // 
            // kolRegal
            // 
            this.kolRegal.ContentAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.kolRegal.CustomSortTag = null;
            this.kolRegal.InternalSortOrder = System.Windows.Forms.SortOrder.None;
            this.kolRegal.OmitDefaultSortColumnClick = false;
            this.kolRegal.OmitFixedSortColumn = false;
            this.kolRegal.Tag = null;
            this.kolRegal.Text = "_Regał";
            // 
            // kolPoziom
            // 
            this.kolPoziom.ContentAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.kolPoziom.CustomSortTag = null;
            this.kolPoziom.InternalSortOrder = System.Windows.Forms.SortOrder.None;
            this.kolPoziom.OmitDefaultSortColumnClick = false;
            this.kolPoziom.OmitFixedSortColumn = false;
            this.kolPoziom.Tag = null;
            this.kolPoziom.Text = "_Poziom";
            // 
            // kolPrzegroda
            // 
            this.kolPrzegroda.ContentAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.kolPrzegroda.CustomSortTag = null;
            this.kolPrzegroda.InternalSortOrder = System.Windows.Forms.SortOrder.None;
            this.kolPrzegroda.OmitDefaultSortColumnClick = false;
            this.kolPrzegroda.OmitFixedSortColumn = false;
            this.kolPrzegroda.Tag = null;
            this.kolPrzegroda.Text = "_Przegroda";
            // 
            // kolStan
            // 
            this.kolStan.ContentAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.kolStan.CustomSortTag = null;
            this.kolStan.InternalSortOrder = System.Windows.Forms.SortOrder.None;
            this.kolStan.OmitDefaultSortColumnClick = false;
            this.kolStan.OmitFixedSortColumn = false;
            this.kolStan.Tag = null;
            this.kolStan.Text = "_Stan";
            this.kolStan.Width = 80;
            // 
            // containerListViewColumnHeader1
            // 
            this.containerListViewColumnHeader1.CustomSortTag = null;
            this.containerListViewColumnHeader1.InternalSortOrder = System.Windows.Forms.SortOrder.None;
            this.containerListViewColumnHeader1.OmitDefaultSortColumnClick = false;
            this.containerListViewColumnHeader1.OmitFixedSortColumn = false;
            this.containerListViewColumnHeader1.Tag = null;
            this.containerListViewColumnHeader1.Text = "containerListViewColumnHeader1";
            // 
            // containerListViewColumnHeader2
            // 
            this.containerListViewColumnHeader2.CustomSortTag = null;
            this.containerListViewColumnHeader2.InternalSortOrder = System.Windows.Forms.SortOrder.None;
            this.containerListViewColumnHeader2.OmitDefaultSortColumnClick = false;
            this.containerListViewColumnHeader2.OmitFixedSortColumn = false;
            this.containerListViewColumnHeader2.Tag = null;
            this.containerListViewColumnHeader2.Text = "containerListViewColumnHeader2";
            // 
            // containerListViewColumnHeader3
            // 
            this.containerListViewColumnHeader3.CustomSortTag = null;
            this.containerListViewColumnHeader3.InternalSortOrder = System.Windows.Forms.SortOrder.None;
            this.containerListViewColumnHeader3.OmitDefaultSortColumnClick = false;
            this.containerListViewColumnHeader3.OmitFixedSortColumn = false;
            this.containerListViewColumnHeader3.Tag = null;
            this.containerListViewColumnHeader3.Text = "containerListViewColumnHeader3";
            // 
            // containerListViewColumnHeader4
            // 
            this.containerListViewColumnHeader4.CustomSortTag = null;
            this.containerListViewColumnHeader4.InternalSortOrder = System.Windows.Forms.SortOrder.None;
            this.containerListViewColumnHeader4.OmitDefaultSortColumnClick = false;
            this.containerListViewColumnHeader4.OmitFixedSortColumn = false;
            this.containerListViewColumnHeader4.Tag = null;
            this.containerListViewColumnHeader4.Text = "containerListViewColumnHeader4";
            // 
            // containerListViewColumnHeader5
            // 
            this.containerListViewColumnHeader5.CustomSortTag = null;
            this.containerListViewColumnHeader5.InternalSortOrder = System.Windows.Forms.SortOrder.None;
            this.containerListViewColumnHeader5.OmitDefaultSortColumnClick = false;
            this.containerListViewColumnHeader5.OmitFixedSortColumn = false;
            this.containerListViewColumnHeader5.Tag = null;
            this.containerListViewColumnHeader5.Text = "containerListViewColumnHeader5";
            // 
            // containerListViewColumnHeader6
            // 
            this.containerListViewColumnHeader6.CustomSortTag = null;
            this.containerListViewColumnHeader6.InternalSortOrder = System.Windows.Forms.SortOrder.None;
            this.containerListViewColumnHeader6.OmitDefaultSortColumnClick = false;
            this.containerListViewColumnHeader6.OmitFixedSortColumn = false;
            this.containerListViewColumnHeader6.Tag = null;
            this.containerListViewColumnHeader6.Text = "containerListViewColumnHeader6";
            // 
            // containerListViewColumnHeader7
            // 
            this.containerListViewColumnHeader7.CustomSortTag = null;
            this.containerListViewColumnHeader7.InternalSortOrder = System.Windows.Forms.SortOrder.None;
            this.containerListViewColumnHeader7.OmitDefaultSortColumnClick = false;
            this.containerListViewColumnHeader7.OmitFixedSortColumn = false;
            this.containerListViewColumnHeader7.Tag = null;
            this.containerListViewColumnHeader7.Text = "containerListViewColumnHeader7";
            // 
            // containerListViewColumnHeader8
            // 
            this.containerListViewColumnHeader8.CustomSortTag = null;
            this.containerListViewColumnHeader8.InternalSortOrder = System.Windows.Forms.SortOrder.None;
            this.containerListViewColumnHeader8.OmitDefaultSortColumnClick = false;
            this.containerListViewColumnHeader8.OmitFixedSortColumn = false;
            this.containerListViewColumnHeader8.Tag = null;
            this.containerListViewColumnHeader8.Text = "containerListViewColumnHeader8";
            // 
            // containerListViewColumnHeader9
            // 
            this.containerListViewColumnHeader9.CustomSortTag = null;
            this.containerListViewColumnHeader9.InternalSortOrder = System.Windows.Forms.SortOrder.None;
            this.containerListViewColumnHeader9.OmitDefaultSortColumnClick = false;
            this.containerListViewColumnHeader9.OmitFixedSortColumn = false;
            this.containerListViewColumnHeader9.Tag = null;
            this.containerListViewColumnHeader9.Text = "containerListViewColumnHeader9";
            // 
            // timZamienniki
            // 
            this.timZamienniki.Enabled = true;
            this.timZamienniki.Interval = 300;
            this.timZamienniki.Tick += new System.EventHandler(this.timZamienniki_Tick);
            // 
            // llColorLegend
            // 
            this.llColorLegend.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.llColorLegend.AutoSize = true;
            this.llColorLegend.Location = new System.Drawing.Point(754, 671);
            this.llColorLegend.Name = "llColorLegend";
            this.llColorLegend.Size = new System.Drawing.Size(118, 13);
            this.llColorLegend.TabIndex = 25;
            this.llColorLegend.TabStop = true;
            this.llColorLegend.Text = "Pokaż legendę kolorów";
            this.llColorLegend.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llColorLegend_LinkClicked);
            // 
            // FmArtykuly
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(1805, 693);
            this.Controls.Add(this.llColorLegend);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.toolStrip2);
            this.Controls.Add(this.btWybierz);
            this.Controls.Add(this.btZamknij);
            this.Controls.Add(this.lbZamowienia);
            this.DoubleBuffered = true;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MinimumSize = new System.Drawing.Size(938, 218);
            this.Name = "FmArtykuly";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = " ";
            this.Activated += new System.EventHandler(this.FmArtykuly_Activated);
            this.Deactivate += new System.EventHandler(this.FmArtykuly_Deactivate);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FmArtykuly_FormClosed);
            this.Load += new System.EventHandler(this.FmArtykuly_Load);
            this.Shown += new System.EventHandler(this.FmArtykuly_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FmArtykuly_KeyDown);
            this.cmArtykul.ResumeLayout(false);
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.pPanelSkanowaniaKodowKreskowych.ResumeLayout(false);
            this.pPanelSkanowaniaKodowKreskowych.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.cmZamienniki.ResumeLayout(false);
            this.splitZamienniki.Panel1.ResumeLayout(false);
            this.splitZamienniki.Panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitZamienniki)).EndInit();
            this.splitZamienniki.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.splitArtykulyZamienniki.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitArtykulyZamienniki)).EndInit();
            this.splitArtykulyZamienniki.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.pArtykul.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
