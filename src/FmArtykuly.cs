/*
 * Builds the article-browsing module form and keeps two article lists in step: the main article
 * list and a list of substitutes. The parameterless constructor only sets the module's name, icon,
 * shortcut and currency, then starts a worker thread that calls the prefix and unit-of-measure
 * getters. The Object constructor builds the full form. It creates the actions and the two
 * UCListaArtykulow lists, wires their events and loads photo folders per prefix. UstawMagazynFilie
 * switches branch and warehouse, restores each list's stored sort from CLConfig and refreshes both
 * lists. Both lists share wybranaLista, which their Enter handler sets to the list last entered.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using SelroTro.Zwrotnica;
using SelroTro.Ogolne;
using SelroTro.ObiektyDanych;
using System.Collections.Generic;
using SelroTro.UslugiZewnetrzne;
using SelroTro.ModulBazowy;
using SelroTro.Komponenty.TreeList;
using System.Linq.Expressions;
using System.Linq;
using SelroTro.Ogolne.Abstractions.Articles;

namespace SelroTro.Artykuly
{
    /// <summary>
    /// Klasa: FmArtykuly
    /// Menu: Artykuly
    /// </summary>
    public partial class FmArtykuly : FmModulBazowy
    {
        /// <summary>
        /// Created only in the Object constructor from Teksty, so it stays null on a form built
        /// with the parameterless constructor.
        /// </summary>
        CLMotoCzesci MotoCzesci;
        /// <summary>
        /// Only the parameterless constructor assigns and starts this thread.
        /// </summary>
        Thread watek_PierwszaStrona;
        /// <summary>
        /// Both lists are refreshed with this field. UstawMagazynFilie reads it, and there a null
        /// value counts the same as MotoProfit "T".
        /// </summary>
        private CLKontrahent kontrahent;
        public string ArtNaPoczatek = "";
        private string[] lista_dane;
        private TrybFiltrowaniaDanych Filtr_tryb;
        private string poleSort = "";
        private string Filtr_szukaj = "";
        private string Filtr_User_Input = "";
        bool znak_decimal = false;
        char ujemny_rabat = ' ';
        bool tylko_aktywne = true;
        bool filtrEnter = false;
        bool pokazCeny = true;
        /// <summary>
        /// Together with AktualnieWybranaFilia, this lets UstawMagazynFilie skip all reloading when
        /// the same branch and warehouse are requested again. Both start at 0.
        /// </summary>
        public int AktualnieWybranyMagazyn = 0;
        private int AktualnieWybranaFilia = 0;
        int offset = 0;
        /// <summary>
        /// These actions are built from a code string alone, with no menu item or button attached,
        /// unlike the actions created in the Object constructor.
        /// </summary>
        private CLAkcja anpOgolne = new CLAkcja("APO");
        private CLAkcja anpCenyZbytu = new CLAkcja("PRS");
        private CLAkcja anpDaneMagazynowe = new CLAkcja("APM");
        private CLAkcja anpCenyZakMarza = new CLAkcja("PRC");
        private CLAkcja aneOgolne = new CLAkcja("AEO");
        private CLAkcja aneTypTowaru = new CLAkcja("AET");
        private CLAkcja aneNumery = new CLAkcja("AEN");
        private CLAkcja aneInne = new CLAkcja("AEI");
        private CLAkcja aneCenyZbytu = new CLAkcja("AEC");
        private CLAkcja aneIlosciSprzedazne = new CLAkcja("AES");
        private CLAkcja aneCenyZakupu = new CLAkcja("AEZ");
        private CLAkcja aneLokalizacja = new CLAkcja("AEL");
        private CLAkcja aneStany = new CLAkcja("AES");
        private CLAkcja aneAktualizacjaCenZestaw = new CLAkcja("ATC");
        /// <summary>
        /// The Object constructor replaces anZamowienia and anZamowieniaZam with actions bound to
        /// btZamow and btZamowZam. These initial values therefore remain only on forms built with
        /// the parameterless constructor.
        /// </summary>
        private CLAkcja anZamowienia = new CLAkcja("ZAM");
        private CLAkcja anZamowieniaZam = new CLAkcja("ZAM");
        private CLAkcja anCenaZakMarzaPodglad = new CLAkcja("PRE");

        private string WybranyPrefiks = "";

        /// <summary>
        /// Set from CLOgolne.WalutaDomyslna in KonstruktorModulu, which both constructors call.
        /// </summary>
        int Waluta;
        bool _ladujGora = true;
        bool _ladujDol = true;

        bool blokuj_magazyn = true;

        System.Collections.Generic.Dictionary<int, string> SlownikMagazynyFilii;

        private int licznikOdswiez = 0;
        private bool Zamienniki = false;
        private bool timerKlawisz = false;

        UCListaArtykulow ucArtykuly;
        UCListaArtykulow ucZamienniki;
        /// <summary>
        /// clvArtykuly and clvZamienniki are the inner list components of ucArtykuly and
        /// ucZamienniki. wybranaLista points at one of them and is set in clvArtykuly_Enter.
        /// </summary>
        ContainerListView clvArtykuly, clvZamienniki, wybranaLista;

        #region akcje

        private CLArtykul Artykul;
        /// <summary>
        /// These actions are only created in the Object constructor, so they stay null under the
        /// parameterless constructor.
        /// </summary>
        CLAkcja anNowy, anEdytuj, anKopiuj, anUsun, anDokumenty, anHistoria, anpZamienniki, anPrzelicznik, anRaportSprzedazy, anNowyZamiennik, anEdytujZamiennik, anUsunZamiennik, anDokumentyZamiennik, anTypZamiennik, anExportCennika, anModyfikacjaCenDet, anZdjecia, anPrzejdzDoArt, anMotoProfit;
        #endregion

        /// <summary>
        /// A new progress window object is created with every form instance, including the
        /// lightweight parameterless one.
        /// </summary>
        private FmProgressMaly _loadingIndicator = new FmProgressMaly();
        public bool Wybor_Enter = false;

        private bool flagaKeyDown;

        #region Kontrolki

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ComboBox cBCenaZakupu;
        private System.Windows.Forms.TextBox edFiltr;
        private System.Windows.Forms.CheckBox cBStanRezerwy;
        private System.Windows.Forms.Button btWybierz;
        private System.Windows.Forms.Button btZamknij;
        private System.Windows.Forms.Timer timOdswiez;
        private System.Windows.Forms.ComboBox cBWaluta;
        private System.Windows.Forms.RadioButton rBTylkoAktywne;
        private System.Windows.Forms.RadioButton rBWszystkie;
        private System.Windows.Forms.Label lbWaluta;
        private System.Windows.Forms.ComboBox cBWyborMag;
        private SelroTro.Komponenty.kLinia kLinia1;
        private System.Windows.Forms.Label lbWyborMagazynu;
        private System.Windows.Forms.Label lbCenaZakupu;
        private System.Windows.Forms.ToolStripMenuItem cmiDodaj;
        private System.Windows.Forms.ToolStripMenuItem cmiKopiuj;
        private System.Windows.Forms.ToolStripMenuItem cmiEdytuj;
        private System.Windows.Forms.ToolStripMenuItem cmiUsun;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem cmiDokumenty;
        private System.Windows.Forms.ToolStripMenuItem cmiZamienniki;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem cmiKalkulatorRab;
        private System.Windows.Forms.ContextMenuStrip cmArtykul;
        private System.Windows.Forms.ToolStripMenuItem cmiAnalizy;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripButton btDodaj;
        private System.Windows.Forms.ToolStripButton btEdytuj;
        private System.Windows.Forms.ToolStripButton btKopiuj;
        private System.Windows.Forms.ToolStripButton btUsun;
        private System.Windows.Forms.ToolStripButton btDokumenty;
        private System.Windows.Forms.ToolStripMenuItem btSprzedaz;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btZamienniki;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton btKalkulatorRab;
        private System.Windows.Forms.ToolStripButton btStanCena;
        private System.Windows.Forms.ToolStripButton btMotoCzesci;
        private System.Windows.Forms.ToolStripButton btZamow;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label edNettoBrutto;
        private System.Windows.Forms.Label lbZamowienia;
        private System.Windows.Forms.Timer timerFiltr;
        private System.Windows.Forms.ToolStripButton btStanyFilie;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripButton btAnalizy;
        private System.Windows.Forms.Label lbOpis;
        private System.Windows.Forms.TextBox edOpis;
        private System.Windows.Forms.ToolStripButton btExportKontrahenta;
        private System.Windows.Forms.Button btUstawFiltr;
        private FilterTextBox edFiltrSzukaj;
        private System.Windows.Forms.Button btCzyscFiltr;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private ContainerListViewColumnHeader containerListViewColumnHeader1;
        private ContainerListViewColumnHeader containerListViewColumnHeader2;
        private ContainerListViewColumnHeader containerListViewColumnHeader3;
        private ContainerListViewColumnHeader containerListViewColumnHeader4;
        private ContainerListViewColumnHeader containerListViewColumnHeader5;
        private ContainerListViewColumnHeader containerListViewColumnHeader6;
        private ContainerListViewColumnHeader containerListViewColumnHeader7;
        private ContainerListViewColumnHeader containerListViewColumnHeader8;
        private ContainerListViewColumnHeader containerListViewColumnHeader9;
        private System.Windows.Forms.ContextMenuStrip cmZamienniki;
        private System.Windows.Forms.ToolStripMenuItem cmiDodajZamiennik;
        private System.Windows.Forms.ToolStripMenuItem cmiUsunZamiennik;
        private System.Windows.Forms.ToolStripMenuItem cmiTypZamiennik;
        private System.Windows.Forms.ToolStripMenuItem cmiTypZamJednokier;
        private System.Windows.Forms.ToolStripMenuItem cmiTypZamDwukier;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripMenuItem cmiDokumentyZamiennik;
        private System.Windows.Forms.ToolStripMenuItem cmiEdytujZamiennik;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.CheckBox cbTylkoNiezerowe;
        private System.Windows.Forms.ToolStripButton btGrafika;
        private System.Windows.Forms.ToolStripButton btKartaKontowa;
        private System.Windows.Forms.ToolStripMenuItem cmiZamow;
        private System.Windows.Forms.ToolStripButton btModyfikacjaCenDet;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cbPrefiks;
        private System.Windows.Forms.ToolStripButton btnDaneKatalogowe;
        private System.Windows.Forms.ToolStripMenuItem cmiDaneKatalogowe;
        private System.Windows.Forms.ToolStripMenuItem cmiPrzejdzDoArt;
        private System.Windows.Forms.ToolStripButton btManagerZdjec;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private ContainerListViewColumnHeader kolPrefiks;
        private ContainerListViewColumnHeader kolIndeks;
        private ContainerListViewColumnHeader kolNrMagazynu;
        private ContainerListViewColumnHeader kolRzad;
        private ContainerListViewColumnHeader kolRegal;
        private ContainerListViewColumnHeader kolPoziom;
        private ContainerListViewColumnHeader kolPrzegroda;
        private ContainerListViewColumnHeader kolStan;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem cmiLink;
        private System.Windows.Forms.ToolStripButton btLinkZewnetrzny;
        private System.Windows.Forms.SplitContainer splitZamienniki;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton btDodajZamiennik;
        private System.Windows.Forms.ToolStripButton btUsunZamiennik;
        private System.Windows.Forms.ToolStripDropDownButton btTypZamiennik;
        private System.Windows.Forms.ToolStripMenuItem btTypZamJednokier;
        private System.Windows.Forms.ToolStripMenuItem btTypZamDwukier;
        private System.Windows.Forms.ToolStripButton btnPrzejdzDoArtykulu;
        private System.Windows.Forms.ToolStrip miniToolStrip;
        private System.Windows.Forms.SplitContainer splitArtykulyZamienniki;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage pArtykul;
        private System.Windows.Forms.CheckBox cbTylkoNowosci;
        private System.Windows.Forms.Timer timSchowek;
        private System.Windows.Forms.Label lbDataOferty;
        private System.Windows.Forms.ToolStripButton btZamowZam;
        private System.Windows.Forms.ToolStripMenuItem dodajDoZamówieniaToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton btStanMinMax;
        private System.Windows.Forms.CheckBox TylkoPriorytetoweCheckbox;
        private System.Windows.Forms.Panel pPanelSkanowaniaKodowKreskowych;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox edKod;
        private System.Windows.Forms.Button btWyczyscSkan;
        private System.Windows.Forms.Button btZatwierdzSkan;
        private System.Windows.Forms.ToolStripButton btKatalog;
        private System.Windows.Forms.Timer timZamienniki;
        private System.Windows.Forms.LinkLabel llColorLegend;
        private System.Windows.Forms.ToolStripButton btLoadAllSubstitute;

        #endregion

        /// <summary>
        /// Konstruktor - wczytuje w tle prefiksy i jednostki miary.
        /// </summary>
        public FmArtykuly()
        {
            // Metadata comes first because KonstruktorModulu reads Nazwa to pick the icon. This
            // constructor never calls InitializeComponent, so every control field stays null on
            // such an instance.
            KonstruktorModulu();

            // On a freshly constructed object the field is always null here, so the thread is
            // always started.
            if (watek_PierwszaStrona == null)
            {
                // A Thread created this way is a foreground thread by default, so it keeps the
                // process running until wczytajPierwszaStrone_watek returns.
                watek_PierwszaStrona = new Thread(wczytajPierwszaStrone_watek);
                watek_PierwszaStrona.Start();
            }
        }

        public FmArtykuly(Object o)
        {
            // The argument o is not read. It only selects this overload, which builds the full
            // form.
            KonstruktorModulu();

            // Every later step touches controls, so InitializeComponent must run before them.
            InitializeComponent();
            
            MotoCzesci = new CLMotoCzesci(Teksty);
            // Opis has just been set by KonstruktorModulu, so the window title matches the module
            // description.
            this.Text = Opis;

            // The combos must be filled here because cBWyborMag.SelectedValue is read below to
            // choose the starting warehouse.
            WypelnijCombo();
            cBStanRezerwy.ThreeState = false;

            // Each action ties together a name, a context-menu item, a toolbar button, two texts
            // and a trailing code string. The edit actions below use "ALL" as that code.
            anNowy = new CLAkcja("anNowy", null, cmiDodaj, btDodaj, ProfiResource.Dodaj, ProfiResource.Dodaj, "ARN");
            anEdytuj = new CLAkcja("anEdytuj", null, cmiEdytuj, btEdytuj, ProfiResource.EdytujPrzegladaj, ProfiResource.EdytujPrzegladaj, "ALL");
            anKopiuj = new CLAkcja("anKopiuj", null, cmiKopiuj, btKopiuj, Teksty.ZwrocTekst(248), Teksty.ZwrocTekst(248), "ARK");
            anUsun = new CLAkcja("anUsun", null, cmiUsun, btUsun, ProfiResource.Usun, ProfiResource.Usun, "ARU");
            anDokumenty = new CLAkcja("anDokumenty", null, cmiDokumenty, btDokumenty, Teksty.ZwrocTekst(184), Teksty.ZwrocTekst(184), "ARD");
            anpZamienniki = new CLAkcja("anZamienniki", null, cmiZamienniki, btZamienniki, Teksty.ZwrocTekst(249), Teksty.ZwrocTekst(249), "AZP");
            anPrzelicznik = new CLAkcja("anPrzelicznik", null, cmiKalkulatorRab, btKalkulatorRab, Teksty.ZwrocTekst(352), Teksty.ZwrocTekst(352), "ARR");
            anRaportSprzedazy = new CLAkcja("anRaportSprzedazy", null, cmiAnalizy, btAnalizy, Teksty.ZwrocTekst(416), Teksty.ZwrocTekst(416), "ARS");
            anNowyZamiennik = new CLAkcja("anNowyZamiennik", null, cmiDodajZamiennik, btDodajZamiennik, ProfiResource.Dodaj, ProfiResource.Dodaj, "AZE");
            // The substitute edit and document actions reuse the article toolbar buttons btEdytuj
            // and btDokumenty, but each has its own context-menu item.
            anEdytujZamiennik = new CLAkcja("anEdytujZamiennik", null, cmiEdytujZamiennik, btEdytuj, ProfiResource.EdytujPrzegladaj, ProfiResource.EdytujPrzegladaj, "ALL");
            anUsunZamiennik = new CLAkcja("anUsunZamiennik", null, cmiUsunZamiennik, btUsunZamiennik, ProfiResource.Usun, ProfiResource.Usun, "AZE");
            anDokumentyZamiennik = new CLAkcja("anDokumentyZamiennki", null, cmiDokumentyZamiennik, btDokumenty, Teksty.ZwrocTekst(184), Teksty.ZwrocTekst(184), "ARD");
            // This overload takes the menu item as the second argument and no toolbar button, so
            // changing a substitute's type is reachable from the context menu.
            anTypZamiennik = new CLAkcja("anTypZamiennk", cmiTypZamiennik, null, Teksty.ZwrocTekst(972), Teksty.ZwrocTekst(972), "AZE");
            anExportCennika = new CLAkcja("anExportCennika", null, null, btExportKontrahenta, Teksty.ZwrocTekst(1741), Teksty.ZwrocTekst(1741), "AEW");
            anModyfikacjaCenDet = new CLAkcja("anModyfikacjaCenDet", null, null, btModyfikacjaCenDet, Teksty.ZwrocTekst(1245), Teksty.ZwrocTekst(1245), "AMD");
            anPrzejdzDoArt = new CLAkcja("anDokumentArt", null, cmiPrzejdzDoArt, btnPrzejdzDoArtykulu, Teksty.ZwrocTekst(1453), Teksty.ZwrocTekst(1453), "MKA");
            anZdjecia = new CLAkcja("anZdjecia", null, null, btManagerZdjec, Teksty.ZwrocTekst(1740), Teksty.ZwrocTekst(1740), "ZZD");
            // Both order actions use a literal Polish caption instead of a Teksty lookup.
            anZamowienia = new CLAkcja("anZamowienia", null, null, btZamow, "Zamów towar", "Zamów towar", "ZAM");
            anZamowieniaZam = new CLAkcja("anZamowieniaZam", null, null, btZamowZam, "Zamów towar", "Zamów towar", "ZAM");

            // Examples: a null SelectedValue leaves 1, "3" gives 3, and "abc" makes TryParse write
            // 0, which the next line resets to 1.
            int nr_mag = 1;
            if (cBWyborMag.SelectedValue != null && !Int32.TryParse(cBWyborMag.SelectedValue.ToString(), out nr_mag))
                nr_mag = 1;

            // The lists must be built before PodepnijZdarzenia, which reads clvArtykuly and
            // clvZamienniki and would throw on null fields otherwise.
            StworzListeArtykulow(nr_mag);
            StworzListeZamiennikow(nr_mag);
            PodepnijZdarzenia();
            UzupelnijSciezkiDoZdjec();
            UstawTabeleMagazynPaletowy();
        }

        private void StworzListeArtykulow(int nrmag)
        {
            // The first argument is false for the article list and true for the substitute list,
            // and both receive KontrId.
            ucArtykuly = new UCListaArtykulow(false, KontrId);
            // Pages hold 40 rows, and changing page raises ZmianaStrony, which is handled by
            // tvArtykuly_ZmianaStrony.
            ucArtykuly.RozmiarStrony = 40;
            ucArtykuly.Parent = splitArtykulyZamienniki.Panel1;
            ucArtykuly.Dock = DockStyle.Fill;
            ucArtykuly.StworzTabeleArtykulow(nrmag);
            // The refresh uses whatever the kontrahent field holds at this moment.
            ucArtykuly.OdswiezListe(kontrahent);
            clvArtykuly = ucArtykuly.ZwrocKomponentLista();
            // The context menu can only be attached once the inner list component has been
            // obtained from the user control.
            clvArtykuly.ItemContextMenu = cmArtykul;
        }

        private void StworzListeZamiennikow(int nrmag)
        {
            ucZamienniki = new UCListaArtykulow(true, KontrId);
            // The substitute list uses a page size of 0, unlike the 40 used by the article list.
            ucZamienniki.RozmiarStrony = 0;
            ucZamienniki.Parent = splitZamienniki.Panel2;
            ucZamienniki.Dock = DockStyle.Fill;
            ucZamienniki.StworzTabeleArtykulow(nrmag);
            ucZamienniki.OdswiezListe(kontrahent);
            clvZamienniki = ucZamienniki.ZwrocKomponentLista();
            clvZamienniki.ItemContextMenu = cmZamienniki;
        }

        private void PodepnijZdarzenia()
        {
            // Keyboard, mouse, selection, paging and focus events from the article list all go to
            // this form's handlers.
            clvArtykuly.KeyPress += new KeyPressEventHandler(tvArtykuly_KeyPress);
            clvArtykuly.KeyDown += new KeyEventHandler(tvArtykuly_KeyDown);
            clvArtykuly.ColumnClick += new Komponenty.TreeList.ContainerListViewEventHandler(tvArtykuly_ColumnClick);
            clvArtykuly.DoubleClick += new EventHandler(tvArtykuly_DoubleClick);
            clvArtykuly.SelectedItemsChanged += new EventHandler(tvArtykuly_SelectedItemsChanged);
            clvArtykuly.ZmianaStrony += new Komponenty.TreeList.StronaEventHandler(tvArtykuly_ZmianaStrony);
            clvArtykuly.Enter += new EventHandler(clvArtykuly_Enter);
            // When wheel scrolling stops, the typed filter text is cleared, as it is for the
            // substitute list.
            clvArtykuly.StopWheel += new EventHandler(this.clvArtykuly_StopWheel);
            clvArtykuly.KeyUp += new KeyEventHandler(this.clvArtykuly_KeyUp);
            clvZamienniki.DoubleClick += new EventHandler(clvZamienniki_DoubleClick);
            clvZamienniki.KeyDown += new KeyEventHandler(clvZamienniki_KeyDown);
            clvZamienniki.SelectedItemsChanged += new System.EventHandler(clvZamienniki_SelectedItemsChanged);
            // Both lists share one Enter handler. It decides from the sender which list the description
            // and buttons refer to.
            clvZamienniki.Enter += new EventHandler(clvArtykuly_Enter);
            clvZamienniki.ColumnClick += new Komponenty.TreeList.ContainerListViewEventHandler(clvZamienniki_ColumnClick);
            clvZamienniki.StopWheel += new EventHandler(this.clvZamienniki_StopWheel);
        }

        /// <summary>
        /// Maps an article prefix to the photo location read from ZWArtykul.
        /// </summary>
        Dictionary<string, string> _prefiksLokalizacjaZdjec;
        private void UzupelnijSciezkiDoZdjec()
        {
            // Each returned entry holds a prefix and a location separated by '|'.
            String[] sciezki = new ZWArtykul().ZwrocSciezkiZdjecDoPrefiksow();
            // The dictionary is created before the null check, so on a null result later lookups
            // find an empty map rather than null.
            _prefiksLokalizacjaZdjec = new Dictionary<string, string>();

            if (sciezki == null)
                return;

            foreach (String sciezka in sciezki)
            {
                // Example: "X|photos" gives key "X" and value "photos". Text after a second '|' is
                // ignored, and an entry with no '|' makes s[1] throw IndexOutOfRangeException.
                String[] s = sciezka.Split('|');
                String prefiks = s[0];
                String loc = s[1];
                // The indexer overwrites existing keys, so when a prefix repeats, its last
                // location is kept.
                _prefiksLokalizacjaZdjec[prefiks] = loc;
            }
        }

        /// <summary>
        /// As with the article list, the end of wheel scrolling clears edFiltr.
        /// </summary>
        private void clvZamienniki_StopWheel(object sender, EventArgs e)
        {
            edFiltr.Clear();
        }

        private void clvArtykuly_StopWheel(object sender, EventArgs e)
        {
            edFiltr.Clear();
        }

        private void clvZamienniki_ColumnClick(object sender, Komponenty.TreeList.ContainerListViewEventArgs e)
        {
            // Columns marked NoSort ignore clicks. The header index is cast straight to
            // KolumnyArtykuly, so column positions must match that enum.
            if (e.ColumnHeader.SortDataType != Komponenty.TreeList.SortDataType.NoSort)
                UstawPoleSortZamienniki((KolumnyArtykuly)e.ColumnHeader.Index, e.ColumnHeader.SortOrder);
        }

        /// <summary>
        /// Only a sort with an explicit direction is saved to CLConfig. The prefix column and
        /// SortOrder.None are applied without being stored.
        /// </summary>
        private void UstawPoleSortZamienniki(KolumnyArtykuly Col, SortOrder sort)
        {
            if (Col == KolumnyArtykuly.NrPrefiks)
            {
                // The prefix column sorts by prefix and then by index. Only the first call
                // passes true as the third argument, and the second call passes false.
                clvZamienniki.Sort((int)KolumnyArtykuly.NrPrefiks, false, true);
                clvZamienniki.Sort((int)KolumnyArtykuly.Indeks, false, false);
            }
            else
            {
                // With no direction given, the column is sorted through the boolean overload and
                // nothing is saved.
                if (sort == SortOrder.None)
                    clvZamienniki.Sort((int)Col, false, true);
                else
                {
                    clvZamienniki.Sort((int)Col, sort, false);

                    // After the chosen column, the priority column is sorted in the same direction. Within
                    // equal values of the chosen column, rows then follow the priority.
                    clvZamienniki.Sort((int)KolumnyArtykuly.Priorytet, sort, false);
                    // Example: column 3 sorted descending is stored as "3|Descending", the format
                    // UstawMagazynFilie parses back.
                    CLConfig.ZapiszKlucz("ZamiennikiSort", ((int)Col).ToString() + "|" + sort.ToString());
                }
            }
        }

        private void clvArtykuly_Enter(object sender, EventArgs e)
        {
            // The list being entered becomes the current list. If neither is entered and none was
            // chosen before, the article list is used.
            if (sender == clvArtykuly)
                wybranaLista = clvArtykuly;

            if (sender == clvZamienniki)
                wybranaLista = clvZamienniki;

            // This fallback runs when focus came from some other sender and no list had been
            // chosen yet.
            if (wybranaLista == null)
                wybranaLista = clvArtykuly;

            // The description is set before the buttons are updated for the list now current.
            UstawOpis();
            UstawPrzyciski();
        }

        private void clvZamienniki_SelectedItemsChanged(object sender, EventArgs e)
        {
            // Colors and description are updated even when the selection became empty, before the
            // early return below.
            ucZamienniki.UstawOpisArtykuluKolory();
            UstawOpis();
            if (clvZamienniki.SelectedItems.Count == 0)
                return;

            // The selected row's Tag must hold a CLZamiennik. Otherwise zam is null and the next
            // line throws.
            CLZamiennik zam = clvZamienniki.SelectedItems[0].Tag as CLZamiennik;

            // The type button shows the icon of the selected substitute's current type, either
            // one-way or two-way.
            if (zam.ZamiennikTyp == CLZamiennik.TypZamiennika.ZamJednokier)
                btTypZamiennik.Image = btTypZamJednokier.Image;
            else
                btTypZamiennik.Image = btTypZamDwukier.Image;

            // Removing and retyping are disabled first and re-enabled only for ZamRecz
            // substitutes, so substitutes of any other kind can't be removed or retyped here.
            anUsunZamiennik.Enabled = false;
            btTypZamiennik.Enabled = anTypZamiennik.Enabled = false;
            if (zam.ZamiennikRodzaj == CLZamiennik.RodzajZamiennika.ZamRecz)
            {
                anUsunZamiennik.Enabled = true;
                btTypZamiennik.Enabled = anTypZamiennik.Enabled = true;
            }

            // Adding a substitute requires the action to be enabled and at least one article to be
            // selected in the main list.
            btDodajZamiennik.Enabled = anNowyZamiennik.Enabled && clvArtykuly.SelectedItems.Count > 0;

            UstawPrzyciski();
        }

        /// <summary>
        /// Ustawia filię i magazyn, odświeża listę magazynów oraz kontekst list artykułów.
        /// </summary>
        /// <param name="filia_id"></param>
        /// <param name="nr_mag"></param>
        public void UstawMagazynFilie(int filia_id, int nr_mag)
        {
            // Column order is saved before the early return, so it is written even when the branch
            // and warehouse don't change.
            SaveColumnsOrder();
            // If both values match the current ones, the combo, sort and lists are left as they
            // are.
            if (this.AktualnieWybranaFilia == filia_id && this.AktualnieWybranyMagazyn == nr_mag)
                return;
            this.AktualnieWybranaFilia = filia_id;
            this.AktualnieWybranyMagazyn = nr_mag;

            // Clearing DataSource first lets WypelnijComboMagazynyDlaFilii bind a new list of
            // warehouses for the branch.
            cBWyborMag.DataSource = null;
            WypelnijComboMagazynyDlaFilii();
            UstawMagazyn();

            // A stored sort is restored only while the list has no sort columns, so it applies on
            // the first call and does not override a sort the user set later.
            if (clvArtykuly.SortColumns.Length == 0)
            {
                String sortKey = CLConfig.OdczytajWartosc("ArtykulySort");
                int sort = 0;
                // An empty or missing key leaves sort at 0, so the first KolumnyArtykuly column is
                // used.
                if (sortKey.IsNotEmpty())
                    sort = sortKey.ToInt();

                UstawPoleSort((KolumnyArtykuly)sort, "");
            }

            // The substitutes' stored sort has the form "column|order" that UstawPoleSortZamienniki saves.
            if (clvZamienniki.SortColumns.Length == 0)
            {
                String sortKey = CLConfig.OdczytajWartosc("ZamiennikiSort");
                if (sortKey.IsNotEmpty())
                    UstawPoleSortZamienniki((KolumnyArtykuly)sortKey.Split('|')[0].ToInt(), (SortOrder)Enum.Parse(typeof(SortOrder), sortKey.Split('|')[1]));
            }

            // Lists are reloaded for the new warehouse before the saved column order is applied
            // again.
            ListaZmianaMagazynu();

            LoadColumnsOrder();

            // Example: with no contractor, or MotoProfit "T", this is true. A value of "N" gives
            // false.
            bool motoProfit = kontrahent == null || kontrahent.MotoProfit == "T";
            // The first flag is true whenever a contractor id is set, and both lists get the same
            // context.
            ucArtykuly.UstawKontekst(KontrId != 0, motoProfit);
            ucZamienniki.UstawKontekst(KontrId != 0, motoProfit);
        }

        /// <summary>
        /// Konstruktor modulu ustawiajacy parametry FmArtykuly.
        /// </summary>
        void KonstruktorModulu()
        {
            // Nazwa must be set before the icon lookup below, which uses it as the key into
            // ListaIkon.
            Nazwa = Teksty.ZwrocTekst(205);       //"Artykuł"
            Opis = Teksty.ZwrocTekst(206);        //"Artykuły"
            Wersja = "1.0";
            Instalacja = false;
            TypModulu = "Menu";
            Kod = "MKA";
            // F2 is the shortcut key assigned to this module.
            SkrotKlawiszowy = Keys.F2;
            Ikona = ListaIkon[Nazwa];
            // The currency starts at the application default for both constructors.
            Waluta = CLOgolne.WalutaDomyslna;
        }

        /// <summary>
        /// Runs on the worker thread started by the parameterless constructor. Neither call's
        /// result is kept, and if the prefix getter returns null, the unit-of-measure getter is not
        /// called.
        /// </summary>
        public void wczytajPierwszaStrone_watek()
        {
            if (SelroTro.ObiektyDanych.Prefiksy.ZwrocPrefiksy() == null)
                return;
            if (SelroTro.ObiektyDanych.JednostkiMiary.ZwrocJednMiar() == null)
                return;
        }

        #region bug 1473

        /// <summary>
        /// This flag starts as true on every instance.
        /// </summary>
        bool _sprawdzajSchowek = true;

        #endregion
    }
}
