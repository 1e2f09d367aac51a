/*
 * Opens a form for adding or editing one CLArtykul and fills its controls from that article and
 * from the context the caller passes in: warehouse, branch, contractor, the ujemny_rabat flag, the
 * edit mode, the copy mode and a source article id. The constructor runs a fixed sequence. It
 * stores that context, builds the discount-group control, fills the combos and texts, and removes
 * two tabs. It then loads a BaseLinker article record for every mode except Nowy, fills the edit
 * data, sets the title and permissions, opens the requested tab, configures prices, and builds the
 * checklist of update flags. Most helpers read the fields set at the top of the constructor, so
 * those assignments have to come before the helper calls.
 */
using BibliotekiKlasPomocniczych;
using SelroTro.FormatkiOgolne;
using GALBEVIA.Integrations.BaseLinker.Common.Entities;
using SelroTro.Komponenty;
using SelroTro.Komponenty.TreeList;
using SelroTro.MotoDB.Dtos;
using SelroTro.ObiektyDanych;
using SelroTro.Ogolne;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace SelroTro.Artykuly
{
    public partial class FmDodajEdytujArtykul : Form
    {
        #region Składowe

        /// <summary>
        /// Each forbidden-character set lists its characters separated by spaces. The variant for
        /// the index field adds &lt; &gt; % &amp; and the comma to the general set.
        /// </summary>
        const string znakiZabronione = "| $ ; \"";
        const string znakiZabronioneIndeks = "| $ ; \" < > % & ,";
        /// <summary>
        /// Both selections start at 0 and are replaced in the constructor by the _nrFilii and
        /// _nrMag arguments.
        /// </summary>
        private int AktualnieWybranaFilia = 0;
        private int AktualnieWybranyMagazyn = 0;
        private int kontrId;
        /// <summary>
        /// Starts as the character '0' and is overwritten by the _ujemny_rabat constructor
        /// argument.
        /// </summary>
        private char ujemny_rabat = '0';
        /// <summary>
        /// Stays -1 until the constructor stores _art_id_zr. SetDiscountGroupComponent uses it as
        /// the source id for the discount-group control, but only when an article was passed in.
        /// </summary>
        private int Art_id_zr = -1;
        /// <summary>
        /// Can be null. The constructor and SetDiscountGroupComponent both test for null, and with
        /// no article the discount group falls back to defaults.
        /// </summary>
        private ObiektyDanych.CLArtykul Artykul;
        private ObiektyDanych.CLArtykul Regeneracja;
        private Ogolne.CLKomunikaty Teksty = null;
        /// <summary>
        /// Guards the catalog-data load. The constructor loads it early only if the catalog tab is
        /// requested and this flag is still false.
        /// </summary>
        private bool _zaladowaneDaneKatalogowe = false;
        private FmArtykuly fmArtZestaw;
        /// <summary>
        /// Created and placed inside gbCenyZbytu by SetDiscountGroupComponent; it is not part of
        /// the designer-built controls.
        /// </summary>
        private USGrupaRabatowaArtykul _usGrupaRabatowaArtykul;
        private Zwrotnica.ZWArtykul zwArtykul;
        private CLArtykul.Tryb trybEdycji;
        private CLArtykul.TrybKopiowania trybKopi;
        /// <summary>
        /// Stays null in Nowy mode. In every other mode the constructor fills it from
        /// ZWIntegrations.
        /// </summary>
        private ArticleBaseLinkerBase article_BaseLinker = null;
        private bool dodanaObslugaReg = false;
        /// <summary>
        /// Each CLAkcja is created from a three-letter code. The constructor reads and sets
        /// aneTypTowaru.Enabled to decide whether the product-type choices can be edited.
        /// </summary>
        private CLAkcja anpDokumenty = new CLAkcja("ARD");
        private CLAkcja anpOgolne = new CLAkcja("APO");
        private CLAkcja anpCenyZbytu = new CLAkcja("PRS");
        private CLAkcja anpDaneMagazynowe = new CLAkcja("APM");
        private CLAkcja anpCenaZakMarza = new CLAkcja("PRE");
        private CLAkcja aneOgolne = new CLAkcja("AEO");
        private CLAkcja aneTypTowaru = new CLAkcja("AET");
        private CLAkcja aneNumery = new CLAkcja("AEN");
        private CLAkcja aneInne = new CLAkcja("AEI");
        private CLAkcja aneCenyZbytu = new CLAkcja("AEC");
        private CLAkcja aneIlosciSprzedazne = new CLAkcja("AED");
        private CLAkcja aneIlosciMagazynowe = new CLAkcja("AEM");
        private CLAkcja aneCenyZakupu = new CLAkcja("AEZ");
        private CLAkcja aneLokalizacja = new CLAkcja("AEL");
        private CLAkcja aneStany = new CLAkcja("AES");
        private CLAkcja aneCenaSpecjalne = new CLAkcja("ACS");
        private CLAkcja aneKodyKreskowe = new CLAkcja("AEK");
        private CLAkcja aneAktualizacjaCenZestaw = new CLAkcja("ATC");
        private CLAkcja aneAtrybuty = new CLAkcja("AEA");
        private CLAkcja anDetalEUR = new CLAkcja("AEE");
        private CLAkcja anMotoProfit = new CLAkcja("WMP");
        /// <summary>
        /// Starts as an empty list, so code can add to it without first checking for null.
        /// </summary>
        private List<ArtykulNumerDostawcyDto> onlineSuppliersNumbersToDelete = new List<ArtykulNumerDostawcyDto>();
        /// <summary>
        /// Null until something assigns it.
        /// </summary>
        private List<int> listaPdf = null;
        /// <summary>
        /// Copy of the group value handed to the discount-group control, set at the end of
        /// SetDiscountGroupComponent. For a new article it is 1 in Standard mode and 0 in Rabat
        /// mode.
        /// </summary>
        private int _discountGroup;

        #endregion Składowe

        #region Kontrolki

        /// <summary>
        /// The fields below are designer controls that InitializeComponent creates and wires. Any
        /// line that uses them has to run after InitializeComponent.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TabControl tcArtykulyInfo;
        private System.Windows.Forms.TabPage pageOgolne;
        private System.Windows.Forms.TextBox edProducent;
        private System.Windows.Forms.TextBox edNrDostawcy;
        private System.Windows.Forms.TextBox edDostawca;
        /// <summary>
        /// The constructor sets this box to upper-case entry, so typed letters are converted as the
        /// user enters them.
        /// </summary>
        private System.Windows.Forms.TextBox edNrOryginalu;
        private System.Windows.Forms.TextBox edNrMotonet;
        private System.Windows.Forms.Label lbNazwa;
        /// <summary>
        /// Index, name, description and second index use RestrictedTextBox rather than a plain
        /// TextBox.
        /// </summary>
        private SelroTro.Komponenty.RestrictedTextBox edIndeks;
        private System.Windows.Forms.Label lbPrefiks;
        private SelroTro.Komponenty.RestrictedTextBox edNazwa;
        private System.Windows.Forms.Label lbIndeks;
        private System.Windows.Forms.Label lbNrOryginalu;
        private System.Windows.Forms.Label lbNrDostawcy;
        private System.Windows.Forms.Label lbNrMotoNet;
        private System.Windows.Forms.Label lbProducent;
        private System.Windows.Forms.Label lbDostawca;
        private System.Windows.Forms.GroupBox gbDaneOgolne;
        private System.Windows.Forms.CheckBox chbOferowany;
        private System.Windows.Forms.CheckBox chbAktywny;
        private System.Windows.Forms.GroupBox gbInne;
        private System.Windows.Forms.TextBox edTaryfaCelna;
        private System.Windows.Forms.TextBox edPkwiu;
        private System.Windows.Forms.TextBox edRotacja;
        private System.Windows.Forms.Label lbPkwiu;
        private System.Windows.Forms.Label lbRotacja;
        private System.Windows.Forms.Label lbTaryfaCelna;
        private System.Windows.Forms.TabPage pageStanCeny;
        private System.Windows.Forms.GroupBox gbDaneMagazynowe;
        private System.Windows.Forms.TextBox edPodstCenaZbytuNettoPLN;
        private System.Windows.Forms.Label lbKaucja;
        private System.Windows.Forms.Label lbPrzelicznikWal;
        private System.Windows.Forms.TextBox edMarzaNarzut;
        private System.Windows.Forms.TextBox edKaucja;
        private System.Windows.Forms.TextBox edPrzelicznikPrefiks;
        private System.Windows.Forms.TextBox edPodstCenaZbytuNetto;
        private System.Windows.Forms.Label lbStawkaVat;
        private System.Windows.Forms.Label lbGrupaRab;
        private System.Windows.Forms.Label lbMarzaNarzut;
        private System.Windows.Forms.Label lbPodsCenaZbytuNetto;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TabPage pageInne;
        private System.Windows.Forms.TextBox edUwagi;
        private System.Windows.Forms.Label lbIndeksZast;
        private System.Windows.Forms.Label lbPrefiksZast;
        private System.Windows.Forms.Label lbNazwaZast;
        private System.Windows.Forms.TextBox edNazwaZast;
        private System.Windows.Forms.TextBox edIndeksZast;
        private System.Windows.Forms.GroupBox gbZastapiony;
        private System.Windows.Forms.Button btZastepnik;
        private System.Windows.Forms.TextBox edPrefiksZast;
        private System.Windows.Forms.GroupBox gbUwagi;
        private System.Windows.Forms.GroupBox gbTypTowaru;
        private System.Windows.Forms.RadioButton rbReklama;
        private System.Windows.Forms.RadioButton rbUsluga;
        private System.Windows.Forms.RadioButton rbTowar;
        private System.Windows.Forms.ComboBox cbPrefiks;
        private System.Windows.Forms.GroupBox gbNumer;
        private System.Windows.Forms.ComboBox cbWalutaCZb;
        private System.Windows.Forms.ComboBox cbVat;
        private SelroTro.Komponenty.RestrictedTextBox edOpis;
        private System.Windows.Forms.Label lbOpis;
        private System.Windows.Forms.Label lbIloscPaleta;
        private System.Windows.Forms.Label lbIloscSprzedazna;
        private System.Windows.Forms.Label lbIloscOpakowanie;
        private System.Windows.Forms.Button btDostawca;
        private System.Windows.Forms.Button btHistoria;
        private System.Windows.Forms.Button btZapisz;
        private System.Windows.Forms.Button btAnuluj;
        private System.Windows.Forms.Label lbOpiekun;
        private System.Windows.Forms.ComboBox cbMenager;
        private System.Windows.Forms.Label lbDataUtworzenia;
        private System.Windows.Forms.Label edDataUtworzenia;
        private SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader containerListViewColumnHeader1;
        private SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader containerListViewColumnHeader2;
        private System.Windows.Forms.Label lbWalKaucja;
        private System.Windows.Forms.Label lbMarzaTyp;
        private System.Windows.Forms.TextBox edKodKraju;
        private System.Windows.Forms.Label lbKodKraju;
        private System.Windows.Forms.ComboBox cbJedMiary;
        private System.Windows.Forms.Label lbJM;
        private SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader containerListViewColumnHeader3;
        private SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader containerListViewColumnHeader4;
        private SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader containerListViewColumnHeader5;
        private SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader containerListViewColumnHeader6;
        /// <summary>
        /// Shows the contractor currency passed to the constructor as _waluta_kontr.
        /// </summary>
        private System.Windows.Forms.Label lbWalutaSpec;
        private System.Windows.Forms.TextBox edCenaSpecjalna;
        private System.Windows.Forms.Label lbCenaSpecjalna;
        /// <summary>
        /// Enabled only in Edycji mode. The constructor disables it, together with
        /// btDaneMagazynoweReg, in every other mode.
        /// </summary>
        private System.Windows.Forms.Button btDaneMagazynowe;
        private System.Windows.Forms.NumericUpDown edIloscPaletowa;
        private System.Windows.Forms.NumericUpDown edIloscSprzedazna;
        private System.Windows.Forms.NumericUpDown edIloscOpakA;
        private System.Windows.Forms.Button btZastepnikUsun;
        private System.Windows.Forms.Button btDostawcaUsun;
        private System.Windows.Forms.Button btRozchody;
        private System.Windows.Forms.Panel pCenaSpecjalna;
        private System.Windows.Forms.CheckBox chbZwrot;
        private System.Windows.Forms.RadioButton rbZestaw;
        /// <summary>
        /// The constructor removes this tab from tcArtykulyInfo, so it is not visible when the form
        /// opens.
        /// </summary>
        private System.Windows.Forms.TabPage pageZestaw;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton btDodajZestaw;
        private System.Windows.Forms.ToolStripButton btUsunPozZestawu;
        private System.Windows.Forms.ToolStripButton btUsunZestaw;
        private SelroTro.Komponenty.TreeList.ContainerListView clvSkladoweZestawu;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label lbZestawIloscSzt;
        private System.Windows.Forms.TextBox edIloscEl;
        private System.Windows.Forms.Label lbZestawIloscEl;
        private System.Windows.Forms.TextBox edIloscSzt;
        private System.Windows.Forms.Label label1;
        private SelroTro.Komponenty.kLinia kLinia1;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox edDetalZest;
        private System.Windows.Forms.TextBox edCenaZakupuZest;
        private System.Windows.Forms.TextBox edIloscZest;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Panel pCenyZestawu;
        private System.Windows.Forms.CheckBox cbCenaZestZak;
        private System.Windows.Forms.GroupBox gbZestawAktualizacjaCen;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.CheckBox cbCenaZestZb;
        /// <summary>
        /// Hosts the discount-group control that SetDiscountGroupComponent adds at a fixed
        /// position.
        /// </summary>
        private System.Windows.Forms.GroupBox gbCenyZbytu;
        private SelroTro.Komponenty.TreeList.ContainerListView clvDaneMagazynowe;
        private SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader containerListViewColumnHeader7;
        private SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader containerListViewColumnHeader8;
        private SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader containerListViewColumnHeader9;
        private SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader containerListViewColumnHeader10;
        private SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader containerListViewColumnHeader11;
        private System.Windows.Forms.Panel pZestawCenaZakupu;
        private System.Windows.Forms.Panel pZestawCenaZbytu;
        private SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader containerListViewColumnHeader12;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem kopiujDoSchowkaToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton btEdytuj;
        private System.Windows.Forms.Label lbDataOdOpis;
        private System.Windows.Forms.CheckBox cbDataDo;
        private System.Windows.Forms.DateTimePicker edDataDo;
        private System.Windows.Forms.DateTimePicker edDataOd;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown edWaga;
        private System.Windows.Forms.Label lbWaga;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label lbPodsCenaZbytuBrutto;
        private System.Windows.Forms.TextBox edPodstCenaZbytuBruttoPLN;
        private SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader containerListViewColumnHeader13;
        private System.Windows.Forms.CheckBox chbRegeneracja;
        /// <summary>
        /// Removed from tcArtykulyInfo in the constructor, just like pageZestaw.
        /// </summary>
        private System.Windows.Forms.TabPage pageRegeneracja;
        private System.Windows.Forms.GroupBox gbDaneMagReg;
        private SelroTro.Komponenty.TreeList.ContainerListView clvRegDaneMagazynowe;
        private SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader containerListViewColumnHeader14;
        private SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader containerListViewColumnHeader15;
        private SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader containerListViewColumnHeader16;
        private SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader containerListViewColumnHeader17;
        private SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader containerListViewColumnHeader19;
        private System.Windows.Forms.Button btDaneMagazynoweReg;
        private System.Windows.Forms.GroupBox gbCenaZbytuReg;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox edRegCenaZbytuBrutto;
        private System.Windows.Forms.ComboBox cbRegStawkaVat;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.TextBox edRegCenaZbytuNetto;
        private System.Windows.Forms.TextBox edRegMarza;
        private System.Windows.Forms.TextBox edRegCenaZbytuNettoPLN;
        private System.Windows.Forms.ComboBox cbRegWalutaZbytu;
        private System.Windows.Forms.GroupBox gbDaneOgolneReg;
        private System.Windows.Forms.TextBox edRegPrefiks;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox edRegNazwa;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox edRegIndeks;
        private System.Windows.Forms.Label label19;
        private SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader containerListViewColumnHeader18;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox edRegOpis;
        private System.Windows.Forms.CheckBox cbModyfCenDet;
        private System.Windows.Forms.TabPage pageNumery;
        private System.Windows.Forms.GroupBox gbKodyKreskowe;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.Button btUsunKod;
        private System.Windows.Forms.Button btDodajKod;
        private System.Windows.Forms.GroupBox gbNumeryDodatkowe;
        private System.Windows.Forms.ListView lvNumery;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.Button btNumerEdytuj;
        private System.Windows.Forms.Button btNumerUsun;
        private System.Windows.Forms.Button btNumerDodaj;
        private System.Windows.Forms.GroupBox gbIlosciM;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.NumericUpDown edIloscOpakM;
        private System.Windows.Forms.GroupBox gbIlosci;
        private System.Windows.Forms.ListView lvKodyKreskowe;
        private System.Windows.Forms.ToolTip ttNiedozwoloneZnaki;
        private System.Windows.Forms.TabPage pageDaneKatalogowe;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.ListView lvKatalogParametry;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.PictureBox pbKatalogGrafika;
        private System.Windows.Forms.PictureBox btKatalogSzczegoly;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ListView lvKatalogGrafikaLista;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label lbDaneKatalogoweInfoBrak;
        private System.Windows.Forms.PictureBox pbDaneKatalogoweProgress;
        /// <summary>
        /// Background worker tied to the catalog-data tab.
        /// </summary>
        private System.ComponentModel.BackgroundWorker bwDaneKatalogowe;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.ImageList imageList2;
        private System.Windows.Forms.ListView lvPDF;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.CheckBox cbWysylkaKurier;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.LinkLabel lbLink;
        private System.Windows.Forms.TextBox edLinkZewnetrzny;
        private System.Windows.Forms.GroupBox gbWyprzedaz;
        private System.Windows.Forms.NumericUpDown edStanWyp;
        private System.Windows.Forms.CheckBox cbStanWyp;
        private System.Windows.Forms.DateTimePicker edDataDoWyp;
        private System.Windows.Forms.DateTimePicker edDataOdWyp;
        private System.Windows.Forms.Label lbDataOdWyp;
        private System.Windows.Forms.CheckBox cbDataDoWyp;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label lbCenaBruttoWyp;
        private System.Windows.Forms.TextBox edCenaBruttoWyp;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label lbCenaNettoWyp;
        private System.Windows.Forms.TextBox edCenaNettoWyp;
        private System.Windows.Forms.CheckBox cbWyprzedaz;
        private System.Windows.Forms.Label lbOpisPref;
        private System.Windows.Forms.Label lbOpisOpis;
        private System.Windows.Forms.GroupBox gbMotoProfit;
        private System.Windows.Forms.NumericUpDown edMotoProfitBonusWar;
        private System.Windows.Forms.NumericUpDown edMotoProfitBonusPH;
        private System.Windows.Forms.Label lbMotoProfitBonusWar;
        private System.Windows.Forms.Label lbMotoProfitBonusPH;
        private System.Windows.Forms.CheckBox cbMotoProfit;
        private System.Windows.Forms.Label lbUtworzyl;
        private System.Windows.Forms.Label lbUtworzylOpis;
        private System.Windows.Forms.CheckBox cbTylkoNaFA;
        private System.Windows.Forms.CheckBox cbPriorytetSprzedazy;
        private System.Windows.Forms.Label lbIndeks2;
        private SelroTro.Komponenty.RestrictedTextBox edIndeks2;
        private System.Windows.Forms.TabPage pageAktualizacja;
        private System.Windows.Forms.GroupBox grBxElementyDoAktualizacji;
        /// <summary>
        /// Bound by UzupelnijWartosciAktualizacyjne to one item per flagged CLArtykul property.
        /// </summary>
        private System.Windows.Forms.CheckedListBox checkedListBox_ElementyDoAktualizacji;
        private System.Windows.Forms.CheckBox checkBox_AutomatycznaAktualizacja;
        private System.Windows.Forms.GroupBox gbxPowiazaneNumeryDostawcy;
        private System.Windows.Forms.ListView lvNumeryPowiazane;
        private System.Windows.Forms.Button btUsunPowiazany;
        private System.Windows.Forms.Button btNowyPowiazany;
        private System.Windows.Forms.CheckBox chbAutoWzd;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.TextBox edCenaBazowa;
        private System.Windows.Forms.CheckBox chbCenaBazowa;
        private System.Windows.Forms.Label lbLitraz;
        private System.Windows.Forms.Label lbLitrazJed;
        private System.Windows.Forms.NumericUpDown numLitraz;
        private System.Windows.Forms.ComboBox cbKodGTU;
        private System.Windows.Forms.CheckBox cbEkoProfit;
        private System.Windows.Forms.CheckBox chbMpp;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.CheckBox chbBSPV;
        private System.Windows.Forms.CheckBox chbEE;
        private System.Windows.Forms.GroupBox gbColorPicker;
        private SelroTro.FormatkiOgolne.ColorMarkerUC.ucColorPicker ucArticleColor;
        private System.Windows.Forms.CheckBox chbBezGtu;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.CheckBox chbBaselinkerInt;
        private System.Windows.Forms.Button btnHelp;
        /// <summary>
        /// Shown only when the discount-group control is built in Rabat mode, where that control
        /// itself is disabled.
        /// </summary>
        private System.Windows.Forms.Button btnChangeDiscountGroup;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.TextBox edDlNr;
        private System.Windows.Forms.TextBox edTecDocNr;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.ListView lvNumeryPowReg;
        private System.Windows.Forms.Button btUsunPowReg;
        private System.Windows.Forms.Button btNowyPowReg;

        #endregion Kontrolki

        #region Konstruktory i metody klasy

        /// <summary>
        /// nazwaAktywnejZakladki defaults to pageOgolne. Its ToString() is used as the key to look
        /// up the tab page, so every DetailsPage value must match a TabPage name.
        /// </summary>
        public FmDodajEdytujArtykul
            (SelroTro.ObiektyDanych.CLArtykul _Artykul, 
            int _kontrId, int _nrMag, int _nrFilii, 
            char _ujemny_rabat, CLArtykul.Tryb tryb, 
            SelroTro.ObiektyDanych.CLArtykul.TrybKopiowania _trybKopi, 
            string _waluta_kontr, 
            int _art_id_zr, 
            DetailsPage nazwaAktywnejZakladki = DetailsPage.pageOgolne)
        {
            // Must run first, because every later step reads or changes designer controls.
            InitializeComponent();

            // Upper-casing is set in code here, on top of what the designer configured.
            this.edNrOryginalu.CharacterCasing = CharacterCasing.Upper;
            Artykul = _Artykul;
            // zwArtykul must exist before SetDiscountGroupComponent, which passes it to the
            // discount-group control.
            zwArtykul = new SelroTro.Zwrotnica.ZWArtykul();
            AktualnieWybranyMagazyn = _nrMag;
            AktualnieWybranaFilia = _nrFilii;
            ujemny_rabat = _ujemny_rabat;
            kontrId = _kontrId;
            trybEdycji = tryb;
            trybKopi = _trybKopi;
            // All context fields are stored before SetDiscountGroupComponent, which reads Artykul
            // and Art_id_zr.
            Art_id_zr = _art_id_zr;
            SetDiscountGroupComponent();
            // Teksty is created before SetMainBarText, which builds the window title from
            // Teksty.ZwrocTekst.
            Teksty = new CLKomunikaty();
            WypelnijCombo();
            // The name box gets focus when the form opens.
            ActiveControl = edNazwa;
            PrzypiszTekstyDoKontrolek();
            // Both tabs are removed before the edit data is filled in, so the form starts without
            // them.
            tcArtykulyInfo.TabPages.Remove(pageZestaw);
            tcArtykulyInfo.TabPages.Remove(pageRegeneracja);
            KonfigurujKolumnyNumerowPowiazanych();

            // Nowy leaves article_BaseLinker null. Edycji looks up the BaseLinker record by the
            // article's own Art_id, which requires _Artykul to be non-null. Every other mode looks
            // it up by _art_id_zr instead.
            switch (tryb)
            {
                case CLArtykul.Tryb.Nowy:
                    {
                        break;
                    }
                case CLArtykul.Tryb.Edycji:
                    article_BaseLinker = new Zwrotnica.ZWIntegrations().GetSingleArticle_BaseLinkerCommand(_Artykul.Art_id);
                    break;
                default:
                    article_BaseLinker = new Zwrotnica.ZWIntegrations().GetSingleArticle_BaseLinkerCommand(_art_id_zr);
                    break;
            }

            // Runs after the BaseLinker lookup and before the title, permissions and prices are
            // set.
            WypelnijDaneDoEdycji();
            // Selects the first tab for now. The tab named by nazwaAktywnejZakladki replaces this
            // selection near the end of the constructor.
            tcArtykulyInfo.SelectedIndex = 0;
            lbWalutaSpec.Text = _waluta_kontr;

            // For an existing article of kind 'Z', the product-type action is turned off. For any
            // other kind, rbZestaw is disabled, so that type cannot be chosen in this form.
            if (_Artykul != null)
            {
                if (Artykul.Rodzaj == 'Z')
                    aneTypTowaru.Enabled = false;
                else
                    rbZestaw.Enabled = false;

            }
            else
            {
                // With no article passed in, the product-type controls are locked through
                // ZablokujUkryjDaneFormatki only when aneTypTowaru is already disabled.
                if (!aneTypTowaru.Enabled)
                    ZablokujUkryjDaneFormatki(gbTypTowaru.Controls, false);
            }

            // Sets the title, then applies permissions and the inventory-block notice. In Edycji
            // and Szybki modes it reads Prefiks and Indeks from _Artykul.
            SetMainBarText(_Artykul);

            // The warehouse-data buttons work only on an article being edited. In any other mode
            // both are disabled.
            if (trybEdycji != CLArtykul.Tryb.Edycji)
            {
                btDaneMagazynowe.Enabled = false;
                btDaneMagazynoweReg.Enabled = false;
            }

            UstawParametryObiektowFormatki();

            // Catalog data is loaded before the tab is shown only if the caller asked to open on
            // the catalog tab and it has not been loaded yet.
            if (nazwaAktywnejZakladki == DetailsPage.pageDaneKatalogowe && _zaladowaneDaneKatalogowe == false)
            {
                WypelnijDaneKatalogowe();
            }

            // TabPages is indexed by key, so the tab whose Name equals the enum text is selected.
            // For example, DetailsPage.pageOgolne selects the tab named pageOgolne.
            tcArtykulyInfo.SelectedTab = tcArtykulyInfo.TabPages[nazwaAktywnejZakladki.ToString()];

            // Price configuration and the update-flag list are the last steps, after the requested
            // tab has been selected.
            KonfigurujCeny();
            UzupelnijWartosciAktualizacyjne();
        }


        /// <summary>
        /// Builds the discount-group control and places it in the sales-price group. The global
        /// pricing switch picks the version: in Rabat mode the control is created disabled and the
        /// button btnChangeDiscountGroup beside it chooses the group (_discountGroup). For a
        /// new product the default group is 1 in Standard mode and 0 in Rabat mode, with id, source
        /// id and base discount set to 0.
        /// </summary>
        private void SetDiscountGroupComponent()
        {
            // The global KsztaltowanieCenyRabat switch chooses the control version. true gives the
            // Rabat version; false gives Standard.
            var versja = (SelroTro.Ogolne.CLOgolne.KsztaltowanieCenyRabat)
            ? GrupaRabatowaVersja.GrupyRabatoweKsztaltowanieCeny
            : GrupaRabatowaVersja.Standard;
            int id = 0;
            int art_id_zr = 0;
            // Example: with the switch on and no article, discountGroup is 0, and id, art_id_zr
            // and baseDiscount all stay 0.
            int discountGroup = versja == GrupaRabatowaVersja.Standard ? 1 : 0;
            decimal baseDiscount = 0;

            // An existing article replaces every default. Note that the source id comes from this
            // form's Art_id_zr field, not from the article.
            if (Artykul != null)
            {
                id = Artykul.Art_id;
                art_id_zr = this.Art_id_zr;
                discountGroup = Artykul.GrupaRabatowa;
                // The article's CenaBazowa is what the control receives as its base discount.
                baseDiscount = Artykul.CenaBazowa;
            }

            _usGrupaRabatowaArtykul = new USGrupaRabatowaArtykul(
                versja,
                id,
                baseDiscount,
                zwArtykul,
                discountGroup,
                art_id_zr);

            // The control is added to gbCenyZbytu and then given the same parent again. Its
            // Location at (150, 131) is measured in pixels inside that group box.
            gbCenyZbytu.Controls.Add(_usGrupaRabatowaArtykul);
            _usGrupaRabatowaArtykul.Location = new System.Drawing.Point(150, 131);
            _usGrupaRabatowaArtykul.Parent = gbCenyZbytu;
            _usGrupaRabatowaArtykul.Visible = true;
            // Enabled only in Standard mode. In Rabat mode the group is changed through
            // btnChangeDiscountGroup instead.
            _usGrupaRabatowaArtykul.Enabled = versja == GrupaRabatowaVersja.Standard;
            _usGrupaRabatowaArtykul.TabIndex = 4;
            _discountGroup = discountGroup;
            // The change button is visible exactly when the control is disabled, so only one of
            // the two ways to change the group is offered at a time.
            btnChangeDiscountGroup.Visible = versja != GrupaRabatowaVersja.Standard;
        }

        /// <summary>
        /// The title depends on the mode. Edycji and Szybki add a space, the prefix, a space and
        /// the index after a text from Teksty. For example, prefix ABC and index 123 give "text ABC
        /// 123". Nowy shows the text alone, and any other mode leaves the title unchanged.
        /// </summary>
        void SetMainBarText(ObiektyDanych.CLArtykul _Artykul)
        {
            if (trybEdycji == CLArtykul.Tryb.Edycji)
                this.Text = Teksty.ZwrocTekst(223) + " " + _Artykul.Prefiks + " " + _Artykul.Indeks;
            if (trybEdycji == CLArtykul.Tryb.Szybki)
                this.Text = Teksty.ZwrocTekst(224) + " " + _Artykul.Prefiks + " " + _Artykul.Indeks;
            if (trybEdycji == CLArtykul.Tryb.Nowy)
                this.Text = Teksty.ZwrocTekst(482);

            // Permissions and the inventory-block notice are applied on every call, whatever the
            // mode.
            UstawUprawnienia();
            SetInformationAboutInventoryBlockIfNeeded();
        }

        /// <summary>
        /// Builds the update checklist with one entry for each public CLArtykul property marked
        /// with FlagaAktualizacyjnaAttribute. Each entry carries the property, its current value on
        /// Artykul and the attribute's Nazwa as its label.
        /// </summary>
        void UzupelnijWartosciAktualizacyjne()
        {
            // IsDefined is called with inherit set to false, so only attributes declared directly
            // on each property are counted.
            var properties = typeof(CLArtykul)
                .GetProperties()
                .Where((x) => x.IsDefined(typeof(FlagaAktualizacyjnaAttribute), false));

            var items = new List<checkedBoxListItem>();
            foreach (var property in properties)
            {
                // Takes the first matching attribute. The IsDefined filter already guarantees one
                // exists, so the null check is only defensive.
                var attribute = property.GetCustomAttributes(false)
                    .OfType<FlagaAktualizacyjnaAttribute>()
                    .FirstOrDefault();

                if (attribute != null)
                {
                    // The bool cast requires every flagged property to hold a bool value.
                    items.Add(new checkedBoxListItem()
                    {
                        powiazanie = property,
                        value = (bool)property.GetValue(Artykul, null),
                        displayMember = attribute.Nazwa
                    });
                }
            }

            // DisplayMember and ValueMember name checkedBoxListItem members by string, so renaming
            // those members breaks the binding without a compile error.
            checkedListBox_ElementyDoAktualizacji.DataSource = items;
            checkedListBox_ElementyDoAktualizacji.DisplayMember = "displayMember";
            checkedListBox_ElementyDoAktualizacji.ValueMember = "powiazanie";
            // CheckedListBox does not take its check states from the data source, so each item is
            // checked by hand from its stored value. For example, if the second flagged property
            // is true, index 1 is checked.
            for (int i = 0; i < checkedListBox_ElementyDoAktualizacji.Items.Count; i++)
                checkedListBox_ElementyDoAktualizacji.SetItemChecked(i, (checkedListBox_ElementyDoAktualizacji.Items[i] as checkedBoxListItem).value);

            // ItemCheck fires before the check state changes, which is why e.NewValue is read
            // rather than the current state. The value is stored on the item at e.Index, which is
            // the toggled one also from the keyboard or by code. The handler is attached after the
            // initial SetItemChecked loop, so the initial values are not written back through it.
            checkedListBox_ElementyDoAktualizacji.ItemCheck += (s, e) =>
            {
                // The toggled item is found by e.Index. If that item is not a checkedBoxListItem,
                // nothing is stored.
                var wartosc = checkedListBox_ElementyDoAktualizacji.Items[e.Index] as checkedBoxListItem;
                if (wartosc != null)
                    wartosc.value = e.NewValue == CheckState.Checked;
            };
        }

        #endregion Konstruktory i metody klasy
    }
}
