namespace SelroTro.Artykuly
{
    partial class FmDodajEdytujArtykul
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ttNiedozwoloneZnaki = new System.Windows.Forms.ToolTip(this.components);
            this.bwDaneKatalogowe = new System.ComponentModel.BackgroundWorker();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.imageList2 = new System.Windows.Forms.ImageList(this.components);
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.kopiujDoSchowkaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tcArtykulyInfo = new System.Windows.Forms.TabControl();
            this.pageOgolne = new System.Windows.Forms.TabPage();
            this.gbDaneOgolne = new System.Windows.Forms.GroupBox();
            this.lbPrefiks = new System.Windows.Forms.Label();
            this.cbPrefiks = new System.Windows.Forms.ComboBox();
            this.lbOpisPref = new System.Windows.Forms.Label();
            this.lbOpisOpis = new System.Windows.Forms.Label();
            this.lbIndeks = new System.Windows.Forms.Label();
            this.edIndeks = new SelroTro.Komponenty.RestrictedTextBox();
            this.lbIndeks2 = new System.Windows.Forms.Label();
            this.edIndeks2 = new SelroTro.Komponenty.RestrictedTextBox();
            this.lbNazwa = new System.Windows.Forms.Label();
            this.edNazwa = new SelroTro.Komponenty.RestrictedTextBox();
            this.lbOpis = new System.Windows.Forms.Label();
            this.edOpis = new SelroTro.Komponenty.RestrictedTextBox();
            this.lbJM = new System.Windows.Forms.Label();
            this.cbJedMiary = new System.Windows.Forms.ComboBox();
            this.lbOpiekun = new System.Windows.Forms.Label();
            this.cbMenager = new System.Windows.Forms.ComboBox();
            this.lbDataUtworzenia = new System.Windows.Forms.Label();
            this.edDataUtworzenia = new System.Windows.Forms.Label();
            this.lbUtworzylOpis = new System.Windows.Forms.Label();
            this.lbUtworzyl = new System.Windows.Forms.Label();
            this.chbAktywny = new System.Windows.Forms.CheckBox();
            this.chbOferowany = new System.Windows.Forms.CheckBox();
            this.gbTypTowaru = new System.Windows.Forms.GroupBox();
            this.rbTowar = new System.Windows.Forms.RadioButton();
            this.rbUsluga = new System.Windows.Forms.RadioButton();
            this.rbReklama = new System.Windows.Forms.RadioButton();
            this.rbZestaw = new System.Windows.Forms.RadioButton();
            this.chbRegeneracja = new System.Windows.Forms.CheckBox();
            this.gbColorPicker = new System.Windows.Forms.GroupBox();
            this.ucArticleColor = new SelroTro.FormatkiOgolne.ColorMarkerUC.ucColorPicker();
            this.gbNumer = new System.Windows.Forms.GroupBox();
            this.lbNrOryginalu = new System.Windows.Forms.Label();
            this.edNrOryginalu = new System.Windows.Forms.TextBox();
            this.lbNrMotoNet = new System.Windows.Forms.Label();
            this.edNrMotonet = new System.Windows.Forms.TextBox();
            this.lbProducent = new System.Windows.Forms.Label();
            this.edProducent = new System.Windows.Forms.TextBox();
            this.lbDostawca = new System.Windows.Forms.Label();
            this.edDostawca = new System.Windows.Forms.TextBox();
            this.btDostawca = new System.Windows.Forms.Button();
            this.btDostawcaUsun = new System.Windows.Forms.Button();
            this.lbNrDostawcy = new System.Windows.Forms.Label();
            this.edNrDostawcy = new System.Windows.Forms.TextBox();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.label32 = new System.Windows.Forms.Label();
            this.edTecDocNr = new System.Windows.Forms.TextBox();
            this.label34 = new System.Windows.Forms.Label();
            this.edDlNr = new System.Windows.Forms.TextBox();
            this.pageStanCeny = new System.Windows.Forms.TabPage();
            this.gbCenyZbytu = new System.Windows.Forms.GroupBox();
            this.lbPodsCenaZbytuNetto = new System.Windows.Forms.Label();
            this.edPodstCenaZbytuNetto = new System.Windows.Forms.TextBox();
            this.cbWalutaCZb = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.edPodstCenaZbytuNettoPLN = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.lbPodsCenaZbytuBrutto = new System.Windows.Forms.Label();
            this.edPodstCenaZbytuBruttoPLN = new System.Windows.Forms.TextBox();
            this.lbStawkaVat = new System.Windows.Forms.Label();
            this.cbVat = new System.Windows.Forms.ComboBox();
            this.lbGrupaRab = new System.Windows.Forms.Label();
            this.lbMarzaNarzut = new System.Windows.Forms.Label();
            this.edMarzaNarzut = new System.Windows.Forms.TextBox();
            this.lbMarzaTyp = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.edCenaBazowa = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.chbCenaBazowa = new System.Windows.Forms.CheckBox();
            this.lbKaucja = new System.Windows.Forms.Label();
            this.edKaucja = new System.Windows.Forms.TextBox();
            this.lbWalKaucja = new System.Windows.Forms.Label();
            this.cbModyfCenDet = new System.Windows.Forms.CheckBox();
            this.lbPrzelicznikWal = new System.Windows.Forms.Label();
            this.edPrzelicznikPrefiks = new System.Windows.Forms.TextBox();
            this.pCenaSpecjalna = new System.Windows.Forms.Panel();
            this.btnChangeDiscountGroup = new System.Windows.Forms.Button();
            this.lbCenaSpecjalna = new System.Windows.Forms.Label();
            this.edCenaSpecjalna = new System.Windows.Forms.TextBox();
            this.lbWalutaSpec = new System.Windows.Forms.Label();
            this.gbIlosci = new System.Windows.Forms.GroupBox();
            this.lbIloscSprzedazna = new System.Windows.Forms.Label();
            this.edIloscSprzedazna = new System.Windows.Forms.NumericUpDown();
            this.lbIloscOpakowanie = new System.Windows.Forms.Label();
            this.edIloscOpakA = new System.Windows.Forms.NumericUpDown();
            this.lbIloscPaleta = new System.Windows.Forms.Label();
            this.edIloscPaletowa = new System.Windows.Forms.NumericUpDown();
            this.gbIlosciM = new System.Windows.Forms.GroupBox();
            this.label22 = new System.Windows.Forms.Label();
            this.edIloscOpakM = new System.Windows.Forms.NumericUpDown();
            this.gbDaneMagazynowe = new System.Windows.Forms.GroupBox();
            this.clvDaneMagazynowe = new SelroTro.Komponenty.TreeList.ContainerListView();
            this.containerListViewColumnHeader7 = new SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader();
            this.containerListViewColumnHeader8 = new SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader();
            this.containerListViewColumnHeader9 = new SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader();
            this.containerListViewColumnHeader10 = new SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader();
            this.containerListViewColumnHeader11 = new SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader();
            this.containerListViewColumnHeader12 = new SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader();
            this.containerListViewColumnHeader13 = new SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader();
            this.btDaneMagazynowe = new System.Windows.Forms.Button();
            this.btHistoria = new System.Windows.Forms.Button();
            this.btRozchody = new System.Windows.Forms.Button();
            this.pageInne = new System.Windows.Forms.TabPage();
            this.gbInne = new System.Windows.Forms.GroupBox();
            this.lbPkwiu = new System.Windows.Forms.Label();
            this.edPkwiu = new System.Windows.Forms.TextBox();
            this.lbTaryfaCelna = new System.Windows.Forms.Label();
            this.edTaryfaCelna = new System.Windows.Forms.TextBox();
            this.lbRotacja = new System.Windows.Forms.Label();
            this.edRotacja = new System.Windows.Forms.TextBox();
            this.lbKodKraju = new System.Windows.Forms.Label();
            this.edKodKraju = new System.Windows.Forms.TextBox();
            this.lbWaga = new System.Windows.Forms.Label();
            this.edWaga = new System.Windows.Forms.NumericUpDown();
            this.lbLitraz = new System.Windows.Forms.Label();
            this.numLitraz = new System.Windows.Forms.NumericUpDown();
            this.lbLitrazJed = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.cbKodGTU = new System.Windows.Forms.ComboBox();
            this.chbBezGtu = new System.Windows.Forms.CheckBox();
            this.chbMpp = new System.Windows.Forms.CheckBox();
            this.cbEkoProfit = new System.Windows.Forms.CheckBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.chbBSPV = new System.Windows.Forms.CheckBox();
            this.chbEE = new System.Windows.Forms.CheckBox();
            this.gbZastapiony = new System.Windows.Forms.GroupBox();
            this.lbPrefiksZast = new System.Windows.Forms.Label();
            this.edPrefiksZast = new System.Windows.Forms.TextBox();
            this.lbIndeksZast = new System.Windows.Forms.Label();
            this.edIndeksZast = new System.Windows.Forms.TextBox();
            this.lbNazwaZast = new System.Windows.Forms.Label();
            this.edNazwaZast = new System.Windows.Forms.TextBox();
            this.btZastepnik = new System.Windows.Forms.Button();
            this.btZastepnikUsun = new System.Windows.Forms.Button();
            this.gbUwagi = new System.Windows.Forms.GroupBox();
            this.edUwagi = new System.Windows.Forms.TextBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.lbLink = new System.Windows.Forms.LinkLabel();
            this.edLinkZewnetrzny = new System.Windows.Forms.TextBox();
            this.cbWyprzedaz = new System.Windows.Forms.CheckBox();
            this.gbWyprzedaz = new System.Windows.Forms.GroupBox();
            this.lbCenaNettoWyp = new System.Windows.Forms.Label();
            this.edCenaNettoWyp = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.lbCenaBruttoWyp = new System.Windows.Forms.Label();
            this.edCenaBruttoWyp = new System.Windows.Forms.TextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.lbDataOdWyp = new System.Windows.Forms.Label();
            this.edDataOdWyp = new System.Windows.Forms.DateTimePicker();
            this.cbDataDoWyp = new System.Windows.Forms.CheckBox();
            this.edDataDoWyp = new System.Windows.Forms.DateTimePicker();
            this.cbStanWyp = new System.Windows.Forms.CheckBox();
            this.edStanWyp = new System.Windows.Forms.NumericUpDown();
            this.cbMotoProfit = new System.Windows.Forms.CheckBox();
            this.gbMotoProfit = new System.Windows.Forms.GroupBox();
            this.lbMotoProfitBonusPH = new System.Windows.Forms.Label();
            this.edMotoProfitBonusPH = new System.Windows.Forms.NumericUpDown();
            this.lbMotoProfitBonusWar = new System.Windows.Forms.Label();
            this.edMotoProfitBonusWar = new System.Windows.Forms.NumericUpDown();
            this.cbWysylkaKurier = new System.Windows.Forms.CheckBox();
            this.cbTylkoNaFA = new System.Windows.Forms.CheckBox();
            this.cbPriorytetSprzedazy = new System.Windows.Forms.CheckBox();
            this.chbZwrot = new System.Windows.Forms.CheckBox();
            this.chbAutoWzd = new System.Windows.Forms.CheckBox();
            this.chbBaselinkerInt = new System.Windows.Forms.CheckBox();
            this.btnHelp = new System.Windows.Forms.Button();
            this.lbDataOdOpis = new System.Windows.Forms.Label();
            this.edDataOd = new System.Windows.Forms.DateTimePicker();
            this.cbDataDo = new System.Windows.Forms.CheckBox();
            this.edDataDo = new System.Windows.Forms.DateTimePicker();
            this.label4 = new System.Windows.Forms.Label();
            this.pageNumery = new System.Windows.Forms.TabPage();
            this.gbKodyKreskowe = new System.Windows.Forms.GroupBox();
            this.lvKodyKreskowe = new System.Windows.Forms.ListView();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.btDodajKod = new System.Windows.Forms.Button();
            this.btUsunKod = new System.Windows.Forms.Button();
            this.gbNumeryDodatkowe = new System.Windows.Forms.GroupBox();
            this.lvNumery = new System.Windows.Forms.ListView();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.btNumerDodaj = new System.Windows.Forms.Button();
            this.btNumerEdytuj = new System.Windows.Forms.Button();
            this.btNumerUsun = new System.Windows.Forms.Button();
            this.gbxPowiazaneNumeryDostawcy = new System.Windows.Forms.GroupBox();
            this.lvNumeryPowiazane = new System.Windows.Forms.ListView();
            this.btNowyPowiazany = new System.Windows.Forms.Button();
            this.btUsunPowiazany = new System.Windows.Forms.Button();
            this.pageZestaw = new System.Windows.Forms.TabPage();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btDodajZestaw = new System.Windows.Forms.ToolStripButton();
            this.btEdytuj = new System.Windows.Forms.ToolStripButton();
            this.btUsunPozZestawu = new System.Windows.Forms.ToolStripButton();
            this.btUsunZestaw = new System.Windows.Forms.ToolStripButton();
            this.clvSkladoweZestawu = new SelroTro.Komponenty.TreeList.ContainerListView();
            this.containerListViewColumnHeader1 = new SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader();
            this.containerListViewColumnHeader2 = new SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader();
            this.containerListViewColumnHeader3 = new SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader();
            this.containerListViewColumnHeader4 = new SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader();
            this.containerListViewColumnHeader5 = new SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader();
            this.containerListViewColumnHeader6 = new SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.lbZestawIloscEl = new System.Windows.Forms.Label();
            this.edIloscEl = new System.Windows.Forms.TextBox();
            this.lbZestawIloscSzt = new System.Windows.Forms.Label();
            this.edIloscSzt = new System.Windows.Forms.TextBox();
            this.kLinia1 = new SelroTro.Komponenty.kLinia();
            this.pCenyZestawu = new System.Windows.Forms.Panel();
            this.label9 = new System.Windows.Forms.Label();
            this.edIloscZest = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.edCenaZakupuZest = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.edDetalZest = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.gbZestawAktualizacjaCen = new System.Windows.Forms.GroupBox();
            this.label10 = new System.Windows.Forms.Label();
            this.pZestawCenaZakupu = new System.Windows.Forms.Panel();
            this.cbCenaZestZak = new System.Windows.Forms.CheckBox();
            this.pZestawCenaZbytu = new System.Windows.Forms.Panel();
            this.cbCenaZestZb = new System.Windows.Forms.CheckBox();
            this.pageRegeneracja = new System.Windows.Forms.TabPage();
            this.gbDaneOgolneReg = new System.Windows.Forms.GroupBox();
            this.label16 = new System.Windows.Forms.Label();
            this.edRegPrefiks = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.edRegIndeks = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.edRegNazwa = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.edRegOpis = new System.Windows.Forms.TextBox();
            this.gbCenaZbytuReg = new System.Windows.Forms.GroupBox();
            this.label11 = new System.Windows.Forms.Label();
            this.edRegCenaZbytuNetto = new System.Windows.Forms.TextBox();
            this.cbRegWalutaZbytu = new System.Windows.Forms.ComboBox();
            this.label20 = new System.Windows.Forms.Label();
            this.edRegCenaZbytuNettoPLN = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.edRegCenaZbytuBrutto = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.cbRegStawkaVat = new System.Windows.Forms.ComboBox();
            this.label23 = new System.Windows.Forms.Label();
            this.edRegMarza = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.lvNumeryPowReg = new System.Windows.Forms.ListView();
            this.btNowyPowReg = new System.Windows.Forms.Button();
            this.btUsunPowReg = new System.Windows.Forms.Button();
            this.gbDaneMagReg = new System.Windows.Forms.GroupBox();
            this.clvRegDaneMagazynowe = new SelroTro.Komponenty.TreeList.ContainerListView();
            this.containerListViewColumnHeader14 = new SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader();
            this.containerListViewColumnHeader15 = new SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader();
            this.containerListViewColumnHeader16 = new SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader();
            this.containerListViewColumnHeader17 = new SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader();
            this.containerListViewColumnHeader19 = new SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader();
            this.containerListViewColumnHeader18 = new SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader();
            this.btDaneMagazynoweReg = new System.Windows.Forms.Button();
            this.pageDaneKatalogowe = new System.Windows.Forms.TabPage();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.pbDaneKatalogoweProgress = new System.Windows.Forms.PictureBox();
            this.lbDaneKatalogoweInfoBrak = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.btKatalogSzczegoly = new System.Windows.Forms.PictureBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.lvKatalogParametry = new System.Windows.Forms.ListView();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.lvPDF = new System.Windows.Forms.ListView();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.pbKatalogGrafika = new System.Windows.Forms.PictureBox();
            this.lvKatalogGrafikaLista = new System.Windows.Forms.ListView();
            this.pageAktualizacja = new System.Windows.Forms.TabPage();
            this.checkBox_AutomatycznaAktualizacja = new System.Windows.Forms.CheckBox();
            this.grBxElementyDoAktualizacji = new System.Windows.Forms.GroupBox();
            this.checkedListBox_ElementyDoAktualizacji = new System.Windows.Forms.CheckedListBox();
            this.btZapisz = new System.Windows.Forms.Button();
            this.btAnuluj = new System.Windows.Forms.Button();
            this.contextMenuStrip1.SuspendLayout();
            this.tcArtykulyInfo.SuspendLayout();
            this.pageOgolne.SuspendLayout();
            this.gbDaneOgolne.SuspendLayout();
            this.gbTypTowaru.SuspendLayout();
            this.gbColorPicker.SuspendLayout();
            this.gbNumer.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.pageStanCeny.SuspendLayout();
            this.gbCenyZbytu.SuspendLayout();
            this.pCenaSpecjalna.SuspendLayout();
            this.gbIlosci.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edIloscSprzedazna)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edIloscOpakA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edIloscPaletowa)).BeginInit();
            this.gbIlosciM.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edIloscOpakM)).BeginInit();
            this.gbDaneMagazynowe.SuspendLayout();
            this.pageInne.SuspendLayout();
            this.gbInne.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edWaga)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numLitraz)).BeginInit();
            this.groupBox7.SuspendLayout();
            this.gbZastapiony.SuspendLayout();
            this.gbUwagi.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.gbWyprzedaz.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edStanWyp)).BeginInit();
            this.gbMotoProfit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edMotoProfitBonusPH)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edMotoProfitBonusWar)).BeginInit();
            this.pageNumery.SuspendLayout();
            this.gbKodyKreskowe.SuspendLayout();
            this.gbNumeryDodatkowe.SuspendLayout();
            this.gbxPowiazaneNumeryDostawcy.SuspendLayout();
            this.pageZestaw.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.pCenyZestawu.SuspendLayout();
            this.gbZestawAktualizacjaCen.SuspendLayout();
            this.pZestawCenaZakupu.SuspendLayout();
            this.pZestawCenaZbytu.SuspendLayout();
            this.pageRegeneracja.SuspendLayout();
            this.gbDaneOgolneReg.SuspendLayout();
            this.gbCenaZbytuReg.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.gbDaneMagReg.SuspendLayout();
            this.pageDaneKatalogowe.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbDaneKatalogoweProgress)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btKatalogSzczegoly)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbKatalogGrafika)).BeginInit();
            this.pageAktualizacja.SuspendLayout();
            this.grBxElementyDoAktualizacji.SuspendLayout();
            this.SuspendLayout();
            // 
            // bwDaneKatalogowe
            // 
            this.bwDaneKatalogowe.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwDaneKatalogowe_DoWork);
            this.bwDaneKatalogowe.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bwDaneKatalogowe_RunWorkerCompleted);
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(64, 64);
            // 
            // imageList2
            // 
            this.imageList2.ImageSize = new System.Drawing.Size(32, 32);
            this.imageList2.Images.Add(global::SelroTro.Artykuly.Properties.Resources.btKatalogSzczegoly);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.kopiujDoSchowkaToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(100, 25);
            // 
            // kopiujDoSchowkaToolStripMenuItem
            // 
            this.kopiujDoSchowkaToolStripMenuItem.Name = "kopiujDoSchowkaToolStripMenuItem";
            this.kopiujDoSchowkaToolStripMenuItem.Text = "Kopiuj do schowka";
            // 
            // tcArtykulyInfo
            // 
            this.tcArtykulyInfo.Controls.Add(this.pageOgolne);
            this.tcArtykulyInfo.Controls.Add(this.pageStanCeny);
            this.tcArtykulyInfo.Controls.Add(this.pageInne);
            this.tcArtykulyInfo.Controls.Add(this.pageNumery);
            this.tcArtykulyInfo.Controls.Add(this.pageZestaw);
            this.tcArtykulyInfo.Controls.Add(this.pageRegeneracja);
            this.tcArtykulyInfo.Controls.Add(this.pageDaneKatalogowe);
            this.tcArtykulyInfo.Controls.Add(this.pageAktualizacja);
            this.tcArtykulyInfo.Location = new System.Drawing.Point(5, 5);
            this.tcArtykulyInfo.Name = "tcArtykulyInfo";
            this.tcArtykulyInfo.Size = new System.Drawing.Size(780, 545);
            this.tcArtykulyInfo.TabIndex = 0;
            this.tcArtykulyInfo.SelectedIndexChanged += new System.EventHandler(this.tcArtykulyInfo_SelectedIndexChanged);
            // 
            // pageOgolne
            // 
            this.pageOgolne.Controls.Add(this.gbDaneOgolne);
            this.pageOgolne.Controls.Add(this.gbTypTowaru);
            this.pageOgolne.Controls.Add(this.gbColorPicker);
            this.pageOgolne.Controls.Add(this.gbNumer);
            this.pageOgolne.Controls.Add(this.groupBox9);
            this.pageOgolne.Name = "pageOgolne";
            this.pageOgolne.TabIndex = 0;
            this.pageOgolne.Text = "Ogólne";
            // 
            // gbDaneOgolne
            // 
            this.gbDaneOgolne.Controls.Add(this.lbPrefiks);
            this.gbDaneOgolne.Controls.Add(this.cbPrefiks);
            this.gbDaneOgolne.Controls.Add(this.lbOpisPref);
            this.gbDaneOgolne.Controls.Add(this.lbOpisOpis);
            this.gbDaneOgolne.Controls.Add(this.lbIndeks);
            this.gbDaneOgolne.Controls.Add(this.edIndeks);
            this.gbDaneOgolne.Controls.Add(this.lbIndeks2);
            this.gbDaneOgolne.Controls.Add(this.edIndeks2);
            this.gbDaneOgolne.Controls.Add(this.lbNazwa);
            this.gbDaneOgolne.Controls.Add(this.edNazwa);
            this.gbDaneOgolne.Controls.Add(this.lbOpis);
            this.gbDaneOgolne.Controls.Add(this.edOpis);
            this.gbDaneOgolne.Controls.Add(this.lbJM);
            this.gbDaneOgolne.Controls.Add(this.cbJedMiary);
            this.gbDaneOgolne.Controls.Add(this.lbOpiekun);
            this.gbDaneOgolne.Controls.Add(this.cbMenager);
            this.gbDaneOgolne.Controls.Add(this.lbDataUtworzenia);
            this.gbDaneOgolne.Controls.Add(this.edDataUtworzenia);
            this.gbDaneOgolne.Controls.Add(this.lbUtworzylOpis);
            this.gbDaneOgolne.Controls.Add(this.lbUtworzyl);
            this.gbDaneOgolne.Controls.Add(this.chbAktywny);
            this.gbDaneOgolne.Controls.Add(this.chbOferowany);
            this.gbDaneOgolne.Location = new System.Drawing.Point(5, 5);
            this.gbDaneOgolne.Name = "gbDaneOgolne";
            this.gbDaneOgolne.Size = new System.Drawing.Size(480, 215);
            this.gbDaneOgolne.TabIndex = 0;
            this.gbDaneOgolne.Text = "Dane ogólne";
            // 
            // lbPrefiks
            // 
            this.lbPrefiks.AutoSize = true;
            this.lbPrefiks.Location = new System.Drawing.Point(10, 23);
            this.lbPrefiks.Name = "lbPrefiks";
            this.lbPrefiks.Size = new System.Drawing.Size(43, 17);
            this.lbPrefiks.TabIndex = 0;
            this.lbPrefiks.Text = "Prefiks:";
            // 
            // cbPrefiks
            // 
            this.cbPrefiks.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPrefiks.Location = new System.Drawing.Point(120, 20);
            this.cbPrefiks.Name = "cbPrefiks";
            this.cbPrefiks.Size = new System.Drawing.Size(90, 21);
            this.cbPrefiks.TabIndex = 1;
            // 
            // lbOpisPref
            // 
            this.lbOpisPref.AutoSize = true;
            this.lbOpisPref.Location = new System.Drawing.Point(215, 23);
            this.lbOpisPref.Name = "lbOpisPref";
            this.lbOpisPref.Size = new System.Drawing.Size(43, 17);
            this.lbOpisPref.TabIndex = 2;
            this.lbOpisPref.Text = "Prefiks:";
            // 
            // lbOpisOpis
            // 
            this.lbOpisOpis.AutoSize = true;
            this.lbOpisOpis.Location = new System.Drawing.Point(270, 23);
            this.lbOpisOpis.Name = "lbOpisOpis";
            this.lbOpisOpis.Size = new System.Drawing.Size(0, 16);
            this.lbOpisOpis.TabIndex = 3;
            // 
            // lbIndeks
            // 
            this.lbIndeks.AutoSize = true;
            this.lbIndeks.Location = new System.Drawing.Point(10, 50);
            this.lbIndeks.Name = "lbIndeks";
            this.lbIndeks.Size = new System.Drawing.Size(43, 17);
            this.lbIndeks.TabIndex = 4;
            this.lbIndeks.Text = "Indeks:";
            // 
            // edIndeks
            // 
            this.edIndeks.Location = new System.Drawing.Point(120, 47);
            this.edIndeks.Name = "edIndeks";
            this.edIndeks.Size = new System.Drawing.Size(150, 20);
            this.edIndeks.TabIndex = 5;
            // 
            // lbIndeks2
            // 
            this.lbIndeks2.AutoSize = true;
            this.lbIndeks2.Location = new System.Drawing.Point(270, 50);
            this.lbIndeks2.Name = "lbIndeks2";
            this.lbIndeks2.Size = new System.Drawing.Size(53, 17);
            this.lbIndeks2.TabIndex = 6;
            this.lbIndeks2.Text = "Indeks 2:";
            // 
            // edIndeks2
            // 
            this.edIndeks2.Location = new System.Drawing.Point(330, 47);
            this.edIndeks2.Name = "edIndeks2";
            this.edIndeks2.Size = new System.Drawing.Size(130, 20);
            this.edIndeks2.TabIndex = 7;
            // 
            // lbNazwa
            // 
            this.lbNazwa.AutoSize = true;
            this.lbNazwa.Location = new System.Drawing.Point(10, 77);
            this.lbNazwa.Name = "lbNazwa";
            this.lbNazwa.Size = new System.Drawing.Size(44, 17);
            this.lbNazwa.TabIndex = 8;
            this.lbNazwa.Text = "Nazwa:";
            // 
            // edNazwa
            // 
            this.edNazwa.Location = new System.Drawing.Point(120, 74);
            this.edNazwa.Name = "edNazwa";
            this.edNazwa.Size = new System.Drawing.Size(350, 20);
            this.edNazwa.TabIndex = 9;
            // 
            // lbOpis
            // 
            this.lbOpis.AutoSize = true;
            this.lbOpis.Location = new System.Drawing.Point(10, 104);
            this.lbOpis.Name = "lbOpis";
            this.lbOpis.Size = new System.Drawing.Size(32, 17);
            this.lbOpis.TabIndex = 10;
            this.lbOpis.Text = "Opis:";
            // 
            // edOpis
            // 
            this.edOpis.Location = new System.Drawing.Point(120, 101);
            this.edOpis.Name = "edOpis";
            this.edOpis.Size = new System.Drawing.Size(350, 20);
            this.edOpis.TabIndex = 11;
            // 
            // lbJM
            // 
            this.lbJM.AutoSize = true;
            this.lbJM.Location = new System.Drawing.Point(10, 131);
            this.lbJM.Name = "lbJM";
            this.lbJM.Size = new System.Drawing.Size(69, 17);
            this.lbJM.TabIndex = 12;
            this.lbJM.Text = "Jedn. miary:";
            // 
            // cbJedMiary
            // 
            this.cbJedMiary.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbJedMiary.Location = new System.Drawing.Point(120, 128);
            this.cbJedMiary.Name = "cbJedMiary";
            this.cbJedMiary.Size = new System.Drawing.Size(90, 21);
            this.cbJedMiary.TabIndex = 13;
            // 
            // lbOpiekun
            // 
            this.lbOpiekun.AutoSize = true;
            this.lbOpiekun.Location = new System.Drawing.Point(215, 131);
            this.lbOpiekun.Name = "lbOpiekun";
            this.lbOpiekun.Size = new System.Drawing.Size(53, 17);
            this.lbOpiekun.TabIndex = 14;
            this.lbOpiekun.Text = "Opiekun:";
            // 
            // cbMenager
            // 
            this.cbMenager.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMenager.Location = new System.Drawing.Point(280, 128);
            this.cbMenager.Name = "cbMenager";
            this.cbMenager.Size = new System.Drawing.Size(190, 21);
            this.cbMenager.TabIndex = 15;
            // 
            // lbDataUtworzenia
            // 
            this.lbDataUtworzenia.AutoSize = true;
            this.lbDataUtworzenia.Location = new System.Drawing.Point(10, 161);
            this.lbDataUtworzenia.Name = "lbDataUtworzenia";
            this.lbDataUtworzenia.Size = new System.Drawing.Size(66, 17);
            this.lbDataUtworzenia.TabIndex = 16;
            this.lbDataUtworzenia.Text = "Utworzony:";
            // 
            // edDataUtworzenia
            // 
            this.edDataUtworzenia.AutoSize = true;
            this.edDataUtworzenia.Location = new System.Drawing.Point(120, 158);
            this.edDataUtworzenia.Name = "edDataUtworzenia";
            this.edDataUtworzenia.Size = new System.Drawing.Size(0, 16);
            this.edDataUtworzenia.TabIndex = 17;
            // 
            // lbUtworzylOpis
            // 
            this.lbUtworzylOpis.AutoSize = true;
            this.lbUtworzylOpis.Location = new System.Drawing.Point(215, 161);
            this.lbUtworzylOpis.Name = "lbUtworzylOpis";
            this.lbUtworzylOpis.Size = new System.Drawing.Size(56, 17);
            this.lbUtworzylOpis.TabIndex = 18;
            this.lbUtworzylOpis.Text = "Utworzył:";
            // 
            // lbUtworzyl
            // 
            this.lbUtworzyl.AutoSize = true;
            this.lbUtworzyl.Location = new System.Drawing.Point(280, 158);
            this.lbUtworzyl.Name = "lbUtworzyl";
            this.lbUtworzyl.Size = new System.Drawing.Size(0, 16);
            this.lbUtworzyl.TabIndex = 19;
            // 
            // chbAktywny
            // 
            this.chbAktywny.AutoSize = true;
            this.chbAktywny.Location = new System.Drawing.Point(120, 185);
            this.chbAktywny.Name = "chbAktywny";
            this.chbAktywny.Size = new System.Drawing.Size(76, 18);
            this.chbAktywny.TabIndex = 20;
            this.chbAktywny.Text = "Aktywny";
            // 
            // chbOferowany
            // 
            this.chbOferowany.AutoSize = true;
            this.chbOferowany.Location = new System.Drawing.Point(215, 185);
            this.chbOferowany.Name = "chbOferowany";
            this.chbOferowany.Size = new System.Drawing.Size(89, 18);
            this.chbOferowany.TabIndex = 21;
            this.chbOferowany.Text = "Oferowany";
            // 
            // gbTypTowaru
            // 
            this.gbTypTowaru.Controls.Add(this.rbTowar);
            this.gbTypTowaru.Controls.Add(this.rbUsluga);
            this.gbTypTowaru.Controls.Add(this.rbReklama);
            this.gbTypTowaru.Controls.Add(this.rbZestaw);
            this.gbTypTowaru.Controls.Add(this.chbRegeneracja);
            this.gbTypTowaru.Location = new System.Drawing.Point(490, 5);
            this.gbTypTowaru.Name = "gbTypTowaru";
            this.gbTypTowaru.Size = new System.Drawing.Size(275, 130);
            this.gbTypTowaru.TabIndex = 1;
            this.gbTypTowaru.Text = "Typ towaru";
            // 
            // rbTowar
            // 
            this.rbTowar.AutoSize = true;
            this.rbTowar.Location = new System.Drawing.Point(10, 20);
            this.rbTowar.Name = "rbTowar";
            this.rbTowar.Size = new System.Drawing.Size(104, 24);
            this.rbTowar.TabIndex = 0;
            this.rbTowar.Text = "Towar";
            this.rbTowar.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged);
            // 
            // rbUsluga
            // 
            this.rbUsluga.AutoSize = true;
            this.rbUsluga.Location = new System.Drawing.Point(10, 45);
            this.rbUsluga.Name = "rbUsluga";
            this.rbUsluga.Size = new System.Drawing.Size(104, 24);
            this.rbUsluga.TabIndex = 1;
            this.rbUsluga.Text = "Usługa";
            this.rbUsluga.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged);
            // 
            // rbReklama
            // 
            this.rbReklama.AutoSize = true;
            this.rbReklama.Location = new System.Drawing.Point(10, 70);
            this.rbReklama.Name = "rbReklama";
            this.rbReklama.Size = new System.Drawing.Size(104, 24);
            this.rbReklama.TabIndex = 2;
            this.rbReklama.Text = "Reklama";
            this.rbReklama.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged);
            // 
            // rbZestaw
            // 
            this.rbZestaw.AutoSize = true;
            this.rbZestaw.Location = new System.Drawing.Point(10, 95);
            this.rbZestaw.Name = "rbZestaw";
            this.rbZestaw.Size = new System.Drawing.Size(104, 24);
            this.rbZestaw.TabIndex = 3;
            this.rbZestaw.Text = "Zestaw";
            this.rbZestaw.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged);
            // 
            // chbRegeneracja
            // 
            this.chbRegeneracja.AutoSize = true;
            this.chbRegeneracja.Enabled = false;
            this.chbRegeneracja.Location = new System.Drawing.Point(130, 20);
            this.chbRegeneracja.Name = "chbRegeneracja";
            this.chbRegeneracja.Size = new System.Drawing.Size(114, 18);
            this.chbRegeneracja.TabIndex = 4;
            this.chbRegeneracja.Text = "Ma regenerację";
            // 
            // gbColorPicker
            // 
            this.gbColorPicker.Controls.Add(this.ucArticleColor);
            this.gbColorPicker.Location = new System.Drawing.Point(490, 140);
            this.gbColorPicker.Name = "gbColorPicker";
            this.gbColorPicker.Size = new System.Drawing.Size(275, 75);
            this.gbColorPicker.TabIndex = 2;
            this.gbColorPicker.Text = "Kolor znacznika";
            // 
            // ucArticleColor
            // 
            this.ucArticleColor.Location = new System.Drawing.Point(10, 25);
            this.ucArticleColor.Name = "ucArticleColor";
            this.ucArticleColor.Size = new System.Drawing.Size(224, 30);
            this.ucArticleColor.TabIndex = 0;
            // 
            // gbNumer
            // 
            this.gbNumer.Controls.Add(this.lbNrOryginalu);
            this.gbNumer.Controls.Add(this.edNrOryginalu);
            this.gbNumer.Controls.Add(this.lbNrMotoNet);
            this.gbNumer.Controls.Add(this.edNrMotonet);
            this.gbNumer.Controls.Add(this.lbProducent);
            this.gbNumer.Controls.Add(this.edProducent);
            this.gbNumer.Controls.Add(this.lbDostawca);
            this.gbNumer.Controls.Add(this.edDostawca);
            this.gbNumer.Controls.Add(this.btDostawca);
            this.gbNumer.Controls.Add(this.btDostawcaUsun);
            this.gbNumer.Controls.Add(this.lbNrDostawcy);
            this.gbNumer.Controls.Add(this.edNrDostawcy);
            this.gbNumer.Location = new System.Drawing.Point(5, 225);
            this.gbNumer.Name = "gbNumer";
            this.gbNumer.Size = new System.Drawing.Size(480, 160);
            this.gbNumer.TabIndex = 3;
            this.gbNumer.Text = "Numery";
            // 
            // lbNrOryginalu
            // 
            this.lbNrOryginalu.AutoSize = true;
            this.lbNrOryginalu.Location = new System.Drawing.Point(10, 23);
            this.lbNrOryginalu.Name = "lbNrOryginalu";
            this.lbNrOryginalu.Size = new System.Drawing.Size(76, 17);
            this.lbNrOryginalu.TabIndex = 0;
            this.lbNrOryginalu.Text = "Nr oryginału:";
            // 
            // edNrOryginalu
            // 
            this.edNrOryginalu.Location = new System.Drawing.Point(120, 20);
            this.edNrOryginalu.Name = "edNrOryginalu";
            this.edNrOryginalu.Size = new System.Drawing.Size(200, 20);
            this.edNrOryginalu.TabIndex = 1;
            // 
            // lbNrMotoNet
            // 
            this.lbNrMotoNet.AutoSize = true;
            this.lbNrMotoNet.Location = new System.Drawing.Point(10, 50);
            this.lbNrMotoNet.Name = "lbNrMotoNet";
            this.lbNrMotoNet.Size = new System.Drawing.Size(68, 17);
            this.lbNrMotoNet.TabIndex = 2;
            this.lbNrMotoNet.Text = "Nr Motonet:";
            // 
            // edNrMotonet
            // 
            this.edNrMotonet.Location = new System.Drawing.Point(120, 47);
            this.edNrMotonet.Name = "edNrMotonet";
            this.edNrMotonet.Size = new System.Drawing.Size(200, 20);
            this.edNrMotonet.TabIndex = 3;
            // 
            // lbProducent
            // 
            this.lbProducent.AutoSize = true;
            this.lbProducent.Location = new System.Drawing.Point(10, 77);
            this.lbProducent.Name = "lbProducent";
            this.lbProducent.Size = new System.Drawing.Size(62, 17);
            this.lbProducent.TabIndex = 4;
            this.lbProducent.Text = "Producent:";
            // 
            // edProducent
            // 
            this.edProducent.Location = new System.Drawing.Point(120, 74);
            this.edProducent.Name = "edProducent";
            this.edProducent.Size = new System.Drawing.Size(200, 20);
            this.edProducent.TabIndex = 5;
            // 
            // lbDostawca
            // 
            this.lbDostawca.AutoSize = true;
            this.lbDostawca.Location = new System.Drawing.Point(10, 104);
            this.lbDostawca.Name = "lbDostawca";
            this.lbDostawca.Size = new System.Drawing.Size(61, 17);
            this.lbDostawca.TabIndex = 6;
            this.lbDostawca.Text = "Dostawca:";
            // 
            // edDostawca
            // 
            this.edDostawca.Location = new System.Drawing.Point(120, 101);
            this.edDostawca.Name = "edDostawca";
            this.edDostawca.Size = new System.Drawing.Size(200, 20);
            this.edDostawca.TabIndex = 7;
            // 
            // btDostawca
            // 
            this.btDostawca.Location = new System.Drawing.Point(325, 100);
            this.btDostawca.Name = "btDostawca";
            this.btDostawca.Size = new System.Drawing.Size(30, 23);
            this.btDostawca.TabIndex = 8;
            this.btDostawca.Text = "...";
            // 
            // btDostawcaUsun
            // 
            this.btDostawcaUsun.Location = new System.Drawing.Point(360, 100);
            this.btDostawcaUsun.Name = "btDostawcaUsun";
            this.btDostawcaUsun.Size = new System.Drawing.Size(30, 23);
            this.btDostawcaUsun.TabIndex = 9;
            this.btDostawcaUsun.Text = "X";
            // 
            // lbNrDostawcy
            // 
            this.lbNrDostawcy.AutoSize = true;
            this.lbNrDostawcy.Location = new System.Drawing.Point(10, 131);
            this.lbNrDostawcy.Name = "lbNrDostawcy";
            this.lbNrDostawcy.Size = new System.Drawing.Size(75, 17);
            this.lbNrDostawcy.TabIndex = 10;
            this.lbNrDostawcy.Text = "Nr dostawcy:";
            // 
            // edNrDostawcy
            // 
            this.edNrDostawcy.Location = new System.Drawing.Point(120, 128);
            this.edNrDostawcy.Name = "edNrDostawcy";
            this.edNrDostawcy.Size = new System.Drawing.Size(200, 20);
            this.edNrDostawcy.TabIndex = 11;
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.label32);
            this.groupBox9.Controls.Add(this.edTecDocNr);
            this.groupBox9.Controls.Add(this.label34);
            this.groupBox9.Controls.Add(this.edDlNr);
            this.groupBox9.Location = new System.Drawing.Point(490, 225);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(275, 80);
            this.groupBox9.TabIndex = 4;
            this.groupBox9.Text = "TecDoc / DL";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(10, 23);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(62, 17);
            this.label32.TabIndex = 0;
            this.label32.Text = "Nr TecDoc:";
            // 
            // edTecDocNr
            // 
            this.edTecDocNr.Location = new System.Drawing.Point(90, 20);
            this.edTecDocNr.Name = "edTecDocNr";
            this.edTecDocNr.Size = new System.Drawing.Size(170, 20);
            this.edTecDocNr.TabIndex = 1;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(10, 50);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(37, 17);
            this.label34.TabIndex = 2;
            this.label34.Text = "Nr DL:";
            // 
            // edDlNr
            // 
            this.edDlNr.Location = new System.Drawing.Point(90, 47);
            this.edDlNr.Name = "edDlNr";
            this.edDlNr.Size = new System.Drawing.Size(170, 20);
            this.edDlNr.TabIndex = 3;
            // 
            // pageStanCeny
            // 
            this.pageStanCeny.Controls.Add(this.gbCenyZbytu);
            this.pageStanCeny.Controls.Add(this.gbIlosci);
            this.pageStanCeny.Controls.Add(this.gbIlosciM);
            this.pageStanCeny.Controls.Add(this.gbDaneMagazynowe);
            this.pageStanCeny.Name = "pageStanCeny";
            this.pageStanCeny.TabIndex = 1;
            this.pageStanCeny.Text = "Stan i ceny";
            // 
            // gbCenyZbytu
            // 
            this.gbCenyZbytu.Controls.Add(this.lbPodsCenaZbytuNetto);
            this.gbCenyZbytu.Controls.Add(this.edPodstCenaZbytuNetto);
            this.gbCenyZbytu.Controls.Add(this.cbWalutaCZb);
            this.gbCenyZbytu.Controls.Add(this.label6);
            this.gbCenyZbytu.Controls.Add(this.edPodstCenaZbytuNettoPLN);
            this.gbCenyZbytu.Controls.Add(this.label18);
            this.gbCenyZbytu.Controls.Add(this.lbPodsCenaZbytuBrutto);
            this.gbCenyZbytu.Controls.Add(this.edPodstCenaZbytuBruttoPLN);
            this.gbCenyZbytu.Controls.Add(this.lbStawkaVat);
            this.gbCenyZbytu.Controls.Add(this.cbVat);
            this.gbCenyZbytu.Controls.Add(this.lbGrupaRab);
            this.gbCenyZbytu.Controls.Add(this.lbMarzaNarzut);
            this.gbCenyZbytu.Controls.Add(this.edMarzaNarzut);
            this.gbCenyZbytu.Controls.Add(this.lbMarzaTyp);
            this.gbCenyZbytu.Controls.Add(this.label27);
            this.gbCenyZbytu.Controls.Add(this.edCenaBazowa);
            this.gbCenyZbytu.Controls.Add(this.label15);
            this.gbCenyZbytu.Controls.Add(this.chbCenaBazowa);
            this.gbCenyZbytu.Controls.Add(this.lbKaucja);
            this.gbCenyZbytu.Controls.Add(this.edKaucja);
            this.gbCenyZbytu.Controls.Add(this.lbWalKaucja);
            this.gbCenyZbytu.Controls.Add(this.cbModyfCenDet);
            this.gbCenyZbytu.Controls.Add(this.lbPrzelicznikWal);
            this.gbCenyZbytu.Controls.Add(this.edPrzelicznikPrefiks);
            this.gbCenyZbytu.Controls.Add(this.pCenaSpecjalna);
            this.gbCenyZbytu.Controls.Add(this.btnChangeDiscountGroup);
            this.gbCenyZbytu.Location = new System.Drawing.Point(5, 5);
            this.gbCenyZbytu.Name = "gbCenyZbytu";
            this.gbCenyZbytu.Size = new System.Drawing.Size(480, 250);
            this.gbCenyZbytu.TabIndex = 0;
            this.gbCenyZbytu.Text = "Ceny zbytu";
            // 
            // btnChangeDiscountGroup
            // 
            this.btnChangeDiscountGroup.Location = new System.Drawing.Point(425, 131);
            this.btnChangeDiscountGroup.Name = "btnChangeDiscountGroup";
            this.btnChangeDiscountGroup.Size = new System.Drawing.Size(30, 24);
            this.btnChangeDiscountGroup.TabIndex = 25;
            this.btnChangeDiscountGroup.Text = "...";
            this.btnChangeDiscountGroup.Click += new System.EventHandler(this.btnChangeDiscountGroup_Click);
            // 
            // lbPodsCenaZbytuNetto
            // 
            this.lbPodsCenaZbytuNetto.AutoSize = true;
            this.lbPodsCenaZbytuNetto.Location = new System.Drawing.Point(10, 23);
            this.lbPodsCenaZbytuNetto.Name = "lbPodsCenaZbytuNetto";
            this.lbPodsCenaZbytuNetto.Size = new System.Drawing.Size(68, 17);
            this.lbPodsCenaZbytuNetto.TabIndex = 0;
            this.lbPodsCenaZbytuNetto.Text = "Cena netto:";
            // 
            // edPodstCenaZbytuNetto
            // 
            this.edPodstCenaZbytuNetto.Location = new System.Drawing.Point(140, 20);
            this.edPodstCenaZbytuNetto.Name = "edPodstCenaZbytuNetto";
            this.edPodstCenaZbytuNetto.Size = new System.Drawing.Size(100, 20);
            this.edPodstCenaZbytuNetto.TabIndex = 1;
            this.edPodstCenaZbytuNetto.Leave += new System.EventHandler(this.edPodstCenaZbytu_Leave);
            // 
            // cbWalutaCZb
            // 
            this.cbWalutaCZb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbWalutaCZb.Location = new System.Drawing.Point(245, 20);
            this.cbWalutaCZb.Name = "cbWalutaCZb";
            this.cbWalutaCZb.Size = new System.Drawing.Size(65, 21);
            this.cbWalutaCZb.TabIndex = 2;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(10, 50);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(92, 17);
            this.label6.TabIndex = 3;
            this.label6.Text = "Cena netto PLN:";
            // 
            // edPodstCenaZbytuNettoPLN
            // 
            this.edPodstCenaZbytuNettoPLN.BackColor = System.Drawing.SystemColors.Control;
            this.edPodstCenaZbytuNettoPLN.Location = new System.Drawing.Point(140, 47);
            this.edPodstCenaZbytuNettoPLN.Name = "edPodstCenaZbytuNettoPLN";
            this.edPodstCenaZbytuNettoPLN.ReadOnly = true;
            this.edPodstCenaZbytuNettoPLN.Size = new System.Drawing.Size(100, 20);
            this.edPodstCenaZbytuNettoPLN.TabIndex = 4;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(245, 50);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(24, 17);
            this.label18.TabIndex = 5;
            this.label18.Text = "PLN";
            // 
            // lbPodsCenaZbytuBrutto
            // 
            this.lbPodsCenaZbytuBrutto.AutoSize = true;
            this.lbPodsCenaZbytuBrutto.Location = new System.Drawing.Point(10, 77);
            this.lbPodsCenaZbytuBrutto.Name = "lbPodsCenaZbytuBrutto";
            this.lbPodsCenaZbytuBrutto.Size = new System.Drawing.Size(97, 17);
            this.lbPodsCenaZbytuBrutto.TabIndex = 6;
            this.lbPodsCenaZbytuBrutto.Text = "Cena brutto PLN:";
            // 
            // edPodstCenaZbytuBruttoPLN
            // 
            this.edPodstCenaZbytuBruttoPLN.Location = new System.Drawing.Point(140, 74);
            this.edPodstCenaZbytuBruttoPLN.Name = "edPodstCenaZbytuBruttoPLN";
            this.edPodstCenaZbytuBruttoPLN.Size = new System.Drawing.Size(100, 20);
            this.edPodstCenaZbytuBruttoPLN.TabIndex = 7;
            this.edPodstCenaZbytuBruttoPLN.Leave += new System.EventHandler(this.edPodstCenaZbytu_Leave);
            // 
            // lbStawkaVat
            // 
            this.lbStawkaVat.AutoSize = true;
            this.lbStawkaVat.Location = new System.Drawing.Point(10, 104);
            this.lbStawkaVat.Name = "lbStawkaVat";
            this.lbStawkaVat.Size = new System.Drawing.Size(70, 17);
            this.lbStawkaVat.TabIndex = 8;
            this.lbStawkaVat.Text = "Stawka VAT:";
            // 
            // cbVat
            // 
            this.cbVat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbVat.Location = new System.Drawing.Point(140, 101);
            this.cbVat.Name = "cbVat";
            this.cbVat.Size = new System.Drawing.Size(100, 21);
            this.cbVat.TabIndex = 9;
            // 
            // lbGrupaRab
            // 
            this.lbGrupaRab.AutoSize = true;
            this.lbGrupaRab.Location = new System.Drawing.Point(10, 134);
            this.lbGrupaRab.Name = "lbGrupaRab";
            this.lbGrupaRab.Size = new System.Drawing.Size(98, 17);
            this.lbGrupaRab.TabIndex = 10;
            this.lbGrupaRab.Text = "Grupa rabatowa:";
            // 
            // lbMarzaNarzut
            // 
            this.lbMarzaNarzut.AutoSize = true;
            this.lbMarzaNarzut.Location = new System.Drawing.Point(10, 165);
            this.lbMarzaNarzut.Name = "lbMarzaNarzut";
            this.lbMarzaNarzut.Size = new System.Drawing.Size(41, 17);
            this.lbMarzaNarzut.TabIndex = 11;
            this.lbMarzaNarzut.Text = "Marża:";
            // 
            // edMarzaNarzut
            // 
            this.edMarzaNarzut.BackColor = System.Drawing.SystemColors.Control;
            this.edMarzaNarzut.Location = new System.Drawing.Point(140, 162);
            this.edMarzaNarzut.Name = "edMarzaNarzut";
            this.edMarzaNarzut.ReadOnly = true;
            this.edMarzaNarzut.Size = new System.Drawing.Size(100, 20);
            this.edMarzaNarzut.TabIndex = 12;
            // 
            // lbMarzaTyp
            // 
            this.lbMarzaTyp.AutoSize = true;
            this.lbMarzaTyp.Location = new System.Drawing.Point(245, 165);
            this.lbMarzaTyp.Name = "lbMarzaTyp";
            this.lbMarzaTyp.Size = new System.Drawing.Size(13, 17);
            this.lbMarzaTyp.TabIndex = 13;
            this.lbMarzaTyp.Text = "%";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(10, 192);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(82, 17);
            this.label27.TabIndex = 14;
            this.label27.Text = "Cena bazowa:";
            // 
            // edCenaBazowa
            // 
            this.edCenaBazowa.Location = new System.Drawing.Point(140, 189);
            this.edCenaBazowa.Name = "edCenaBazowa";
            this.edCenaBazowa.Size = new System.Drawing.Size(100, 20);
            this.edCenaBazowa.TabIndex = 15;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(245, 192);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(24, 17);
            this.label15.TabIndex = 16;
            this.label15.Text = "PLN";
            // 
            // chbCenaBazowa
            // 
            this.chbCenaBazowa.AutoSize = true;
            this.chbCenaBazowa.Location = new System.Drawing.Point(290, 191);
            this.chbCenaBazowa.Name = "chbCenaBazowa";
            this.chbCenaBazowa.Size = new System.Drawing.Size(123, 18);
            this.chbCenaBazowa.TabIndex = 17;
            this.chbCenaBazowa.Text = "= cena netto PLN";
            this.chbCenaBazowa.CheckedChanged += new System.EventHandler(this.chbCenaBazowa_CheckedChanged);
            // 
            // lbKaucja
            // 
            this.lbKaucja.AutoSize = true;
            this.lbKaucja.Location = new System.Drawing.Point(10, 219);
            this.lbKaucja.Name = "lbKaucja";
            this.lbKaucja.Size = new System.Drawing.Size(44, 17);
            this.lbKaucja.TabIndex = 18;
            this.lbKaucja.Text = "Kaucja:";
            // 
            // edKaucja
            // 
            this.edKaucja.Location = new System.Drawing.Point(140, 216);
            this.edKaucja.Name = "edKaucja";
            this.edKaucja.Size = new System.Drawing.Size(100, 20);
            this.edKaucja.TabIndex = 19;
            // 
            // lbWalKaucja
            // 
            this.lbWalKaucja.AutoSize = true;
            this.lbWalKaucja.Location = new System.Drawing.Point(245, 219);
            this.lbWalKaucja.Name = "lbWalKaucja";
            this.lbWalKaucja.Size = new System.Drawing.Size(24, 17);
            this.lbWalKaucja.TabIndex = 20;
            this.lbWalKaucja.Text = "PLN";
            // 
            // cbModyfCenDet
            // 
            this.cbModyfCenDet.AutoSize = true;
            this.cbModyfCenDet.Location = new System.Drawing.Point(290, 218);
            this.cbModyfCenDet.Name = "cbModyfCenDet";
            this.cbModyfCenDet.Size = new System.Drawing.Size(141, 18);
            this.cbModyfCenDet.TabIndex = 21;
            this.cbModyfCenDet.Text = "Modyfikacja cen det.";
            // 
            // lbPrzelicznikWal
            // 
            this.lbPrzelicznikWal.AutoSize = true;
            this.lbPrzelicznikWal.Location = new System.Drawing.Point(330, 50);
            this.lbPrzelicznikWal.Name = "lbPrzelicznikWal";
            this.lbPrzelicznikWal.Size = new System.Drawing.Size(65, 17);
            this.lbPrzelicznikWal.TabIndex = 22;
            this.lbPrzelicznikWal.Text = "Przelicznik:";
            // 
            // edPrzelicznikPrefiks
            // 
            this.edPrzelicznikPrefiks.Location = new System.Drawing.Point(405, 47);
            this.edPrzelicznikPrefiks.Name = "edPrzelicznikPrefiks";
            this.edPrzelicznikPrefiks.Size = new System.Drawing.Size(60, 20);
            this.edPrzelicznikPrefiks.TabIndex = 23;
            // 
            // pCenaSpecjalna
            // 
            this.pCenaSpecjalna.Controls.Add(this.lbCenaSpecjalna);
            this.pCenaSpecjalna.Controls.Add(this.edCenaSpecjalna);
            this.pCenaSpecjalna.Controls.Add(this.lbWalutaSpec);
            this.pCenaSpecjalna.Location = new System.Drawing.Point(330, 74);
            this.pCenaSpecjalna.Name = "pCenaSpecjalna";
            this.pCenaSpecjalna.Size = new System.Drawing.Size(145, 50);
            this.pCenaSpecjalna.TabIndex = 24;
            // 
            // lbCenaSpecjalna
            // 
            this.lbCenaSpecjalna.AutoSize = true;
            this.lbCenaSpecjalna.Location = new System.Drawing.Point(0, 3);
            this.lbCenaSpecjalna.Name = "lbCenaSpecjalna";
            this.lbCenaSpecjalna.Size = new System.Drawing.Size(92, 17);
            this.lbCenaSpecjalna.TabIndex = 0;
            this.lbCenaSpecjalna.Text = "Cena specjalna:";
            // 
            // edCenaSpecjalna
            // 
            this.edCenaSpecjalna.Location = new System.Drawing.Point(0, 22);
            this.edCenaSpecjalna.Name = "edCenaSpecjalna";
            this.edCenaSpecjalna.Size = new System.Drawing.Size(75, 20);
            this.edCenaSpecjalna.TabIndex = 1;
            // 
            // lbWalutaSpec
            // 
            this.lbWalutaSpec.AutoSize = true;
            this.lbWalutaSpec.Location = new System.Drawing.Point(80, 25);
            this.lbWalutaSpec.Name = "lbWalutaSpec";
            this.lbWalutaSpec.Size = new System.Drawing.Size(24, 17);
            this.lbWalutaSpec.TabIndex = 2;
            this.lbWalutaSpec.Text = "PLN";
            // 
            // gbIlosci
            // 
            this.gbIlosci.Controls.Add(this.lbIloscSprzedazna);
            this.gbIlosci.Controls.Add(this.edIloscSprzedazna);
            this.gbIlosci.Controls.Add(this.lbIloscOpakowanie);
            this.gbIlosci.Controls.Add(this.edIloscOpakA);
            this.gbIlosci.Controls.Add(this.lbIloscPaleta);
            this.gbIlosci.Controls.Add(this.edIloscPaletowa);
            this.gbIlosci.Location = new System.Drawing.Point(490, 5);
            this.gbIlosci.Name = "gbIlosci";
            this.gbIlosci.Size = new System.Drawing.Size(275, 110);
            this.gbIlosci.TabIndex = 1;
            this.gbIlosci.Text = "Ilości sprzedażne";
            // 
            // lbIloscSprzedazna
            // 
            this.lbIloscSprzedazna.AutoSize = true;
            this.lbIloscSprzedazna.Location = new System.Drawing.Point(10, 23);
            this.lbIloscSprzedazna.Name = "lbIloscSprzedazna";
            this.lbIloscSprzedazna.Size = new System.Drawing.Size(100, 17);
            this.lbIloscSprzedazna.TabIndex = 0;
            this.lbIloscSprzedazna.Text = "Ilość sprzedażna:";
            // 
            // edIloscSprzedazna
            // 
            this.edIloscSprzedazna.DecimalPlaces = 2;
            this.edIloscSprzedazna.Location = new System.Drawing.Point(140, 20);
            this.edIloscSprzedazna.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.edIloscSprzedazna.Name = "edIloscSprzedazna";
            this.edIloscSprzedazna.Size = new System.Drawing.Size(100, 20);
            this.edIloscSprzedazna.TabIndex = 1;
            this.edIloscSprzedazna.Text = "0.00";
            // 
            // lbIloscOpakowanie
            // 
            this.lbIloscOpakowanie.AutoSize = true;
            this.lbIloscOpakowanie.Location = new System.Drawing.Point(10, 50);
            this.lbIloscOpakowanie.Name = "lbIloscOpakowanie";
            this.lbIloscOpakowanie.Size = new System.Drawing.Size(88, 17);
            this.lbIloscOpakowanie.TabIndex = 2;
            this.lbIloscOpakowanie.Text = "W opakowaniu:";
            // 
            // edIloscOpakA
            // 
            this.edIloscOpakA.DecimalPlaces = 2;
            this.edIloscOpakA.Location = new System.Drawing.Point(140, 47);
            this.edIloscOpakA.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.edIloscOpakA.Name = "edIloscOpakA";
            this.edIloscOpakA.Size = new System.Drawing.Size(100, 20);
            this.edIloscOpakA.TabIndex = 3;
            this.edIloscOpakA.Text = "0.00";
            // 
            // lbIloscPaleta
            // 
            this.lbIloscPaleta.AutoSize = true;
            this.lbIloscPaleta.Location = new System.Drawing.Point(10, 77);
            this.lbIloscPaleta.Name = "lbIloscPaleta";
            this.lbIloscPaleta.Size = new System.Drawing.Size(65, 17);
            this.lbIloscPaleta.TabIndex = 4;
            this.lbIloscPaleta.Text = "Na palecie:";
            // 
            // edIloscPaletowa
            // 
            this.edIloscPaletowa.DecimalPlaces = 2;
            this.edIloscPaletowa.Location = new System.Drawing.Point(140, 74);
            this.edIloscPaletowa.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.edIloscPaletowa.Name = "edIloscPaletowa";
            this.edIloscPaletowa.Size = new System.Drawing.Size(100, 20);
            this.edIloscPaletowa.TabIndex = 5;
            this.edIloscPaletowa.Text = "0.00";
            // 
            // gbIlosciM
            // 
            this.gbIlosciM.Controls.Add(this.label22);
            this.gbIlosciM.Controls.Add(this.edIloscOpakM);
            this.gbIlosciM.Location = new System.Drawing.Point(490, 120);
            this.gbIlosciM.Name = "gbIlosciM";
            this.gbIlosciM.Size = new System.Drawing.Size(275, 55);
            this.gbIlosciM.TabIndex = 2;
            this.gbIlosciM.Text = "Ilości magazynowe";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(10, 23);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(95, 17);
            this.label22.TabIndex = 0;
            this.label22.Text = "W opak. magaz.:";
            // 
            // edIloscOpakM
            // 
            this.edIloscOpakM.DecimalPlaces = 2;
            this.edIloscOpakM.Location = new System.Drawing.Point(140, 20);
            this.edIloscOpakM.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.edIloscOpakM.Name = "edIloscOpakM";
            this.edIloscOpakM.Size = new System.Drawing.Size(100, 20);
            this.edIloscOpakM.TabIndex = 1;
            this.edIloscOpakM.Text = "0.00";
            // 
            // gbDaneMagazynowe
            // 
            this.gbDaneMagazynowe.Controls.Add(this.clvDaneMagazynowe);
            this.gbDaneMagazynowe.Controls.Add(this.btDaneMagazynowe);
            this.gbDaneMagazynowe.Controls.Add(this.btHistoria);
            this.gbDaneMagazynowe.Controls.Add(this.btRozchody);
            this.gbDaneMagazynowe.Location = new System.Drawing.Point(5, 260);
            this.gbDaneMagazynowe.Name = "gbDaneMagazynowe";
            this.gbDaneMagazynowe.Size = new System.Drawing.Size(760, 250);
            this.gbDaneMagazynowe.TabIndex = 3;
            this.gbDaneMagazynowe.Text = "Dane magazynowe";
            // 
            // clvDaneMagazynowe
            // 
            this.clvDaneMagazynowe.Columns.AddRange(new SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader[] {
            this.containerListViewColumnHeader7,
            this.containerListViewColumnHeader8,
            this.containerListViewColumnHeader9,
            this.containerListViewColumnHeader10,
            this.containerListViewColumnHeader11,
            this.containerListViewColumnHeader12,
            this.containerListViewColumnHeader13});
            this.clvDaneMagazynowe.Location = new System.Drawing.Point(10, 20);
            this.clvDaneMagazynowe.Name = "clvDaneMagazynowe";
            this.clvDaneMagazynowe.Size = new System.Drawing.Size(740, 185);
            this.clvDaneMagazynowe.TabIndex = 0;
            // 
            // containerListViewColumnHeader7
            // 
            this.containerListViewColumnHeader7.Text = "Magazyn";
            this.containerListViewColumnHeader7.Width = 180;
            // 
            // containerListViewColumnHeader8
            // 
            this.containerListViewColumnHeader8.Text = "Stan całkowity";
            this.containerListViewColumnHeader8.Width = 100;
            // 
            // containerListViewColumnHeader9
            // 
            this.containerListViewColumnHeader9.Text = "Stan rezerwacji";
            this.containerListViewColumnHeader9.Width = 100;
            // 
            // containerListViewColumnHeader10
            // 
            this.containerListViewColumnHeader10.Text = "Stan WZ";
            this.containerListViewColumnHeader10.Width = 80;
            // 
            // containerListViewColumnHeader11
            // 
            this.containerListViewColumnHeader11.Text = "Zamówienia";
            this.containerListViewColumnHeader11.Width = 80;
            // 
            // containerListViewColumnHeader12
            // 
            this.containerListViewColumnHeader12.Text = "Cena zakupu";
            // 
            // containerListViewColumnHeader13
            // 
            this.containerListViewColumnHeader13.Text = "Lokalizacja";
            this.containerListViewColumnHeader13.Width = 100;
            // 
            // btDaneMagazynowe
            // 
            this.btDaneMagazynowe.Location = new System.Drawing.Point(10, 212);
            this.btDaneMagazynowe.Name = "btDaneMagazynowe";
            this.btDaneMagazynowe.Size = new System.Drawing.Size(140, 27);
            this.btDaneMagazynowe.TabIndex = 1;
            this.btDaneMagazynowe.Text = "Dane magazynowe";
            this.btDaneMagazynowe.Click += new System.EventHandler(this.btDaneMagazynowe_Click);
            // 
            // btHistoria
            // 
            this.btHistoria.Location = new System.Drawing.Point(160, 212);
            this.btHistoria.Name = "btHistoria";
            this.btHistoria.Size = new System.Drawing.Size(100, 27);
            this.btHistoria.TabIndex = 2;
            this.btHistoria.Text = "Historia";
            // 
            // btRozchody
            // 
            this.btRozchody.Location = new System.Drawing.Point(270, 212);
            this.btRozchody.Name = "btRozchody";
            this.btRozchody.Size = new System.Drawing.Size(100, 27);
            this.btRozchody.TabIndex = 3;
            this.btRozchody.Text = "Rozchody";
            // 
            // pageInne
            // 
            this.pageInne.Controls.Add(this.gbInne);
            this.pageInne.Controls.Add(this.gbZastapiony);
            this.pageInne.Controls.Add(this.gbUwagi);
            this.pageInne.Controls.Add(this.groupBox6);
            this.pageInne.Controls.Add(this.cbWyprzedaz);
            this.pageInne.Controls.Add(this.gbWyprzedaz);
            this.pageInne.Controls.Add(this.cbMotoProfit);
            this.pageInne.Controls.Add(this.gbMotoProfit);
            this.pageInne.Controls.Add(this.cbWysylkaKurier);
            this.pageInne.Controls.Add(this.cbTylkoNaFA);
            this.pageInne.Controls.Add(this.cbPriorytetSprzedazy);
            this.pageInne.Controls.Add(this.chbZwrot);
            this.pageInne.Controls.Add(this.chbAutoWzd);
            this.pageInne.Controls.Add(this.chbBaselinkerInt);
            this.pageInne.Controls.Add(this.btnHelp);
            this.pageInne.Controls.Add(this.lbDataOdOpis);
            this.pageInne.Controls.Add(this.edDataOd);
            this.pageInne.Controls.Add(this.cbDataDo);
            this.pageInne.Controls.Add(this.edDataDo);
            this.pageInne.Controls.Add(this.label4);
            this.pageInne.Name = "pageInne";
            this.pageInne.TabIndex = 2;
            this.pageInne.Text = "Inne";
            // 
            // gbInne
            // 
            this.gbInne.Controls.Add(this.lbPkwiu);
            this.gbInne.Controls.Add(this.edPkwiu);
            this.gbInne.Controls.Add(this.lbTaryfaCelna);
            this.gbInne.Controls.Add(this.edTaryfaCelna);
            this.gbInne.Controls.Add(this.lbRotacja);
            this.gbInne.Controls.Add(this.edRotacja);
            this.gbInne.Controls.Add(this.lbKodKraju);
            this.gbInne.Controls.Add(this.edKodKraju);
            this.gbInne.Controls.Add(this.lbWaga);
            this.gbInne.Controls.Add(this.edWaga);
            this.gbInne.Controls.Add(this.lbLitraz);
            this.gbInne.Controls.Add(this.numLitraz);
            this.gbInne.Controls.Add(this.lbLitrazJed);
            this.gbInne.Controls.Add(this.label31);
            this.gbInne.Controls.Add(this.cbKodGTU);
            this.gbInne.Controls.Add(this.chbBezGtu);
            this.gbInne.Controls.Add(this.chbMpp);
            this.gbInne.Controls.Add(this.cbEkoProfit);
            this.gbInne.Controls.Add(this.groupBox7);
            this.gbInne.Location = new System.Drawing.Point(5, 5);
            this.gbInne.Name = "gbInne";
            this.gbInne.Size = new System.Drawing.Size(370, 265);
            this.gbInne.TabIndex = 0;
            this.gbInne.Text = "Inne";
            // 
            // lbPkwiu
            // 
            this.lbPkwiu.AutoSize = true;
            this.lbPkwiu.Location = new System.Drawing.Point(10, 23);
            this.lbPkwiu.Name = "lbPkwiu";
            this.lbPkwiu.Size = new System.Drawing.Size(43, 17);
            this.lbPkwiu.TabIndex = 0;
            this.lbPkwiu.Text = "PKWiU:";
            // 
            // edPkwiu
            // 
            this.edPkwiu.Location = new System.Drawing.Point(120, 20);
            this.edPkwiu.Name = "edPkwiu";
            this.edPkwiu.Size = new System.Drawing.Size(110, 20);
            this.edPkwiu.TabIndex = 1;
            // 
            // lbTaryfaCelna
            // 
            this.lbTaryfaCelna.AutoSize = true;
            this.lbTaryfaCelna.Location = new System.Drawing.Point(10, 50);
            this.lbTaryfaCelna.Name = "lbTaryfaCelna";
            this.lbTaryfaCelna.Size = new System.Drawing.Size(75, 17);
            this.lbTaryfaCelna.TabIndex = 2;
            this.lbTaryfaCelna.Text = "Taryfa celna:";
            // 
            // edTaryfaCelna
            // 
            this.edTaryfaCelna.Location = new System.Drawing.Point(120, 47);
            this.edTaryfaCelna.Name = "edTaryfaCelna";
            this.edTaryfaCelna.Size = new System.Drawing.Size(110, 20);
            this.edTaryfaCelna.TabIndex = 3;
            // 
            // lbRotacja
            // 
            this.lbRotacja.AutoSize = true;
            this.lbRotacja.Location = new System.Drawing.Point(10, 77);
            this.lbRotacja.Name = "lbRotacja";
            this.lbRotacja.Size = new System.Drawing.Size(48, 17);
            this.lbRotacja.TabIndex = 4;
            this.lbRotacja.Text = "Rotacja:";
            // 
            // edRotacja
            // 
            this.edRotacja.Location = new System.Drawing.Point(120, 74);
            this.edRotacja.Name = "edRotacja";
            this.edRotacja.Size = new System.Drawing.Size(110, 20);
            this.edRotacja.TabIndex = 5;
            // 
            // lbKodKraju
            // 
            this.lbKodKraju.AutoSize = true;
            this.lbKodKraju.Location = new System.Drawing.Point(10, 104);
            this.lbKodKraju.Name = "lbKodKraju";
            this.lbKodKraju.Size = new System.Drawing.Size(59, 17);
            this.lbKodKraju.TabIndex = 6;
            this.lbKodKraju.Text = "Kod kraju:";
            // 
            // edKodKraju
            // 
            this.edKodKraju.Location = new System.Drawing.Point(120, 101);
            this.edKodKraju.Name = "edKodKraju";
            this.edKodKraju.Size = new System.Drawing.Size(50, 20);
            this.edKodKraju.TabIndex = 7;
            // 
            // lbWaga
            // 
            this.lbWaga.AutoSize = true;
            this.lbWaga.Location = new System.Drawing.Point(10, 131);
            this.lbWaga.Name = "lbWaga";
            this.lbWaga.Size = new System.Drawing.Size(62, 17);
            this.lbWaga.TabIndex = 8;
            this.lbWaga.Text = "Waga [kg]:";
            // 
            // edWaga
            // 
            this.edWaga.DecimalPlaces = 3;
            this.edWaga.Location = new System.Drawing.Point(120, 128);
            this.edWaga.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.edWaga.Name = "edWaga";
            this.edWaga.Size = new System.Drawing.Size(80, 20);
            this.edWaga.TabIndex = 9;
            this.edWaga.Text = "0.000";
            // 
            // lbLitraz
            // 
            this.lbLitraz.AutoSize = true;
            this.lbLitraz.Location = new System.Drawing.Point(10, 158);
            this.lbLitraz.Name = "lbLitraz";
            this.lbLitraz.Size = new System.Drawing.Size(38, 17);
            this.lbLitraz.TabIndex = 10;
            this.lbLitraz.Text = "Litraż:";
            // 
            // numLitraz
            // 
            this.numLitraz.DecimalPlaces = 3;
            this.numLitraz.Location = new System.Drawing.Point(120, 155);
            this.numLitraz.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.numLitraz.Name = "numLitraz";
            this.numLitraz.Size = new System.Drawing.Size(80, 20);
            this.numLitraz.TabIndex = 11;
            this.numLitraz.Text = "0.000";
            // 
            // lbLitrazJed
            // 
            this.lbLitrazJed.AutoSize = true;
            this.lbLitrazJed.Location = new System.Drawing.Point(195, 158);
            this.lbLitrazJed.Name = "lbLitrazJed";
            this.lbLitrazJed.Size = new System.Drawing.Size(6, 17);
            this.lbLitrazJed.TabIndex = 12;
            this.lbLitrazJed.Text = "l";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(10, 185);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(54, 17);
            this.label31.TabIndex = 13;
            this.label31.Text = "Kod GTU:";
            // 
            // cbKodGTU
            // 
            this.cbKodGTU.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbKodGTU.Location = new System.Drawing.Point(120, 182);
            this.cbKodGTU.Name = "cbKodGTU";
            this.cbKodGTU.Size = new System.Drawing.Size(160, 21);
            this.cbKodGTU.TabIndex = 14;
            // 
            // chbBezGtu
            // 
            this.chbBezGtu.AutoSize = true;
            this.chbBezGtu.Location = new System.Drawing.Point(280, 184);
            this.chbBezGtu.Name = "chbBezGtu";
            this.chbBezGtu.Size = new System.Drawing.Size(75, 18);
            this.chbBezGtu.TabIndex = 15;
            this.chbBezGtu.Text = "Bez GTU";
            this.chbBezGtu.CheckedChanged += new System.EventHandler(this.chbGtu_CheckedChanged);
            // 
            // chbMpp
            // 
            this.chbMpp.AutoSize = true;
            this.chbMpp.Location = new System.Drawing.Point(120, 212);
            this.chbMpp.Name = "chbMpp";
            this.chbMpp.Size = new System.Drawing.Size(51, 18);
            this.chbMpp.TabIndex = 16;
            this.chbMpp.Text = "MPP";
            // 
            // cbEkoProfit
            // 
            this.cbEkoProfit.AutoSize = true;
            this.cbEkoProfit.Location = new System.Drawing.Point(200, 212);
            this.cbEkoProfit.Name = "cbEkoProfit";
            this.cbEkoProfit.Size = new System.Drawing.Size(76, 18);
            this.cbEkoProfit.TabIndex = 17;
            this.cbEkoProfit.Text = "EkoProfit";
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.chbBSPV);
            this.groupBox7.Controls.Add(this.chbEE);
            this.groupBox7.Location = new System.Drawing.Point(245, 15);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(115, 75);
            this.groupBox7.TabIndex = 18;
            this.groupBox7.Text = "Oznaczenia";
            // 
            // chbBSPV
            // 
            this.chbBSPV.AutoSize = true;
            this.chbBSPV.Location = new System.Drawing.Point(10, 20);
            this.chbBSPV.Name = "chbBSPV";
            this.chbBSPV.Size = new System.Drawing.Size(57, 18);
            this.chbBSPV.TabIndex = 0;
            this.chbBSPV.Text = "BSPV";
            // 
            // chbEE
            // 
            this.chbEE.AutoSize = true;
            this.chbEE.Location = new System.Drawing.Point(10, 45);
            this.chbEE.Name = "chbEE";
            this.chbEE.Size = new System.Drawing.Size(42, 18);
            this.chbEE.TabIndex = 1;
            this.chbEE.Text = "EE";
            // 
            // gbZastapiony
            // 
            this.gbZastapiony.Controls.Add(this.lbPrefiksZast);
            this.gbZastapiony.Controls.Add(this.edPrefiksZast);
            this.gbZastapiony.Controls.Add(this.lbIndeksZast);
            this.gbZastapiony.Controls.Add(this.edIndeksZast);
            this.gbZastapiony.Controls.Add(this.lbNazwaZast);
            this.gbZastapiony.Controls.Add(this.edNazwaZast);
            this.gbZastapiony.Controls.Add(this.btZastepnik);
            this.gbZastapiony.Controls.Add(this.btZastepnikUsun);
            this.gbZastapiony.Location = new System.Drawing.Point(380, 5);
            this.gbZastapiony.Name = "gbZastapiony";
            this.gbZastapiony.Size = new System.Drawing.Size(385, 80);
            this.gbZastapiony.TabIndex = 1;
            this.gbZastapiony.Text = "Zastąpiony przez";
            // 
            // lbPrefiksZast
            // 
            this.lbPrefiksZast.AutoSize = true;
            this.lbPrefiksZast.Location = new System.Drawing.Point(10, 23);
            this.lbPrefiksZast.Name = "lbPrefiksZast";
            this.lbPrefiksZast.Size = new System.Drawing.Size(43, 17);
            this.lbPrefiksZast.TabIndex = 0;
            this.lbPrefiksZast.Text = "Prefiks:";
            // 
            // edPrefiksZast
            // 
            this.edPrefiksZast.BackColor = System.Drawing.SystemColors.Control;
            this.edPrefiksZast.Location = new System.Drawing.Point(65, 20);
            this.edPrefiksZast.Name = "edPrefiksZast";
            this.edPrefiksZast.ReadOnly = true;
            this.edPrefiksZast.Size = new System.Drawing.Size(70, 20);
            this.edPrefiksZast.TabIndex = 1;
            // 
            // lbIndeksZast
            // 
            this.lbIndeksZast.AutoSize = true;
            this.lbIndeksZast.Location = new System.Drawing.Point(140, 23);
            this.lbIndeksZast.Name = "lbIndeksZast";
            this.lbIndeksZast.Size = new System.Drawing.Size(43, 17);
            this.lbIndeksZast.TabIndex = 2;
            this.lbIndeksZast.Text = "Indeks:";
            // 
            // edIndeksZast
            // 
            this.edIndeksZast.BackColor = System.Drawing.SystemColors.Control;
            this.edIndeksZast.Location = new System.Drawing.Point(190, 20);
            this.edIndeksZast.Name = "edIndeksZast";
            this.edIndeksZast.ReadOnly = true;
            this.edIndeksZast.Size = new System.Drawing.Size(150, 20);
            this.edIndeksZast.TabIndex = 3;
            // 
            // lbNazwaZast
            // 
            this.lbNazwaZast.AutoSize = true;
            this.lbNazwaZast.Location = new System.Drawing.Point(10, 50);
            this.lbNazwaZast.Name = "lbNazwaZast";
            this.lbNazwaZast.Size = new System.Drawing.Size(44, 17);
            this.lbNazwaZast.TabIndex = 4;
            this.lbNazwaZast.Text = "Nazwa:";
            // 
            // edNazwaZast
            // 
            this.edNazwaZast.BackColor = System.Drawing.SystemColors.Control;
            this.edNazwaZast.Location = new System.Drawing.Point(65, 47);
            this.edNazwaZast.Name = "edNazwaZast";
            this.edNazwaZast.ReadOnly = true;
            this.edNazwaZast.Size = new System.Drawing.Size(235, 20);
            this.edNazwaZast.TabIndex = 5;
            // 
            // btZastepnik
            // 
            this.btZastepnik.Location = new System.Drawing.Point(305, 46);
            this.btZastepnik.Name = "btZastepnik";
            this.btZastepnik.Size = new System.Drawing.Size(30, 23);
            this.btZastepnik.TabIndex = 6;
            this.btZastepnik.Text = "...";
            // 
            // btZastepnikUsun
            // 
            this.btZastepnikUsun.Location = new System.Drawing.Point(340, 46);
            this.btZastepnikUsun.Name = "btZastepnikUsun";
            this.btZastepnikUsun.Size = new System.Drawing.Size(30, 23);
            this.btZastepnikUsun.TabIndex = 7;
            this.btZastepnikUsun.Text = "X";
            // 
            // gbUwagi
            // 
            this.gbUwagi.Controls.Add(this.edUwagi);
            this.gbUwagi.Location = new System.Drawing.Point(380, 90);
            this.gbUwagi.Name = "gbUwagi";
            this.gbUwagi.Size = new System.Drawing.Size(385, 110);
            this.gbUwagi.TabIndex = 2;
            this.gbUwagi.Text = "Uwagi";
            // 
            // edUwagi
            // 
            this.edUwagi.Location = new System.Drawing.Point(10, 20);
            this.edUwagi.Multiline = true;
            this.edUwagi.Name = "edUwagi";
            this.edUwagi.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.edUwagi.Size = new System.Drawing.Size(365, 80);
            this.edUwagi.TabIndex = 0;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.lbLink);
            this.groupBox6.Controls.Add(this.edLinkZewnetrzny);
            this.groupBox6.Location = new System.Drawing.Point(380, 205);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(385, 65);
            this.groupBox6.TabIndex = 3;
            this.groupBox6.Text = "Link zewnętrzny";
            // 
            // lbLink
            // 
            this.lbLink.AutoSize = true;
            this.lbLink.Location = new System.Drawing.Point(10, 28);
            this.lbLink.Name = "lbLink";
            this.lbLink.Size = new System.Drawing.Size(43, 17);
            this.lbLink.TabIndex = 0;
            this.lbLink.Text = "Otwórz";
            this.lbLink.Click += new System.EventHandler(this.lbLink_Click);
            // 
            // edLinkZewnetrzny
            // 
            this.edLinkZewnetrzny.Location = new System.Drawing.Point(70, 25);
            this.edLinkZewnetrzny.Name = "edLinkZewnetrzny";
            this.edLinkZewnetrzny.Size = new System.Drawing.Size(305, 20);
            this.edLinkZewnetrzny.TabIndex = 1;
            // 
            // cbWyprzedaz
            // 
            this.cbWyprzedaz.AutoSize = true;
            this.cbWyprzedaz.Location = new System.Drawing.Point(10, 278);
            this.cbWyprzedaz.Name = "cbWyprzedaz";
            this.cbWyprzedaz.Size = new System.Drawing.Size(91, 18);
            this.cbWyprzedaz.TabIndex = 4;
            this.cbWyprzedaz.Text = "Wyprzedaż";
            this.cbWyprzedaz.CheckedChanged += new System.EventHandler(this.cbWyprzedaz_CheckedChanged);
            // 
            // gbWyprzedaz
            // 
            this.gbWyprzedaz.Controls.Add(this.lbCenaNettoWyp);
            this.gbWyprzedaz.Controls.Add(this.edCenaNettoWyp);
            this.gbWyprzedaz.Controls.Add(this.label29);
            this.gbWyprzedaz.Controls.Add(this.lbCenaBruttoWyp);
            this.gbWyprzedaz.Controls.Add(this.edCenaBruttoWyp);
            this.gbWyprzedaz.Controls.Add(this.label30);
            this.gbWyprzedaz.Controls.Add(this.lbDataOdWyp);
            this.gbWyprzedaz.Controls.Add(this.edDataOdWyp);
            this.gbWyprzedaz.Controls.Add(this.cbDataDoWyp);
            this.gbWyprzedaz.Controls.Add(this.edDataDoWyp);
            this.gbWyprzedaz.Controls.Add(this.cbStanWyp);
            this.gbWyprzedaz.Controls.Add(this.edStanWyp);
            this.gbWyprzedaz.Location = new System.Drawing.Point(5, 298);
            this.gbWyprzedaz.Name = "gbWyprzedaz";
            this.gbWyprzedaz.Size = new System.Drawing.Size(370, 140);
            this.gbWyprzedaz.TabIndex = 5;
            // 
            // lbCenaNettoWyp
            // 
            this.lbCenaNettoWyp.AutoSize = true;
            this.lbCenaNettoWyp.Location = new System.Drawing.Point(10, 23);
            this.lbCenaNettoWyp.Name = "lbCenaNettoWyp";
            this.lbCenaNettoWyp.Size = new System.Drawing.Size(68, 17);
            this.lbCenaNettoWyp.TabIndex = 0;
            this.lbCenaNettoWyp.Text = "Cena netto:";
            // 
            // edCenaNettoWyp
            // 
            this.edCenaNettoWyp.Location = new System.Drawing.Point(120, 20);
            this.edCenaNettoWyp.Name = "edCenaNettoWyp";
            this.edCenaNettoWyp.Size = new System.Drawing.Size(80, 20);
            this.edCenaNettoWyp.TabIndex = 1;
            this.edCenaNettoWyp.Leave += new System.EventHandler(this.edCenaNettoWyp_Leave);
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(195, 23);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(24, 17);
            this.label29.TabIndex = 2;
            this.label29.Text = "PLN";
            // 
            // lbCenaBruttoWyp
            // 
            this.lbCenaBruttoWyp.AutoSize = true;
            this.lbCenaBruttoWyp.Location = new System.Drawing.Point(10, 50);
            this.lbCenaBruttoWyp.Name = "lbCenaBruttoWyp";
            this.lbCenaBruttoWyp.Size = new System.Drawing.Size(73, 17);
            this.lbCenaBruttoWyp.TabIndex = 3;
            this.lbCenaBruttoWyp.Text = "Cena brutto:";
            // 
            // edCenaBruttoWyp
            // 
            this.edCenaBruttoWyp.Location = new System.Drawing.Point(120, 47);
            this.edCenaBruttoWyp.Name = "edCenaBruttoWyp";
            this.edCenaBruttoWyp.Size = new System.Drawing.Size(80, 20);
            this.edCenaBruttoWyp.TabIndex = 4;
            this.edCenaBruttoWyp.Leave += new System.EventHandler(this.edCenaBruttoWyp_Leave);
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(195, 50);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(24, 17);
            this.label30.TabIndex = 5;
            this.label30.Text = "PLN";
            // 
            // lbDataOdWyp
            // 
            this.lbDataOdWyp.AutoSize = true;
            this.lbDataOdWyp.Location = new System.Drawing.Point(10, 77);
            this.lbDataOdWyp.Name = "lbDataOdWyp";
            this.lbDataOdWyp.Size = new System.Drawing.Size(23, 17);
            this.lbDataOdWyp.TabIndex = 6;
            this.lbDataOdWyp.Text = "Od:";
            // 
            // edDataOdWyp
            // 
            this.edDataOdWyp.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.edDataOdWyp.Location = new System.Drawing.Point(120, 74);
            this.edDataOdWyp.Name = "edDataOdWyp";
            this.edDataOdWyp.Size = new System.Drawing.Size(100, 20);
            this.edDataOdWyp.TabIndex = 7;
            // 
            // cbDataDoWyp
            // 
            this.cbDataDoWyp.AutoSize = true;
            this.cbDataDoWyp.Location = new System.Drawing.Point(220, 77);
            this.cbDataDoWyp.Name = "cbDataDoWyp";
            this.cbDataDoWyp.Size = new System.Drawing.Size(47, 18);
            this.cbDataDoWyp.TabIndex = 8;
            this.cbDataDoWyp.Text = "Do:";
            this.cbDataDoWyp.CheckedChanged += new System.EventHandler(this.cbDataDoWyp_CheckedChanged);
            // 
            // edDataDoWyp
            // 
            this.edDataDoWyp.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.edDataDoWyp.Location = new System.Drawing.Point(265, 74);
            this.edDataDoWyp.Name = "edDataDoWyp";
            this.edDataDoWyp.Size = new System.Drawing.Size(95, 20);
            this.edDataDoWyp.TabIndex = 9;
            // 
            // cbStanWyp
            // 
            this.cbStanWyp.AutoSize = true;
            this.cbStanWyp.Location = new System.Drawing.Point(10, 104);
            this.cbStanWyp.Name = "cbStanWyp";
            this.cbStanWyp.Size = new System.Drawing.Size(81, 18);
            this.cbStanWyp.TabIndex = 10;
            this.cbStanWyp.Text = "Do stanu:";
            this.cbStanWyp.CheckedChanged += new System.EventHandler(this.cbStanWyp_CheckedChanged);
            // 
            // edStanWyp
            // 
            this.edStanWyp.DecimalPlaces = 2;
            this.edStanWyp.Location = new System.Drawing.Point(120, 101);
            this.edStanWyp.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.edStanWyp.Name = "edStanWyp";
            this.edStanWyp.Size = new System.Drawing.Size(80, 20);
            this.edStanWyp.TabIndex = 11;
            this.edStanWyp.Text = "0.00";
            // 
            // cbMotoProfit
            // 
            this.cbMotoProfit.AutoSize = true;
            this.cbMotoProfit.Location = new System.Drawing.Point(385, 278);
            this.cbMotoProfit.Name = "cbMotoProfit";
            this.cbMotoProfit.Size = new System.Drawing.Size(83, 18);
            this.cbMotoProfit.TabIndex = 6;
            this.cbMotoProfit.Text = "MotoProfit";
            // 
            // gbMotoProfit
            // 
            this.gbMotoProfit.Controls.Add(this.lbMotoProfitBonusPH);
            this.gbMotoProfit.Controls.Add(this.edMotoProfitBonusPH);
            this.gbMotoProfit.Controls.Add(this.lbMotoProfitBonusWar);
            this.gbMotoProfit.Controls.Add(this.edMotoProfitBonusWar);
            this.gbMotoProfit.Location = new System.Drawing.Point(380, 298);
            this.gbMotoProfit.Name = "gbMotoProfit";
            this.gbMotoProfit.Size = new System.Drawing.Size(385, 75);
            this.gbMotoProfit.TabIndex = 7;
            // 
            // lbMotoProfitBonusPH
            // 
            this.lbMotoProfitBonusPH.AutoSize = true;
            this.lbMotoProfitBonusPH.Location = new System.Drawing.Point(10, 23);
            this.lbMotoProfitBonusPH.Name = "lbMotoProfitBonusPH";
            this.lbMotoProfitBonusPH.Size = new System.Drawing.Size(60, 17);
            this.lbMotoProfitBonusPH.TabIndex = 0;
            this.lbMotoProfitBonusPH.Text = "Bonus PH:";
            // 
            // edMotoProfitBonusPH
            // 
            this.edMotoProfitBonusPH.DecimalPlaces = 2;
            this.edMotoProfitBonusPH.Location = new System.Drawing.Point(120, 20);
            this.edMotoProfitBonusPH.Name = "edMotoProfitBonusPH";
            this.edMotoProfitBonusPH.Size = new System.Drawing.Size(80, 20);
            this.edMotoProfitBonusPH.TabIndex = 1;
            this.edMotoProfitBonusPH.Text = "0.00";
            // 
            // lbMotoProfitBonusWar
            // 
            this.lbMotoProfitBonusWar.AutoSize = true;
            this.lbMotoProfitBonusWar.Location = new System.Drawing.Point(10, 50);
            this.lbMotoProfitBonusWar.Name = "lbMotoProfitBonusWar";
            this.lbMotoProfitBonusWar.Size = new System.Drawing.Size(93, 17);
            this.lbMotoProfitBonusWar.TabIndex = 2;
            this.lbMotoProfitBonusWar.Text = "Bonus warsztat:";
            // 
            // edMotoProfitBonusWar
            // 
            this.edMotoProfitBonusWar.DecimalPlaces = 2;
            this.edMotoProfitBonusWar.Location = new System.Drawing.Point(120, 47);
            this.edMotoProfitBonusWar.Name = "edMotoProfitBonusWar";
            this.edMotoProfitBonusWar.Size = new System.Drawing.Size(80, 20);
            this.edMotoProfitBonusWar.TabIndex = 3;
            this.edMotoProfitBonusWar.Text = "0.00";
            // 
            // cbWysylkaKurier
            // 
            this.cbWysylkaKurier.AutoSize = true;
            this.cbWysylkaKurier.Location = new System.Drawing.Point(385, 380);
            this.cbWysylkaKurier.Name = "cbWysylkaKurier";
            this.cbWysylkaKurier.Size = new System.Drawing.Size(128, 18);
            this.cbWysylkaKurier.TabIndex = 8;
            this.cbWysylkaKurier.Text = "Wysyłka kurierem";
            // 
            // cbTylkoNaFA
            // 
            this.cbTylkoNaFA.AutoSize = true;
            this.cbTylkoNaFA.Location = new System.Drawing.Point(560, 380);
            this.cbTylkoNaFA.Name = "cbTylkoNaFA";
            this.cbTylkoNaFA.Size = new System.Drawing.Size(117, 18);
            this.cbTylkoNaFA.TabIndex = 9;
            this.cbTylkoNaFA.Text = "Tylko na fakturę";
            // 
            // cbPriorytetSprzedazy
            // 
            this.cbPriorytetSprzedazy.AutoSize = true;
            this.cbPriorytetSprzedazy.Location = new System.Drawing.Point(385, 403);
            this.cbPriorytetSprzedazy.Name = "cbPriorytetSprzedazy";
            this.cbPriorytetSprzedazy.Size = new System.Drawing.Size(137, 18);
            this.cbPriorytetSprzedazy.TabIndex = 10;
            this.cbPriorytetSprzedazy.Text = "Priorytet sprzedaży";
            // 
            // chbZwrot
            // 
            this.chbZwrot.AutoSize = true;
            this.chbZwrot.Location = new System.Drawing.Point(560, 403);
            this.chbZwrot.Name = "chbZwrot";
            this.chbZwrot.Size = new System.Drawing.Size(61, 18);
            this.chbZwrot.TabIndex = 11;
            this.chbZwrot.Text = "Zwrot";
            // 
            // chbAutoWzd
            // 
            this.chbAutoWzd.AutoSize = true;
            this.chbAutoWzd.Location = new System.Drawing.Point(385, 426);
            this.chbAutoWzd.Name = "chbAutoWzd";
            this.chbAutoWzd.Size = new System.Drawing.Size(139, 18);
            this.chbAutoWzd.TabIndex = 12;
            this.chbAutoWzd.Text = "Automatyczne WZD";
            // 
            // chbBaselinkerInt
            // 
            this.chbBaselinkerInt.AutoCheck = false;
            this.chbBaselinkerInt.AutoSize = true;
            this.chbBaselinkerInt.Location = new System.Drawing.Point(560, 426);
            this.chbBaselinkerInt.Name = "chbBaselinkerInt";
            this.chbBaselinkerInt.Size = new System.Drawing.Size(90, 18);
            this.chbBaselinkerInt.TabIndex = 13;
            this.chbBaselinkerInt.Text = "BaseLinker";
            // 
            // btnHelp
            // 
            this.btnHelp.Location = new System.Drawing.Point(660, 423);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(25, 23);
            this.btnHelp.TabIndex = 14;
            this.btnHelp.Text = "?";
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // lbDataOdOpis
            // 
            this.lbDataOdOpis.AutoSize = true;
            this.lbDataOdOpis.Location = new System.Drawing.Point(10, 451);
            this.lbDataOdOpis.Name = "lbDataOdOpis";
            this.lbDataOdOpis.Size = new System.Drawing.Size(67, 17);
            this.lbDataOdOpis.TabIndex = 15;
            this.lbDataOdOpis.Text = "Nowość od:";
            // 
            // edDataOd
            // 
            this.edDataOd.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.edDataOd.Location = new System.Drawing.Point(120, 448);
            this.edDataOd.Name = "edDataOd";
            this.edDataOd.Size = new System.Drawing.Size(100, 20);
            this.edDataOd.TabIndex = 16;
            // 
            // cbDataDo
            // 
            this.cbDataDo.AutoSize = true;
            this.cbDataDo.Location = new System.Drawing.Point(225, 451);
            this.cbDataDo.Name = "cbDataDo";
            this.cbDataDo.Size = new System.Drawing.Size(46, 18);
            this.cbDataDo.TabIndex = 17;
            this.cbDataDo.Text = "do:";
            // 
            // edDataDo
            // 
            this.edDataDo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.edDataDo.Location = new System.Drawing.Point(270, 448);
            this.edDataDo.Name = "edDataDo";
            this.edDataDo.Size = new System.Drawing.Size(100, 20);
            this.edDataDo.TabIndex = 18;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(10, 478);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(216, 17);
            this.label4.TabIndex = 19;
            this.label4.Text = "Okres, w którym artykuł jest nowością.";
            // 
            // pageNumery
            // 
            this.pageNumery.Controls.Add(this.gbKodyKreskowe);
            this.pageNumery.Controls.Add(this.gbNumeryDodatkowe);
            this.pageNumery.Controls.Add(this.gbxPowiazaneNumeryDostawcy);
            this.pageNumery.Name = "pageNumery";
            this.pageNumery.TabIndex = 3;
            this.pageNumery.Text = "Numery";
            // 
            // gbKodyKreskowe
            // 
            this.gbKodyKreskowe.Controls.Add(this.lvKodyKreskowe);
            this.gbKodyKreskowe.Controls.Add(this.btDodajKod);
            this.gbKodyKreskowe.Controls.Add(this.btUsunKod);
            this.gbKodyKreskowe.Location = new System.Drawing.Point(5, 5);
            this.gbKodyKreskowe.Name = "gbKodyKreskowe";
            this.gbKodyKreskowe.Size = new System.Drawing.Size(250, 300);
            this.gbKodyKreskowe.TabIndex = 0;
            this.gbKodyKreskowe.Text = "Kody kreskowe";
            // 
            // lvKodyKreskowe
            // 
            this.lvKodyKreskowe.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader4});
            this.lvKodyKreskowe.FullRowSelect = true;
            this.lvKodyKreskowe.HideSelection = false;
            this.lvKodyKreskowe.Location = new System.Drawing.Point(10, 20);
            this.lvKodyKreskowe.MultiSelect = false;
            this.lvKodyKreskowe.Name = "lvKodyKreskowe";
            this.lvKodyKreskowe.Size = new System.Drawing.Size(230, 235);
            this.lvKodyKreskowe.TabIndex = 0;
            this.lvKodyKreskowe.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Kod";
            this.columnHeader4.Width = 200;
            // 
            // btDodajKod
            // 
            this.btDodajKod.Location = new System.Drawing.Point(10, 263);
            this.btDodajKod.Name = "btDodajKod";
            this.btDodajKod.Size = new System.Drawing.Size(80, 27);
            this.btDodajKod.TabIndex = 1;
            this.btDodajKod.Text = "Dodaj";
            this.btDodajKod.Click += new System.EventHandler(this.btDodajKod_Click);
            // 
            // btUsunKod
            // 
            this.btUsunKod.Location = new System.Drawing.Point(100, 263);
            this.btUsunKod.Name = "btUsunKod";
            this.btUsunKod.Size = new System.Drawing.Size(80, 27);
            this.btUsunKod.TabIndex = 2;
            this.btUsunKod.Text = "Usuń";
            this.btUsunKod.Click += new System.EventHandler(this.btUsunKod_Click);
            // 
            // gbNumeryDodatkowe
            // 
            this.gbNumeryDodatkowe.Controls.Add(this.lvNumery);
            this.gbNumeryDodatkowe.Controls.Add(this.btNumerDodaj);
            this.gbNumeryDodatkowe.Controls.Add(this.btNumerEdytuj);
            this.gbNumeryDodatkowe.Controls.Add(this.btNumerUsun);
            this.gbNumeryDodatkowe.Location = new System.Drawing.Point(260, 5);
            this.gbNumeryDodatkowe.Name = "gbNumeryDodatkowe";
            this.gbNumeryDodatkowe.Size = new System.Drawing.Size(250, 300);
            this.gbNumeryDodatkowe.TabIndex = 1;
            this.gbNumeryDodatkowe.Text = "Numery dodatkowe";
            // 
            // lvNumery
            // 
            this.lvNumery.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader2});
            this.lvNumery.FullRowSelect = true;
            this.lvNumery.HideSelection = false;
            this.lvNumery.Location = new System.Drawing.Point(10, 20);
            this.lvNumery.MultiSelect = false;
            this.lvNumery.Name = "lvNumery";
            this.lvNumery.Size = new System.Drawing.Size(230, 235);
            this.lvNumery.TabIndex = 0;
            this.lvNumery.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Numer";
            this.columnHeader2.Width = 200;
            // 
            // btNumerDodaj
            // 
            this.btNumerDodaj.Location = new System.Drawing.Point(10, 263);
            this.btNumerDodaj.Name = "btNumerDodaj";
            this.btNumerDodaj.Size = new System.Drawing.Size(70, 27);
            this.btNumerDodaj.TabIndex = 1;
            this.btNumerDodaj.Text = "Dodaj";
            this.btNumerDodaj.Click += new System.EventHandler(this.btNumerDodaj_Click);
            // 
            // btNumerEdytuj
            // 
            this.btNumerEdytuj.Location = new System.Drawing.Point(85, 263);
            this.btNumerEdytuj.Name = "btNumerEdytuj";
            this.btNumerEdytuj.Size = new System.Drawing.Size(70, 27);
            this.btNumerEdytuj.TabIndex = 2;
            this.btNumerEdytuj.Text = "Edytuj";
            this.btNumerEdytuj.Click += new System.EventHandler(this.btNumerEdytuj_Click);
            // 
            // btNumerUsun
            // 
            this.btNumerUsun.Location = new System.Drawing.Point(160, 263);
            this.btNumerUsun.Name = "btNumerUsun";
            this.btNumerUsun.Size = new System.Drawing.Size(70, 27);
            this.btNumerUsun.TabIndex = 3;
            this.btNumerUsun.Text = "Usuń";
            this.btNumerUsun.Click += new System.EventHandler(this.btNumerUsun_Click);
            // 
            // gbxPowiazaneNumeryDostawcy
            // 
            this.gbxPowiazaneNumeryDostawcy.Controls.Add(this.lvNumeryPowiazane);
            this.gbxPowiazaneNumeryDostawcy.Controls.Add(this.btNowyPowiazany);
            this.gbxPowiazaneNumeryDostawcy.Controls.Add(this.btUsunPowiazany);
            this.gbxPowiazaneNumeryDostawcy.Location = new System.Drawing.Point(515, 5);
            this.gbxPowiazaneNumeryDostawcy.Name = "gbxPowiazaneNumeryDostawcy";
            this.gbxPowiazaneNumeryDostawcy.Size = new System.Drawing.Size(250, 300);
            this.gbxPowiazaneNumeryDostawcy.TabIndex = 2;
            this.gbxPowiazaneNumeryDostawcy.Text = "Numery powiązane dostawców";
            // 
            // lvNumeryPowiazane
            // 
            this.lvNumeryPowiazane.FullRowSelect = true;
            this.lvNumeryPowiazane.HideSelection = false;
            this.lvNumeryPowiazane.Location = new System.Drawing.Point(10, 20);
            this.lvNumeryPowiazane.MultiSelect = false;
            this.lvNumeryPowiazane.Name = "lvNumeryPowiazane";
            this.lvNumeryPowiazane.Size = new System.Drawing.Size(230, 235);
            this.lvNumeryPowiazane.TabIndex = 0;
            this.lvNumeryPowiazane.View = System.Windows.Forms.View.Details;
            this.lvNumeryPowiazane.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.lvNumeryPowiazane_ItemSelectionChanged);
            this.lvNumeryPowiazane.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lvNumeryPowiazane_KeyDown);
            // 
            // btNowyPowiazany
            // 
            this.btNowyPowiazany.Location = new System.Drawing.Point(10, 263);
            this.btNowyPowiazany.Name = "btNowyPowiazany";
            this.btNowyPowiazany.Size = new System.Drawing.Size(80, 27);
            this.btNowyPowiazany.TabIndex = 1;
            this.btNowyPowiazany.Text = "Nowy";
            this.btNowyPowiazany.Click += new System.EventHandler(this.btNowyPowiazany_Click);
            // 
            // btUsunPowiazany
            // 
            this.btUsunPowiazany.Enabled = false;
            this.btUsunPowiazany.Location = new System.Drawing.Point(100, 263);
            this.btUsunPowiazany.Name = "btUsunPowiazany";
            this.btUsunPowiazany.Size = new System.Drawing.Size(80, 27);
            this.btUsunPowiazany.TabIndex = 2;
            this.btUsunPowiazany.Text = "Usuń";
            this.btUsunPowiazany.Click += new System.EventHandler(this.btNumerPowiazanyUsun_Click);
            // 
            // pageZestaw
            // 
            this.pageZestaw.Controls.Add(this.toolStrip1);
            this.pageZestaw.Controls.Add(this.clvSkladoweZestawu);
            this.pageZestaw.Controls.Add(this.panel2);
            this.pageZestaw.Controls.Add(this.kLinia1);
            this.pageZestaw.Controls.Add(this.pCenyZestawu);
            this.pageZestaw.Controls.Add(this.gbZestawAktualizacjaCen);
            this.pageZestaw.Name = "pageZestaw";
            this.pageZestaw.TabIndex = 4;
            this.pageZestaw.Text = "Zestaw";
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btDodajZestaw,
            this.btEdytuj,
            this.btUsunPozZestawu,
            this.btUsunZestaw});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(200, 25);
            this.toolStrip1.TabIndex = 0;
            // 
            // btDodajZestaw
            // 
            this.btDodajZestaw.Name = "btDodajZestaw";
            this.btDodajZestaw.Text = "Dodaj";
            // 
            // btEdytuj
            // 
            this.btEdytuj.Name = "btEdytuj";
            this.btEdytuj.Text = "Edytuj";
            // 
            // btUsunPozZestawu
            // 
            this.btUsunPozZestawu.Name = "btUsunPozZestawu";
            this.btUsunPozZestawu.Text = "Usuń pozycję";
            // 
            // btUsunZestaw
            // 
            this.btUsunZestaw.Name = "btUsunZestaw";
            this.btUsunZestaw.Text = "Usuń zestaw";
            // 
            // clvSkladoweZestawu
            // 
            this.clvSkladoweZestawu.Columns.AddRange(new SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader[] {
            this.containerListViewColumnHeader1,
            this.containerListViewColumnHeader2,
            this.containerListViewColumnHeader3,
            this.containerListViewColumnHeader4,
            this.containerListViewColumnHeader5,
            this.containerListViewColumnHeader6});
            this.clvSkladoweZestawu.ItemContextMenu = this.contextMenuStrip1;
            this.clvSkladoweZestawu.Location = new System.Drawing.Point(5, 30);
            this.clvSkladoweZestawu.Name = "clvSkladoweZestawu";
            this.clvSkladoweZestawu.Size = new System.Drawing.Size(760, 300);
            this.clvSkladoweZestawu.TabIndex = 1;
            // 
            // containerListViewColumnHeader1
            // 
            this.containerListViewColumnHeader1.Text = "Prefiks";
            this.containerListViewColumnHeader1.Width = 70;
            // 
            // containerListViewColumnHeader2
            // 
            this.containerListViewColumnHeader2.Text = "Indeks";
            this.containerListViewColumnHeader2.Width = 120;
            // 
            // containerListViewColumnHeader3
            // 
            this.containerListViewColumnHeader3.Text = "Nazwa";
            this.containerListViewColumnHeader3.Width = 250;
            // 
            // containerListViewColumnHeader4
            // 
            this.containerListViewColumnHeader4.Text = "Cena zakupu";
            // 
            // containerListViewColumnHeader5
            // 
            this.containerListViewColumnHeader5.Text = "Cena zbytu";
            // 
            // containerListViewColumnHeader6
            // 
            this.containerListViewColumnHeader6.Text = "Ilość";
            this.containerListViewColumnHeader6.Width = 70;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.lbZestawIloscEl);
            this.panel2.Controls.Add(this.edIloscEl);
            this.panel2.Controls.Add(this.lbZestawIloscSzt);
            this.panel2.Controls.Add(this.edIloscSzt);
            this.panel2.Location = new System.Drawing.Point(5, 335);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(370, 60);
            this.panel2.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(44, 17);
            this.label1.TabIndex = 0;
            this.label1.Text = "Zestaw";
            // 
            // lbZestawIloscEl
            // 
            this.lbZestawIloscEl.AutoSize = true;
            this.lbZestawIloscEl.Location = new System.Drawing.Point(0, 25);
            this.lbZestawIloscEl.Name = "lbZestawIloscEl";
            this.lbZestawIloscEl.Size = new System.Drawing.Size(96, 17);
            this.lbZestawIloscEl.TabIndex = 1;
            this.lbZestawIloscEl.Text = "Ilość elementów:";
            // 
            // edIloscEl
            // 
            this.edIloscEl.BackColor = System.Drawing.SystemColors.Control;
            this.edIloscEl.Location = new System.Drawing.Point(100, 22);
            this.edIloscEl.Name = "edIloscEl";
            this.edIloscEl.ReadOnly = true;
            this.edIloscEl.Size = new System.Drawing.Size(50, 20);
            this.edIloscEl.TabIndex = 2;
            // 
            // lbZestawIloscSzt
            // 
            this.lbZestawIloscSzt.AutoSize = true;
            this.lbZestawIloscSzt.Location = new System.Drawing.Point(170, 25);
            this.lbZestawIloscSzt.Name = "lbZestawIloscSzt";
            this.lbZestawIloscSzt.Size = new System.Drawing.Size(64, 17);
            this.lbZestawIloscSzt.TabIndex = 3;
            this.lbZestawIloscSzt.Text = "Ilość sztuk:";
            // 
            // edIloscSzt
            // 
            this.edIloscSzt.BackColor = System.Drawing.SystemColors.Control;
            this.edIloscSzt.Location = new System.Drawing.Point(250, 22);
            this.edIloscSzt.Name = "edIloscSzt";
            this.edIloscSzt.ReadOnly = true;
            this.edIloscSzt.Size = new System.Drawing.Size(50, 20);
            this.edIloscSzt.TabIndex = 4;
            // 
            // kLinia1
            // 
            this.kLinia1.Location = new System.Drawing.Point(5, 400);
            this.kLinia1.Name = "kLinia1";
            this.kLinia1.Size = new System.Drawing.Size(370, 1);
            this.kLinia1.TabIndex = 3;
            // 
            // pCenyZestawu
            // 
            this.pCenyZestawu.Controls.Add(this.label9);
            this.pCenyZestawu.Controls.Add(this.edIloscZest);
            this.pCenyZestawu.Controls.Add(this.label3);
            this.pCenyZestawu.Controls.Add(this.edCenaZakupuZest);
            this.pCenyZestawu.Controls.Add(this.label7);
            this.pCenyZestawu.Controls.Add(this.label5);
            this.pCenyZestawu.Controls.Add(this.edDetalZest);
            this.pCenyZestawu.Controls.Add(this.label8);
            this.pCenyZestawu.Location = new System.Drawing.Point(5, 405);
            this.pCenyZestawu.Name = "pCenyZestawu";
            this.pCenyZestawu.Size = new System.Drawing.Size(370, 85);
            this.pCenyZestawu.TabIndex = 4;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(0, 3);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(32, 17);
            this.label9.TabIndex = 0;
            this.label9.Text = "Ilość:";
            // 
            // edIloscZest
            // 
            this.edIloscZest.BackColor = System.Drawing.SystemColors.Control;
            this.edIloscZest.Location = new System.Drawing.Point(100, 0);
            this.edIloscZest.Name = "edIloscZest";
            this.edIloscZest.ReadOnly = true;
            this.edIloscZest.Size = new System.Drawing.Size(80, 20);
            this.edIloscZest.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(0, 30);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(79, 17);
            this.label3.TabIndex = 2;
            this.label3.Text = "Cena zakupu:";
            // 
            // edCenaZakupuZest
            // 
            this.edCenaZakupuZest.BackColor = System.Drawing.SystemColors.Control;
            this.edCenaZakupuZest.Location = new System.Drawing.Point(100, 27);
            this.edCenaZakupuZest.Name = "edCenaZakupuZest";
            this.edCenaZakupuZest.ReadOnly = true;
            this.edCenaZakupuZest.Size = new System.Drawing.Size(80, 20);
            this.edCenaZakupuZest.TabIndex = 3;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(185, 30);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(24, 17);
            this.label7.TabIndex = 4;
            this.label7.Text = "PLN";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(0, 57);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(70, 17);
            this.label5.TabIndex = 5;
            this.label5.Text = "Cena detal.:";
            // 
            // edDetalZest
            // 
            this.edDetalZest.BackColor = System.Drawing.SystemColors.Control;
            this.edDetalZest.Location = new System.Drawing.Point(100, 54);
            this.edDetalZest.Name = "edDetalZest";
            this.edDetalZest.ReadOnly = true;
            this.edDetalZest.Size = new System.Drawing.Size(80, 20);
            this.edDetalZest.TabIndex = 6;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(185, 57);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(24, 17);
            this.label8.TabIndex = 7;
            this.label8.Text = "PLN";
            // 
            // gbZestawAktualizacjaCen
            // 
            this.gbZestawAktualizacjaCen.Controls.Add(this.label10);
            this.gbZestawAktualizacjaCen.Controls.Add(this.pZestawCenaZakupu);
            this.gbZestawAktualizacjaCen.Controls.Add(this.pZestawCenaZbytu);
            this.gbZestawAktualizacjaCen.Location = new System.Drawing.Point(385, 335);
            this.gbZestawAktualizacjaCen.Name = "gbZestawAktualizacjaCen";
            this.gbZestawAktualizacjaCen.Size = new System.Drawing.Size(380, 80);
            this.gbZestawAktualizacjaCen.TabIndex = 5;
            this.gbZestawAktualizacjaCen.Text = "Aktualizacja cen zestawu";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(10, 20);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(181, 17);
            this.label10.TabIndex = 0;
            this.label10.Text = "Ceny zestawu z cen elementów:";
            // 
            // pZestawCenaZakupu
            // 
            this.pZestawCenaZakupu.Controls.Add(this.cbCenaZestZak);
            this.pZestawCenaZakupu.Location = new System.Drawing.Point(10, 42);
            this.pZestawCenaZakupu.Name = "pZestawCenaZakupu";
            this.pZestawCenaZakupu.Size = new System.Drawing.Size(170, 25);
            this.pZestawCenaZakupu.TabIndex = 1;
            // 
            // cbCenaZestZak
            // 
            this.cbCenaZestZak.AutoSize = true;
            this.cbCenaZestZak.Location = new System.Drawing.Point(0, 3);
            this.cbCenaZestZak.Name = "cbCenaZestZak";
            this.cbCenaZestZak.Size = new System.Drawing.Size(100, 18);
            this.cbCenaZestZak.TabIndex = 0;
            this.cbCenaZestZak.Text = "Cena zakupu";
            // 
            // pZestawCenaZbytu
            // 
            this.pZestawCenaZbytu.Controls.Add(this.cbCenaZestZb);
            this.pZestawCenaZbytu.Location = new System.Drawing.Point(190, 42);
            this.pZestawCenaZbytu.Name = "pZestawCenaZbytu";
            this.pZestawCenaZbytu.Size = new System.Drawing.Size(170, 25);
            this.pZestawCenaZbytu.TabIndex = 2;
            // 
            // cbCenaZestZb
            // 
            this.cbCenaZestZb.AutoSize = true;
            this.cbCenaZestZb.Location = new System.Drawing.Point(0, 3);
            this.cbCenaZestZb.Name = "cbCenaZestZb";
            this.cbCenaZestZb.Size = new System.Drawing.Size(91, 18);
            this.cbCenaZestZb.TabIndex = 0;
            this.cbCenaZestZb.Text = "Cena zbytu";
            // 
            // pageRegeneracja
            // 
            this.pageRegeneracja.Controls.Add(this.gbDaneOgolneReg);
            this.pageRegeneracja.Controls.Add(this.gbCenaZbytuReg);
            this.pageRegeneracja.Controls.Add(this.groupBox8);
            this.pageRegeneracja.Controls.Add(this.gbDaneMagReg);
            this.pageRegeneracja.Name = "pageRegeneracja";
            this.pageRegeneracja.TabIndex = 5;
            this.pageRegeneracja.Text = "Regeneracja";
            // 
            // gbDaneOgolneReg
            // 
            this.gbDaneOgolneReg.Controls.Add(this.label16);
            this.gbDaneOgolneReg.Controls.Add(this.edRegPrefiks);
            this.gbDaneOgolneReg.Controls.Add(this.label17);
            this.gbDaneOgolneReg.Controls.Add(this.edRegIndeks);
            this.gbDaneOgolneReg.Controls.Add(this.label19);
            this.gbDaneOgolneReg.Controls.Add(this.edRegNazwa);
            this.gbDaneOgolneReg.Controls.Add(this.label13);
            this.gbDaneOgolneReg.Controls.Add(this.edRegOpis);
            this.gbDaneOgolneReg.Location = new System.Drawing.Point(5, 5);
            this.gbDaneOgolneReg.Name = "gbDaneOgolneReg";
            this.gbDaneOgolneReg.Size = new System.Drawing.Size(480, 110);
            this.gbDaneOgolneReg.TabIndex = 0;
            this.gbDaneOgolneReg.Text = "Artykuł regenerowany";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(10, 23);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(43, 17);
            this.label16.TabIndex = 0;
            this.label16.Text = "Prefiks:";
            // 
            // edRegPrefiks
            // 
            this.edRegPrefiks.BackColor = System.Drawing.SystemColors.Control;
            this.edRegPrefiks.Location = new System.Drawing.Point(120, 20);
            this.edRegPrefiks.Name = "edRegPrefiks";
            this.edRegPrefiks.ReadOnly = true;
            this.edRegPrefiks.Size = new System.Drawing.Size(80, 20);
            this.edRegPrefiks.TabIndex = 1;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(210, 23);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(43, 17);
            this.label17.TabIndex = 2;
            this.label17.Text = "Indeks:";
            // 
            // edRegIndeks
            // 
            this.edRegIndeks.BackColor = System.Drawing.SystemColors.Control;
            this.edRegIndeks.Location = new System.Drawing.Point(270, 20);
            this.edRegIndeks.Name = "edRegIndeks";
            this.edRegIndeks.ReadOnly = true;
            this.edRegIndeks.Size = new System.Drawing.Size(150, 20);
            this.edRegIndeks.TabIndex = 3;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(10, 50);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(44, 17);
            this.label19.TabIndex = 4;
            this.label19.Text = "Nazwa:";
            // 
            // edRegNazwa
            // 
            this.edRegNazwa.BackColor = System.Drawing.SystemColors.Control;
            this.edRegNazwa.Location = new System.Drawing.Point(120, 47);
            this.edRegNazwa.Name = "edRegNazwa";
            this.edRegNazwa.ReadOnly = true;
            this.edRegNazwa.Size = new System.Drawing.Size(350, 20);
            this.edRegNazwa.TabIndex = 5;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(10, 77);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(32, 17);
            this.label13.TabIndex = 6;
            this.label13.Text = "Opis:";
            // 
            // edRegOpis
            // 
            this.edRegOpis.BackColor = System.Drawing.SystemColors.Control;
            this.edRegOpis.Location = new System.Drawing.Point(120, 74);
            this.edRegOpis.Name = "edRegOpis";
            this.edRegOpis.ReadOnly = true;
            this.edRegOpis.Size = new System.Drawing.Size(350, 20);
            this.edRegOpis.TabIndex = 7;
            // 
            // gbCenaZbytuReg
            // 
            this.gbCenaZbytuReg.Controls.Add(this.label11);
            this.gbCenaZbytuReg.Controls.Add(this.edRegCenaZbytuNetto);
            this.gbCenaZbytuReg.Controls.Add(this.cbRegWalutaZbytu);
            this.gbCenaZbytuReg.Controls.Add(this.label20);
            this.gbCenaZbytuReg.Controls.Add(this.edRegCenaZbytuNettoPLN);
            this.gbCenaZbytuReg.Controls.Add(this.label25);
            this.gbCenaZbytuReg.Controls.Add(this.label12);
            this.gbCenaZbytuReg.Controls.Add(this.edRegCenaZbytuBrutto);
            this.gbCenaZbytuReg.Controls.Add(this.label14);
            this.gbCenaZbytuReg.Controls.Add(this.cbRegStawkaVat);
            this.gbCenaZbytuReg.Controls.Add(this.label23);
            this.gbCenaZbytuReg.Controls.Add(this.edRegMarza);
            this.gbCenaZbytuReg.Controls.Add(this.label24);
            this.gbCenaZbytuReg.Location = new System.Drawing.Point(5, 120);
            this.gbCenaZbytuReg.Name = "gbCenaZbytuReg";
            this.gbCenaZbytuReg.Size = new System.Drawing.Size(480, 135);
            this.gbCenaZbytuReg.TabIndex = 1;
            this.gbCenaZbytuReg.Text = "Cena zbytu";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(10, 23);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(68, 17);
            this.label11.TabIndex = 0;
            this.label11.Text = "Cena netto:";
            // 
            // edRegCenaZbytuNetto
            // 
            this.edRegCenaZbytuNetto.BackColor = System.Drawing.SystemColors.Control;
            this.edRegCenaZbytuNetto.Location = new System.Drawing.Point(120, 20);
            this.edRegCenaZbytuNetto.Name = "edRegCenaZbytuNetto";
            this.edRegCenaZbytuNetto.ReadOnly = true;
            this.edRegCenaZbytuNetto.Size = new System.Drawing.Size(100, 20);
            this.edRegCenaZbytuNetto.TabIndex = 1;
            // 
            // cbRegWalutaZbytu
            // 
            this.cbRegWalutaZbytu.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbRegWalutaZbytu.Enabled = false;
            this.cbRegWalutaZbytu.Location = new System.Drawing.Point(225, 20);
            this.cbRegWalutaZbytu.Name = "cbRegWalutaZbytu";
            this.cbRegWalutaZbytu.Size = new System.Drawing.Size(65, 21);
            this.cbRegWalutaZbytu.TabIndex = 2;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(10, 50);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(61, 17);
            this.label20.TabIndex = 3;
            this.label20.Text = "Netto PLN:";
            // 
            // edRegCenaZbytuNettoPLN
            // 
            this.edRegCenaZbytuNettoPLN.BackColor = System.Drawing.SystemColors.Control;
            this.edRegCenaZbytuNettoPLN.Location = new System.Drawing.Point(120, 47);
            this.edRegCenaZbytuNettoPLN.Name = "edRegCenaZbytuNettoPLN";
            this.edRegCenaZbytuNettoPLN.ReadOnly = true;
            this.edRegCenaZbytuNettoPLN.Size = new System.Drawing.Size(100, 20);
            this.edRegCenaZbytuNettoPLN.TabIndex = 4;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(225, 50);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(24, 17);
            this.label25.TabIndex = 5;
            this.label25.Text = "PLN";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(10, 77);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(66, 17);
            this.label12.TabIndex = 6;
            this.label12.Text = "Brutto PLN:";
            // 
            // edRegCenaZbytuBrutto
            // 
            this.edRegCenaZbytuBrutto.BackColor = System.Drawing.SystemColors.Control;
            this.edRegCenaZbytuBrutto.Location = new System.Drawing.Point(120, 74);
            this.edRegCenaZbytuBrutto.Name = "edRegCenaZbytuBrutto";
            this.edRegCenaZbytuBrutto.ReadOnly = true;
            this.edRegCenaZbytuBrutto.Size = new System.Drawing.Size(100, 20);
            this.edRegCenaZbytuBrutto.TabIndex = 7;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(10, 104);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(70, 17);
            this.label14.TabIndex = 8;
            this.label14.Text = "Stawka VAT:";
            // 
            // cbRegStawkaVat
            // 
            this.cbRegStawkaVat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbRegStawkaVat.Enabled = false;
            this.cbRegStawkaVat.Location = new System.Drawing.Point(120, 101);
            this.cbRegStawkaVat.Name = "cbRegStawkaVat";
            this.cbRegStawkaVat.Size = new System.Drawing.Size(100, 21);
            this.cbRegStawkaVat.TabIndex = 9;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(300, 50);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(41, 17);
            this.label23.TabIndex = 10;
            this.label23.Text = "Marża:";
            // 
            // edRegMarza
            // 
            this.edRegMarza.BackColor = System.Drawing.SystemColors.Control;
            this.edRegMarza.Location = new System.Drawing.Point(350, 47);
            this.edRegMarza.Name = "edRegMarza";
            this.edRegMarza.ReadOnly = true;
            this.edRegMarza.Size = new System.Drawing.Size(60, 20);
            this.edRegMarza.TabIndex = 11;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(415, 50);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(13, 17);
            this.label24.TabIndex = 12;
            this.label24.Text = "%";
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.lvNumeryPowReg);
            this.groupBox8.Controls.Add(this.btNowyPowReg);
            this.groupBox8.Controls.Add(this.btUsunPowReg);
            this.groupBox8.Location = new System.Drawing.Point(490, 5);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(275, 250);
            this.groupBox8.TabIndex = 2;
            this.groupBox8.Text = "Numery powiązane dostawców";
            // 
            // lvNumeryPowReg
            // 
            this.lvNumeryPowReg.FullRowSelect = true;
            this.lvNumeryPowReg.HideSelection = false;
            this.lvNumeryPowReg.Location = new System.Drawing.Point(10, 20);
            this.lvNumeryPowReg.MultiSelect = false;
            this.lvNumeryPowReg.Name = "lvNumeryPowReg";
            this.lvNumeryPowReg.Size = new System.Drawing.Size(255, 185);
            this.lvNumeryPowReg.TabIndex = 0;
            this.lvNumeryPowReg.View = System.Windows.Forms.View.Details;
            this.lvNumeryPowReg.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.lvNumeryPowReg_ItemSelectionChanged);
            this.lvNumeryPowReg.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lvNumeryPowReg_KeyDown);
            // 
            // btNowyPowReg
            // 
            this.btNowyPowReg.Location = new System.Drawing.Point(10, 212);
            this.btNowyPowReg.Name = "btNowyPowReg";
            this.btNowyPowReg.Size = new System.Drawing.Size(80, 27);
            this.btNowyPowReg.TabIndex = 1;
            this.btNowyPowReg.Text = "Nowy";
            this.btNowyPowReg.Click += new System.EventHandler(this.btNowyPowReg_Click);
            // 
            // btUsunPowReg
            // 
            this.btUsunPowReg.Enabled = false;
            this.btUsunPowReg.Location = new System.Drawing.Point(100, 212);
            this.btUsunPowReg.Name = "btUsunPowReg";
            this.btUsunPowReg.Size = new System.Drawing.Size(80, 27);
            this.btUsunPowReg.TabIndex = 2;
            this.btUsunPowReg.Text = "Usuń";
            this.btUsunPowReg.Click += new System.EventHandler(this.btUsunPowReg_Click);
            // 
            // gbDaneMagReg
            // 
            this.gbDaneMagReg.Controls.Add(this.clvRegDaneMagazynowe);
            this.gbDaneMagReg.Controls.Add(this.btDaneMagazynoweReg);
            this.gbDaneMagReg.Location = new System.Drawing.Point(5, 260);
            this.gbDaneMagReg.Name = "gbDaneMagReg";
            this.gbDaneMagReg.Size = new System.Drawing.Size(760, 250);
            this.gbDaneMagReg.TabIndex = 3;
            this.gbDaneMagReg.Text = "Dane magazynowe";
            // 
            // clvRegDaneMagazynowe
            // 
            this.clvRegDaneMagazynowe.Columns.AddRange(new SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader[] {
            this.containerListViewColumnHeader14,
            this.containerListViewColumnHeader15,
            this.containerListViewColumnHeader16,
            this.containerListViewColumnHeader17,
            this.containerListViewColumnHeader19,
            this.containerListViewColumnHeader18});
            this.clvRegDaneMagazynowe.Location = new System.Drawing.Point(10, 20);
            this.clvRegDaneMagazynowe.Name = "clvRegDaneMagazynowe";
            this.clvRegDaneMagazynowe.Size = new System.Drawing.Size(740, 185);
            this.clvRegDaneMagazynowe.TabIndex = 0;
            // 
            // containerListViewColumnHeader14
            // 
            this.containerListViewColumnHeader14.Text = "Magazyn";
            this.containerListViewColumnHeader14.Width = 180;
            // 
            // containerListViewColumnHeader15
            // 
            this.containerListViewColumnHeader15.Text = "Stan całkowity";
            this.containerListViewColumnHeader15.Width = 100;
            // 
            // containerListViewColumnHeader16
            // 
            this.containerListViewColumnHeader16.Text = "Stan rezerwacji";
            this.containerListViewColumnHeader16.Width = 100;
            // 
            // containerListViewColumnHeader17
            // 
            this.containerListViewColumnHeader17.Text = "Stan WZ";
            this.containerListViewColumnHeader17.Width = 80;
            // 
            // containerListViewColumnHeader19
            // 
            this.containerListViewColumnHeader19.Text = "Zamówienia";
            this.containerListViewColumnHeader19.Width = 80;
            // 
            // containerListViewColumnHeader18
            // 
            this.containerListViewColumnHeader18.Text = "Cena zakupu";
            // 
            // btDaneMagazynoweReg
            // 
            this.btDaneMagazynoweReg.Location = new System.Drawing.Point(10, 212);
            this.btDaneMagazynoweReg.Name = "btDaneMagazynoweReg";
            this.btDaneMagazynoweReg.Size = new System.Drawing.Size(140, 27);
            this.btDaneMagazynoweReg.TabIndex = 1;
            this.btDaneMagazynoweReg.Text = "Dane magazynowe";
            this.btDaneMagazynoweReg.Click += new System.EventHandler(this.btDaneMagazynoweReg_Click);
            // 
            // pageDaneKatalogowe
            // 
            this.pageDaneKatalogowe.Controls.Add(this.groupBox4);
            this.pageDaneKatalogowe.Controls.Add(this.groupBox1);
            this.pageDaneKatalogowe.Controls.Add(this.groupBox3);
            this.pageDaneKatalogowe.Controls.Add(this.groupBox5);
            this.pageDaneKatalogowe.Controls.Add(this.groupBox2);
            this.pageDaneKatalogowe.Name = "pageDaneKatalogowe";
            this.pageDaneKatalogowe.TabIndex = 6;
            this.pageDaneKatalogowe.Text = "Dane katalogowe";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.pbDaneKatalogoweProgress);
            this.groupBox4.Controls.Add(this.lbDaneKatalogoweInfoBrak);
            this.groupBox4.Location = new System.Drawing.Point(5, 5);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(760, 505);
            this.groupBox4.TabIndex = 0;
            // 
            // pbDaneKatalogoweProgress
            // 
            this.pbDaneKatalogoweProgress.Image = global::SelroTro.Artykuly.Properties.Resources.btKatalogSzczegoly;
            this.pbDaneKatalogoweProgress.Location = new System.Drawing.Point(340, 200);
            this.pbDaneKatalogoweProgress.Name = "pbDaneKatalogoweProgress";
            this.pbDaneKatalogoweProgress.Size = new System.Drawing.Size(64, 48);
            this.pbDaneKatalogoweProgress.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbDaneKatalogoweProgress.TabIndex = 0;
            // 
            // lbDaneKatalogoweInfoBrak
            // 
            this.lbDaneKatalogoweInfoBrak.AutoSize = true;
            this.lbDaneKatalogoweInfoBrak.Location = new System.Drawing.Point(300, 260);
            this.lbDaneKatalogoweInfoBrak.Name = "lbDaneKatalogoweInfoBrak";
            this.lbDaneKatalogoweInfoBrak.Size = new System.Drawing.Size(202, 17);
            this.lbDaneKatalogoweInfoBrak.TabIndex = 1;
            this.lbDaneKatalogoweInfoBrak.Text = "Brak danych katalogowych artykułu";
            this.lbDaneKatalogoweInfoBrak.Visible = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label21);
            this.groupBox1.Controls.Add(this.label28);
            this.groupBox1.Controls.Add(this.label26);
            this.groupBox1.Controls.Add(this.btKatalogSzczegoly);
            this.groupBox1.Location = new System.Drawing.Point(5, 5);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(480, 70);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.Text = "Nazwy";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(10, 20);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(113, 17);
            this.label2.TabIndex = 0;
            this.label2.Text = "Nazwa generyczna:";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(140, 17);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(0, 16);
            this.label21.TabIndex = 1;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(10, 45);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(63, 17);
            this.label28.TabIndex = 2;
            this.label28.Text = "Nazwa DD:";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(140, 42);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(0, 16);
            this.label26.TabIndex = 3;
            // 
            // btKatalogSzczegoly
            // 
            this.btKatalogSzczegoly.Image = global::SelroTro.Artykuly.Properties.Resources.btKatalogSzczegoly;
            this.btKatalogSzczegoly.Location = new System.Drawing.Point(445, 15);
            this.btKatalogSzczegoly.Name = "btKatalogSzczegoly";
            this.btKatalogSzczegoly.Size = new System.Drawing.Size(24, 24);
            this.btKatalogSzczegoly.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.btKatalogSzczegoly.TabIndex = 4;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.lvKatalogParametry);
            this.groupBox3.Location = new System.Drawing.Point(5, 80);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(480, 220);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.Text = "Parametry";
            // 
            // lvKatalogParametry
            // 
            this.lvKatalogParametry.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader5,
            this.columnHeader6});
            this.lvKatalogParametry.FullRowSelect = true;
            this.lvKatalogParametry.HideSelection = false;
            this.lvKatalogParametry.Location = new System.Drawing.Point(10, 20);
            this.lvKatalogParametry.MultiSelect = false;
            this.lvKatalogParametry.Name = "lvKatalogParametry";
            this.lvKatalogParametry.Size = new System.Drawing.Size(460, 190);
            this.lvKatalogParametry.TabIndex = 0;
            this.lvKatalogParametry.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Parametr";
            this.columnHeader5.Width = 220;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Wartość";
            this.columnHeader6.Width = 220;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.lvPDF);
            this.groupBox5.Location = new System.Drawing.Point(5, 305);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(480, 205);
            this.groupBox5.TabIndex = 3;
            this.groupBox5.Text = "Dokumenty PDF";
            // 
            // lvPDF
            // 
            this.lvPDF.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader7});
            this.lvPDF.LargeImageList = this.imageList2;
            this.lvPDF.Location = new System.Drawing.Point(10, 20);
            this.lvPDF.MultiSelect = false;
            this.lvPDF.Name = "lvPDF";
            this.lvPDF.Size = new System.Drawing.Size(460, 175);
            this.lvPDF.TabIndex = 0;
            this.lvPDF.DoubleClick += new System.EventHandler(this.lvPDF_DoubleClick);
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "PDF";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.pbKatalogGrafika);
            this.groupBox2.Controls.Add(this.lvKatalogGrafikaLista);
            this.groupBox2.Location = new System.Drawing.Point(490, 5);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(275, 505);
            this.groupBox2.TabIndex = 4;
            this.groupBox2.Text = "Grafika";
            // 
            // pbKatalogGrafika
            // 
            this.pbKatalogGrafika.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbKatalogGrafika.Location = new System.Drawing.Point(10, 20);
            this.pbKatalogGrafika.Name = "pbKatalogGrafika";
            this.pbKatalogGrafika.Size = new System.Drawing.Size(255, 255);
            this.pbKatalogGrafika.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbKatalogGrafika.TabIndex = 0;
            this.pbKatalogGrafika.Click += new System.EventHandler(this.pbKatalogGrafika_Click);
            // 
            // lvKatalogGrafikaLista
            // 
            this.lvKatalogGrafikaLista.HideSelection = false;
            this.lvKatalogGrafikaLista.LargeImageList = this.imageList1;
            this.lvKatalogGrafikaLista.Location = new System.Drawing.Point(10, 285);
            this.lvKatalogGrafikaLista.MultiSelect = false;
            this.lvKatalogGrafikaLista.Name = "lvKatalogGrafikaLista";
            this.lvKatalogGrafikaLista.Size = new System.Drawing.Size(255, 210);
            this.lvKatalogGrafikaLista.TabIndex = 1;
            this.lvKatalogGrafikaLista.SelectedIndexChanged += new System.EventHandler(this.lvKatalogGrafikaLista_SelectedIndexChanged);
            // 
            // pageAktualizacja
            // 
            this.pageAktualizacja.Controls.Add(this.checkBox_AutomatycznaAktualizacja);
            this.pageAktualizacja.Controls.Add(this.grBxElementyDoAktualizacji);
            this.pageAktualizacja.Name = "pageAktualizacja";
            this.pageAktualizacja.TabIndex = 7;
            this.pageAktualizacja.Text = "Aktualizacja";
            // 
            // checkBox_AutomatycznaAktualizacja
            // 
            this.checkBox_AutomatycznaAktualizacja.AutoSize = true;
            this.checkBox_AutomatycznaAktualizacja.Location = new System.Drawing.Point(10, 10);
            this.checkBox_AutomatycznaAktualizacja.Name = "checkBox_AutomatycznaAktualizacja";
            this.checkBox_AutomatycznaAktualizacja.Size = new System.Drawing.Size(238, 18);
            this.checkBox_AutomatycznaAktualizacja.TabIndex = 0;
            this.checkBox_AutomatycznaAktualizacja.Text = "Automatyczna aktualizacja z katalogu";
            this.checkBox_AutomatycznaAktualizacja.CheckedChanged += new System.EventHandler(this.cbAutomatycznaAktualizacja_CheckedChanged);
            // 
            // grBxElementyDoAktualizacji
            // 
            this.grBxElementyDoAktualizacji.Controls.Add(this.checkedListBox_ElementyDoAktualizacji);
            this.grBxElementyDoAktualizacji.Location = new System.Drawing.Point(5, 35);
            this.grBxElementyDoAktualizacji.Name = "grBxElementyDoAktualizacji";
            this.grBxElementyDoAktualizacji.Size = new System.Drawing.Size(400, 250);
            this.grBxElementyDoAktualizacji.TabIndex = 1;
            this.grBxElementyDoAktualizacji.Text = "Aktualizowane elementy";
            // 
            // checkedListBox_ElementyDoAktualizacji
            // 
            this.checkedListBox_ElementyDoAktualizacji.CheckOnClick = true;
            this.checkedListBox_ElementyDoAktualizacji.Location = new System.Drawing.Point(10, 20);
            this.checkedListBox_ElementyDoAktualizacji.Name = "checkedListBox_ElementyDoAktualizacji";
            this.checkedListBox_ElementyDoAktualizacji.Size = new System.Drawing.Size(380, 220);
            this.checkedListBox_ElementyDoAktualizacji.TabIndex = 0;
            // 
            // btZapisz
            // 
            this.btZapisz.Location = new System.Drawing.Point(600, 557);
            this.btZapisz.Name = "btZapisz";
            this.btZapisz.Size = new System.Drawing.Size(90, 27);
            this.btZapisz.TabIndex = 1;
            this.btZapisz.Text = "Zapisz";
            this.btZapisz.Click += new System.EventHandler(this.btZapisz_Click);
            // 
            // btAnuluj
            // 
            this.btAnuluj.Location = new System.Drawing.Point(695, 557);
            this.btAnuluj.Name = "btAnuluj";
            this.btAnuluj.Size = new System.Drawing.Size(90, 27);
            this.btAnuluj.TabIndex = 2;
            this.btAnuluj.Text = "Anuluj";
            this.btAnuluj.Click += new System.EventHandler(this.btAnuluj_Click);
            // 
            // FmDodajEdytujArtykul
            // 
            this.AcceptButton = this.btZapisz;
            this.CancelButton = this.btAnuluj;
            this.ClientSize = new System.Drawing.Size(790, 590);
            this.Controls.Add(this.tcArtykulyInfo);
            this.Controls.Add(this.btZapisz);
            this.Controls.Add(this.btAnuluj);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FmDodajEdytujArtykul";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Artykuł";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FmDodajEdytujArtykul_FormClosed);
            this.contextMenuStrip1.ResumeLayout(false);
            this.tcArtykulyInfo.ResumeLayout(false);
            this.pageOgolne.ResumeLayout(false);
            this.gbDaneOgolne.ResumeLayout(false);
            this.gbDaneOgolne.PerformLayout();
            this.gbTypTowaru.ResumeLayout(false);
            this.gbTypTowaru.PerformLayout();
            this.gbColorPicker.ResumeLayout(false);
            this.gbNumer.ResumeLayout(false);
            this.gbNumer.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.pageStanCeny.ResumeLayout(false);
            this.gbCenyZbytu.ResumeLayout(false);
            this.gbCenyZbytu.PerformLayout();
            this.pCenaSpecjalna.ResumeLayout(false);
            this.pCenaSpecjalna.PerformLayout();
            this.gbIlosci.ResumeLayout(false);
            this.gbIlosci.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edIloscSprzedazna)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edIloscOpakA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edIloscPaletowa)).EndInit();
            this.gbIlosciM.ResumeLayout(false);
            this.gbIlosciM.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edIloscOpakM)).EndInit();
            this.gbDaneMagazynowe.ResumeLayout(false);
            this.pageInne.ResumeLayout(false);
            this.pageInne.PerformLayout();
            this.gbInne.ResumeLayout(false);
            this.gbInne.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edWaga)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numLitraz)).EndInit();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.gbZastapiony.ResumeLayout(false);
            this.gbZastapiony.PerformLayout();
            this.gbUwagi.ResumeLayout(false);
            this.gbUwagi.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.gbWyprzedaz.ResumeLayout(false);
            this.gbWyprzedaz.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edStanWyp)).EndInit();
            this.gbMotoProfit.ResumeLayout(false);
            this.gbMotoProfit.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edMotoProfitBonusPH)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edMotoProfitBonusWar)).EndInit();
            this.pageNumery.ResumeLayout(false);
            this.gbKodyKreskowe.ResumeLayout(false);
            this.gbNumeryDodatkowe.ResumeLayout(false);
            this.gbxPowiazaneNumeryDostawcy.ResumeLayout(false);
            this.pageZestaw.ResumeLayout(false);
            this.pageZestaw.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.pCenyZestawu.ResumeLayout(false);
            this.pCenyZestawu.PerformLayout();
            this.gbZestawAktualizacjaCen.ResumeLayout(false);
            this.gbZestawAktualizacjaCen.PerformLayout();
            this.pZestawCenaZakupu.ResumeLayout(false);
            this.pZestawCenaZakupu.PerformLayout();
            this.pZestawCenaZbytu.ResumeLayout(false);
            this.pZestawCenaZbytu.PerformLayout();
            this.pageRegeneracja.ResumeLayout(false);
            this.gbDaneOgolneReg.ResumeLayout(false);
            this.gbDaneOgolneReg.PerformLayout();
            this.gbCenaZbytuReg.ResumeLayout(false);
            this.gbCenaZbytuReg.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.gbDaneMagReg.ResumeLayout(false);
            this.pageDaneKatalogowe.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbDaneKatalogoweProgress)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btKatalogSzczegoly)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbKatalogGrafika)).EndInit();
            this.pageAktualizacja.ResumeLayout(false);
            this.pageAktualizacja.PerformLayout();
            this.grBxElementyDoAktualizacji.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
