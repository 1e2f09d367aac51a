/*
 * A self-drawn multi-column list that is also a tree: items sit in nested collections. A lazily
 * rebuilt flat list of root items plus the children of expanded items drives painting, hit
 * testing, keyboard movement and scroll bar ranges. Changes to items, expansion or sort order go
 * through ZmienionoElementy, which drops that cache and, outside a BeginUpdate/EndUpdate block,
 * resizes the scroll bars and repaints. The vertical bar's Value is the index of the first drawn
 * row, and the horizontal bar's Value is the pixel offset of the columns. Selection is kept both
 * as a flag on each item and in SelectedItems; SetItemSelected updates the two together.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace SelroTro.Komponenty.TreeList
{
    /// <summary>
    /// Lista z kolumnami, która jest też drzewem (elementy mają elementy podrzędne), rysowana
    /// samodzielnie: nagłówek, wiersze, paski przewijania. Sortuje po kolumnach według ich
    /// SortDataType, a przy RozmiarStrony powyżej 0 zgłasza ZmianaStrony, gdy użytkownik przewija
    /// za ostatni albo przed pierwszy wczytany wiersz.
    /// </summary>
    public class ContainerListView : Control
    {
        /// <summary>
        /// Pixel width of one tree level. It is also the width of the plus/minus hit zone, and text
        /// in column 0 starts (level + 1) * 16 pixels in.
        /// </summary>
        private const int Wciecie = 16;

        private readonly ContainerListViewColumnHeaderCollection kolumny;
        private readonly ContainerListViewItemCollection elementy;
        /// <summary>
        /// Its inner list is edited directly by this class; an item should be in it exactly when
        /// its zaznaczony flag is true.
        /// </summary>
        private readonly ContainerListViewSelectedItemCollection zaznaczone = new ContainerListViewSelectedItemCollection();
        /// <summary>
        /// Sort keys in priority order; the first entry is the primary key.
        /// </summary>
        private readonly List<ContainerListViewColumnHeader> kolumnySortowania = new List<ContainerListViewColumnHeader>();
        private readonly VScrollBar pionowy = new VScrollBar();
        private readonly HScrollBar poziomy = new HScrollBar();
        private readonly Timer timerKolka = new Timer();
        private readonly ToolTip podpowiedz = new ToolTip();

        /// <summary>
        /// Cache of displayed rows in display order; null means stale and is rebuilt on the next
        /// read of Widoczne.
        /// </summary>
        private List<ContainerListViewItem> widoczne;
        /// <summary>
        /// True when any flattened item has children, collapsed or not. It is recomputed only while
        /// Widoczne is rebuilt, so Widoczne must be read before drzewo is relied on.
        /// </summary>
        private bool drzewo;
        /// <summary>
        /// Nesting depth of BeginUpdate calls; while it is above zero, scroll bar updates are
        /// deferred.
        /// </summary>
        private int blokada;
        /// <summary>
        /// Item that keyboard navigation moves from; set whenever an item is selected, not cleared
        /// on deselect.
        /// </summary>
        private ContainerListViewItem biezacy;
        /// <summary>
        /// wcisnietaKolumna is a header pressed and waiting for mouse up; zmienianaKolumna is a
        /// column whose right edge is being dragged.
        /// </summary>
        private ContainerListViewColumnHeader wcisnietaKolumna, zmienianaKolumna;
        /// <summary>
        /// Mouse X and column width at the start of a resize; the new width is the old width plus
        /// the mouse movement since then.
        /// </summary>
        private int poczatekZmiany, szerokoscPrzedZmiana;
        /// <summary>
        /// Whether the last mouse down hit a row; only then is DoubleClick passed on.
        /// </summary>
        private bool klikNaElemencie;
        /// <summary>
        /// Last text handed to the tooltip, so SetToolTip runs only when the text changes.
        /// </summary>
        private string tekstPodpowiedzi;

        /// <summary>
        /// Color.Empty turns alternating row shading off.
        /// </summary>
        private Color kolorNaprzemienny = Color.Empty;
        private Color kolorLinii = Color.Silver;
        private GridLines linie;
        /// <summary>
        /// Row height in pixels. Rows per page, hit testing and scroll ranges all divide by it, so
        /// it is kept at 1 or more.
        /// </summary>
        private int wysokoscElementu = 18;
        private bool nieaktywna, plusMinus = true, linieDrzewa, linieKorzenia;

        /// <summary>
        /// Scroll bars are child controls docked right and bottom, hidden until UstawPaski decides
        /// they are needed. Painting reads its offsets from their values, so any change to either
        /// bar repaints.
        /// </summary>
        public ContainerListView()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint
                | ControlStyles.ResizeRedraw | ControlStyles.Selectable, true);
            kolumny = new ContainerListViewColumnHeaderCollection(this);
            elementy = new ContainerListViewItemCollection(this, null);
            BackColor = SystemColors.Window;
            TabStop = true;
            pionowy.Dock = DockStyle.Right;
            poziomy.Dock = DockStyle.Bottom;
            pionowy.Visible = poziomy.Visible = false;
            pionowy.TabStop = poziomy.TabStop = false;
            pionowy.ValueChanged += (s, e) => Invalidate();
            poziomy.ValueChanged += (s, e) => Invalidate();
            Controls.Add(pionowy);
            Controls.Add(poziomy);
            // Wheel events restart this 300 ms timer; it ticks only once scrolling pauses, which
            // raises StopWheel.
            timerKolka.Interval = 300;
            timerKolka.Tick += timerKolka_Tick;
        }

        #region Właściwości

        public ContainerListViewColumnHeaderCollection Columns
        {
            get { return kolumny; }
        }

        public ContainerListViewItemCollection Items
        {
            get { return elementy; }
        }

        public ContainerListViewSelectedItemCollection SelectedItems
        {
            get { return zaznaczone; }
        }

        /// <summary>
        /// Kolumny, po których lista jest posortowana, od klucza głównego.
        /// </summary>
        public ContainerListViewColumnHeader[] SortColumns
        {
            // Returns a copy; changing the array does not change the sort keys.
            get { return kolumnySortowania.ToArray(); }
        }

        /// <summary>
        /// Menu pokazywane po kliknięciu prawym przyciskiem na elemencie.
        /// </summary>
        public ContextMenuStrip ItemContextMenu { get; set; }

        /// <summary>
        /// Liczba wierszy strony wczytywanej przez właściciela; 0 = bez stronicowania.
        /// </summary>
        public int RozmiarStrony { get; set; }

        public FilterTextBox FilterTextBox { get; set; }

        public bool FilterStronicowanieObslugaWewnetrzna { get; set; }

        /// <summary>
        /// true: podpowiedź z tekstem komórki nad każdą komórką kolumny; false: tylko nad
        /// komórkami, których tekst się nie mieści.
        /// </summary>
        public bool ToolTipNaCalejKolumnie { get; set; }

        /// <summary>
        /// When false, column edges are neither detected for dragging nor shown with the splitter
        /// cursor.
        /// </summary>
        public bool AllowColumnResize { get; set; } = true;

        public Color BackColorAlternating
        {
            get { return kolorNaprzemienny; }
            set { kolorNaprzemienny = value; Invalidate(); }
        }

        public Color GridLineColor
        {
            get { return kolorLinii; }
            set { kolorLinii = value; Invalidate(); }
        }

        /// <summary>
        /// Rows and Columns are tested as separate flags, so both kinds of lines can be drawn
        /// together.
        /// </summary>
        public GridLines GridLines
        {
            get { return linie; }
            set { linie = value; Invalidate(); }
        }

        public int DefaultItemHeight
        {
            get { return wysokoscElementu; }
            // Row height changes rows per page, so the scroll bars are recomputed, not just
            // repainted.
            set { wysokoscElementu = Math.Max(1, value); ZmienionoKolumny(); }
        }

        /// <summary>
        /// true: lista rysowana na szaro, jak nieaktywna.
        /// </summary>
        public bool InactiveColors
        {
            get { return nieaktywna; }
            set { nieaktywna = value; Invalidate(); }
        }

        public bool ShowPlusMinus
        {
            get { return plusMinus; }
            set { plusMinus = value; Invalidate(); }
        }

        public bool ShowTreeLines
        {
            get { return linieDrzewa; }
            set { linieDrzewa = value; Invalidate(); }
        }

        public bool ShowRootTreeLines
        {
            get { return linieKorzenia; }
            set { linieKorzenia = value; Invalidate(); }
        }

        /// <summary>
        /// Indeks pierwszego widocznego wiersza.
        /// </summary>
        public int VScrollBarValue
        {
            get { return pionowy.Value; }
            // Goes through UstawGore, so values are clamped to the range of reachable first rows.
            set { UstawGore(value); }
        }

        #endregion

        #region Zdarzenia

        /// <summary>
        /// Kliknięto nagłówek kolumny (po sortowaniu domyślnym, jeśli kolumna go nie pomija).
        /// </summary>
        public event ContainerListViewEventHandler ColumnClick;

        /// <summary>
        /// Raised only when the set of selected items actually changes, not on every selection
        /// call.
        /// </summary>
        public event EventHandler SelectedItemsChanged;

        /// <summary>
        /// Przewijanie kółkiem myszy ustało.
        /// </summary>
        public event EventHandler StopWheel;

        /// <summary>
        /// Raised with true for the next page and false for the previous one; only when
        /// RozmiarStrony is above zero.
        /// </summary>
        public event StronaEventHandler ZmianaStrony;

        #endregion

        #region Metody publiczne

        public void BeginUpdate()
        {
            // Calls nest; each BeginUpdate needs a matching EndUpdate before the scroll bars are
            // updated again.
            blokada++;
        }

        public void EndUpdate()
        {
            // Extra EndUpdate calls cannot push the count below zero. ZmienionoElementy still runs
            // every time, but it refreshes the display only once the count is zero.
            if (blokada > 0)
                blokada--;
            ZmienionoElementy();
        }

        /// <summary>
        /// Zaznacza albo odznacza element.
        /// </summary>
        /// <param name="item">Element.</param>
        /// <param name="zaznacz">true zaznacza, false odznacza.</param>
        /// <param name="dodaj">true zachowuje pozostałe zaznaczone elementy, false zaznacza tylko ten.</param>
        /// <param name="pokaz">true rozwija rodziców elementu i przewija listę tak, by był widoczny.</param>
        public void SetItemSelected(ContainerListViewItem item, bool zaznacz, bool dodaj, bool pokaz)
        {
            // Example: A and B are selected and B is selected exclusively; A is cleared, the list
            // becomes [B], B's flag is unchanged, and the event still fires because A was removed.
            bool zmiana = false;
            if (zaznacz && !dodaj)
            {
                foreach (var inny in zaznaczone.elementy)
                    if (inny != item)
                    {
                        inny.zaznaczony = false;
                        zmiana = true;
                    }
                // The item itself stays in the list only if it was already there; otherwise it is
                // added below when its flag changes.
                zaznaczone.elementy.RemoveAll(e => e != item);
            }
            // Adding or removing only when the flag changes keeps the list free of duplicates and
            // matching the flags.
            if (item.zaznaczony != zaznacz)
            {
                item.zaznaczony = zaznacz;
                if (zaznacz)
                    zaznaczone.elementy.Add(item);
                else
                    zaznaczone.elementy.Remove(item);
                zmiana = true;
            }
            // Deselecting does not move the current item, so keyboard navigation continues from
            // it.
            if (zaznacz)
                biezacy = item;
            if (pokaz)
                Pokaz(item);
            Invalidate();
            // The control repaints in every case, but listeners hear only about real changes.
            if (zmiana && SelectedItemsChanged != null)
                SelectedItemsChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// Sortuje rosnąco (malejaco false) albo malejąco po kolumnie.
        /// </summary>
        public void Sort(int column, bool malejaco, bool wyczysc)
        {
            // malejaco false gives Ascending.
            Sort(column, malejaco ? SortOrder.Descending : SortOrder.Ascending, wyczysc);
        }

        /// <summary>
        /// Sortuje elementy (na każdym poziomie drzewa) po kolumnie według jej SortDataType.
        /// </summary>
        /// <param name="column">Indeks kolumny.</param>
        /// <param name="order">Kierunek; None usuwa kolumnę z kluczy sortowania.</param>
        /// <param name="wyczysc">true: kolumna zostaje jedynym kluczem; false: dochodzi jako kolejny
        /// klucz (przy równych wartościach poprzednich) albo zmienia kierunek, jeśli już nim jest.</param>
        public void Sort(int column, SortOrder order, bool wyczysc)
        {
            var kolumna = kolumny[column];
            // A NoSort column leaves the keys and the item order untouched, whatever order is
            // passed.
            if (kolumna.SortDataType == SortDataType.NoSort)
                return;
            if (wyczysc)
            {
                // Previous keys get SortOrder None, so their header arrows go away.
                foreach (var k in kolumnySortowania)
                    k.InternalSortOrder = SortOrder.None;
                kolumnySortowania.Clear();
            }
            // If the column is already a key, it keeps its place among the keys and only its
            // direction changes.
            kolumna.InternalSortOrder = order;
            // Removing a column that is not a key does nothing. When no keys are left, Sortuj
            // returns at once and the current order stays.
            if (order == SortOrder.None)
                kolumnySortowania.Remove(kolumna);
            else if (!kolumnySortowania.Contains(kolumna))
                kolumnySortowania.Add(kolumna);
            // Sorting reorders the collections themselves, so the flat row cache must be rebuilt
            // afterwards.
            Sortuj(elementy);
            ZmienionoElementy();
        }

        #endregion

        #region Obsługa wewnętrzna

        /// <summary>
        /// The cache is dropped even inside an update block, so the next read sees the new items.
        /// Only the scroll bar update and the repaint wait for the block to end.
        /// </summary>
        internal void ZmienionoElementy()
        {
            widoczne = null;
            if (blokada == 0)
            {
                UstawPaski();
                Invalidate();
            }
        }

        /// <summary>
        /// Columns repaint even inside an update block; only the scroll bars wait.
        /// </summary>
        internal void ZmienionoKolumny()
        {
            if (blokada == 0)
                UstawPaski();
            Invalidate();
        }

        /// <summary>
        /// Drops items whose Podlaczony is false from the selection and forgets such a current
        /// item. Their zaznaczony flag is left as it is.
        /// </summary>
        internal void UsunOdlaczoneZZaznaczenia()
        {
            int usunietych = zaznaczone.elementy.RemoveAll(e => !e.Podlaczony);
            if (biezacy != null && !biezacy.Podlaczony)
                biezacy = null;
            if (usunietych > 0 && SelectedItemsChanged != null)
                SelectedItemsChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// Wiersze na ekranie: elementy główne i dzieci rozwiniętych elementów, po kolei.
        /// </summary>
        private List<ContainerListViewItem> Widoczne
        {
            get
            {
                // Rebuilding resets drzewo; Splaszcz sets it again if any item has children.
                if (widoczne == null)
                {
                    widoczne = new List<ContainerListViewItem>();
                    drzewo = false;
                    Splaszcz(elementy, 0);
                }
                return widoczne;
            }
        }

        /// <summary>
        /// Depth-first walk that also records each item's level and whether it is the last among
        /// its siblings, both used for tree lines. Example: A expanded with a1 and a2, then B,
        /// gives A(0), a1(1), a2(1, last), B(0, last).
        /// </summary>
        private void Splaszcz(ContainerListViewItemCollection lista, int poziom)
        {
            for (int i = 0; i < lista.Count; i++)
            {
                var element = lista[i];
                element.poziom = poziom;
                element.ostatni = i == lista.Count - 1;
                widoczne.Add(element);
                if (element.Items.Count > 0)
                {
                    // Collapsed parents still switch on tree mode, so their plus box and indent
                    // are drawn.
                    drzewo = true;
                    if (element.rozwiniety)
                        Splaszcz(element.Items, poziom + 1);
                }
            }
        }

        /// <summary>
        /// Collapsing leaves hidden children selected; only the row list changes.
        /// </summary>
        private void Rozwin(ContainerListViewItem element, bool rozwin)
        {
            element.rozwiniety = rozwin;
            ZmienionoElementy();
        }

        /// <summary>
        /// Expands every ancestor, then rebuilds the rows and scroll ranges before IndexOf, so the
        /// index and MaksGora match the new list. The scroll moves only as far as needed: with 10
        /// rows per page, top 0 and the item at index 14, the new top is 14 - 10 + 1 = 5.
        /// </summary>
        private void Pokaz(ContainerListViewItem element)
        {
            for (var rodzic = element.rodzic; rodzic != null; rodzic = rodzic.rodzic)
                rodzic.rozwiniety = true;
            widoczne = null;
            UstawPaski();
            int indeks = Widoczne.IndexOf(element);
            // An item not in the list gives -1, which UstawGore clamps to 0.
            if (indeks < Gora)
                UstawGore(indeks);
            else if (indeks >= Gora + WierszyNaStronie)
                UstawGore(indeks - WierszyNaStronie + 1);
        }

        /// <summary>
        /// Reorders the backing list of each level in place and recurses into every parent,
        /// expanded or not, so order stays right after expanding.
        /// </summary>
        private void Sortuj(ContainerListViewItemCollection lista)
        {
            if (kolumnySortowania.Count == 0)
                return;
            // OrderBy jest stabilne: elementy równe we wszystkich kluczach zachowują kolejność.
            var posortowane = lista.elementy.OrderBy(e => e, Comparer<ContainerListViewItem>.Create(Porownaj)).ToList();
            lista.elementy.Clear();
            lista.elementy.AddRange(posortowane);
            foreach (var element in posortowane)
                if (element.Items.Count > 0)
                    Sortuj(element.Items);
        }

        /// <summary>
        /// Keys are tried in order and the first unequal one decides; Descending inverts that
        /// result.
        /// </summary>
        private int Porownaj(ContainerListViewItem a, ContainerListViewItem b)
        {
            foreach (var kolumna in kolumnySortowania)
            {
                int wynik = PorownajTeksty(a.SubItems[kolumna.Index].Text, b.SubItems[kolumna.Index].Text, kolumna.SortDataType);
                if (wynik != 0)
                    return kolumna.SortOrder == SortOrder.Descending ? -wynik : wynik;
            }
            return 0;
        }

        /// <summary>
        /// Integer columns parse both texts as decimals in the current culture. NumberStyles.Float
        /// allows signs, a decimal separator and exponents but no thousands separators. Example:
        /// "10" against "9" gives 1 numerically, where plain text comparison would put "10" first.
        /// </summary>
        private static int PorownajTeksty(string a, string b, SortDataType typ)
        {
            switch (typ)
            {
                case SortDataType.Integer:
                    decimal x, y;
                    bool liczbaA = decimal.TryParse(a, NumberStyles.Float, CultureInfo.CurrentCulture, out x);
                    bool liczbaB = decimal.TryParse(b, NumberStyles.Float, CultureInfo.CurrentCulture, out y);
                    if (liczbaA && liczbaB)
                        return x.CompareTo(y);
                    // A number sorts after a non-number: "abc" against "5" returns -1, so "abc"
                    // comes first in ascending order.
                    if (liczbaA != liczbaB)
                        return liczbaA ? 1 : -1;
                    return string.Compare(a, b, StringComparison.CurrentCultureIgnoreCase);
                case SortDataType.String:
                case SortDataType.DataTypeString:
                    return string.Compare(a, b, StringComparison.CurrentCultureIgnoreCase);
                default:
                    // Any other type uses case-sensitive comparison in the current culture.
                    return string.Compare(a, b);
            }
        }

        private void KliknietoKolumne(ContainerListViewColumnHeader kolumna)
        {
            // Sortowanie domyślne: pierwsze kliknięcie rosnąco, kolejne odwracają kierunek.
            if (kolumna.SortDataType != SortDataType.NoSort && !kolumna.OmitDefaultSortColumnClick)
                Sort(kolumna.Index, kolumna.SortOrder == SortOrder.Ascending, true);
            // ColumnClick fires even for NoSort columns and for columns that skip default sorting.
            if (ColumnClick != null)
                ColumnClick(this, new ContainerListViewEventArgs(kolumna));
        }

        /// <summary>
        /// Zgłasza ZmianaStrony, jeśli lista jest stronicowana; zwraca, czy zgłoszono.
        /// </summary>
        private bool ZmienStrone(bool nastepna)
        {
            // Returning false lets callers fall back to normal movement. This method moves neither
            // rows nor the selection itself.
            if (RozmiarStrony <= 0 || ZmianaStrony == null)
                return false;
            ZmianaStrony(this, new StronaEventArgs(nastepna));
            return true;
        }

        private void timerKolka_Tick(object sender, EventArgs e)
        {
            timerKolka.Stop();
            if (StopWheel != null)
                StopWheel(this, EventArgs.Empty);
        }

        #endregion

        #region Układ

        private int WysokoscNaglowka
        {
            // Rows start right below the header, whose height follows the font.
            get { return Font.Height + 6; }
        }

        private Rectangle ObszarWierszy
        {
            get
            {
                // Visible scroll bars take space from the rows area. Sizes are clamped to zero for
                // very small controls.
                int szerokosc = ClientSize.Width - (pionowy.Visible ? pionowy.Width : 0);
                int wysokosc = ClientSize.Height - WysokoscNaglowka - (poziomy.Visible ? poziomy.Height : 0);
                return new Rectangle(0, WysokoscNaglowka, Math.Max(0, szerokosc), Math.Max(0, wysokosc));
            }
        }

        private int WierszyNaStronie
        {
            // Counts whole rows only, but at least 1. Example: 100 px of rows at 18 px each gives
            // 5.
            get { return Math.Max(1, ObszarWierszy.Height / wysokoscElementu); }
        }

        private int Gora
        {
            get { return pionowy.Value; }
        }

        private int MaksGora
        {
            // Highest first-row index that still fills a page: 23 rows with 5 per page gives 18.
            get { return Math.Max(0, Widoczne.Count - WierszyNaStronie); }
        }

        private void UstawGore(int gora)
        {
            // Also clamped to the bar's Maximum, because ScrollBar.Value rejects values outside
            // Minimum..Maximum.
            pionowy.Value = Math.Max(0, Math.Min(Math.Min(gora, MaksGora), pionowy.Maximum));
        }

        private List<ContainerListViewColumnHeader> KolumnyWidoczne
        {
            // Hidden columns are skipped; ties in DisplayIndex fall back to creation order.
            get { return kolumny.Where(k => k.Visible).OrderBy(k => k.DisplayIndex).ThenBy(k => k.Index).ToList(); }
        }

        private void UstawPaski()
        {
            int szerokosc = KolumnyWidoczne.Sum(k => k.Width);
            int wierszy = Widoczne.Count;
            bool pion = false, poz = false;
            int naStronie = 1;
            // Two passes, because each bar shrinks the space left for the other. Example: columns
            // 400 px wide, client 410 px, vertical bar 17 px. Pass one finds no horizontal bar,
            // and a vertical one if rows overflow. Pass two sees 400 > 393 and adds the horizontal
            // bar, then recounts rows per page with its height.
            for (int proba = 0; proba < 2; proba++)
            {
                poz = szerokosc > ClientSize.Width - (pion ? pionowy.Width : 0);
                naStronie = Math.Max(1, (ClientSize.Height - WysokoscNaglowka - (poz ? poziomy.Height : 0)) / wysokoscElementu);
                pion = wierszy > naStronie;
            }
            // The vertical range is counted in rows with one page as LargeChange; the horizontal
            // range is counted in pixels.
            UstawPasek(pionowy, pion, wierszy - 1, naStronie);
            UstawPasek(poziomy, poz, szerokosc - 1, Math.Max(1, ClientSize.Width - (pion ? pionowy.Width : 0)));
        }

        private static void UstawPasek(ScrollBar pasek, bool widoczny, int maksimum, int strona)
        {
            // The bar is zeroed first so a smaller Maximum never leaves Value out of range. The
            // old value is then restored, clamped to max - page + 1, the highest value reachable
            // by dragging: max 99 and page 10 allow at most 90. A hidden bar stays at 0, so its
            // offset disappears.
            int wartosc = widoczny ? pasek.Value : 0;
            pasek.Value = 0;
            if (widoczny)
            {
                pasek.Maximum = maksimum;
                pasek.LargeChange = strona;
                pasek.Value = Math.Max(0, Math.Min(wartosc, maksimum - strona + 1));
            }
            pasek.Visible = widoczny;
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            UstawPaski();
        }

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            // The font sets the header height, so rows per page change too.
            UstawPaski();
        }

        private ContainerListViewItem ElementW(int y)
        {
            if (y < WysokoscNaglowka || y >= ObszarWierszy.Bottom)
                return null;
            // Example: header 19, rows 18, top 4, y = 60 gives 4 + 41 / 18 = 6. Clicks on the
            // header, below the last row or on the horizontal bar give null.
            int indeks = Gora + (y - WysokoscNaglowka) / wysokoscElementu;
            return indeks < Widoczne.Count ? Widoczne[indeks] : null;
        }

        /// <summary>
        /// Kolumna pod punktem x albo (krawedz) kolumna, której prawa krawędź jest przy x.
        /// </summary>
        private ContainerListViewColumnHeader KolumnaW(int x, bool krawedz)
        {
            // Edges are measured from the scrolled origin. In edge mode, a match within 3 pixels
            // of a right edge counts and the first such column in display order wins. Beyond the
            // last column the result is null.
            int prawa = -poziomy.Value;
            foreach (var kolumna in KolumnyWidoczne)
            {
                prawa += kolumna.Width;
                if (krawedz ? Math.Abs(x - prawa) <= 3 : x < prawa)
                    return kolumna;
            }
            return null;
        }

        /// <summary>
        /// Lewa krawędź kolumny 0 (tej z drzewem) albo null, gdy jest ukryta.
        /// </summary>
        private int? LewaKolumnyDrzewa()
        {
            int lewa = -poziomy.Value;
            foreach (var kolumna in KolumnyWidoczne)
            {
                // The tree is drawn in the column whose Index is 0, wherever it is displayed.
                if (kolumna.Index == 0)
                    return lewa;
                lewa += kolumna.Width;
            }
            return null;
        }

        private bool NaPlusMinus(ContainerListViewItem element, int x)
        {
            int? lewa = LewaKolumnyDrzewa();
            if (!drzewo || lewa == null || element.Items.Count == 0)
                return false;
            // The hit zone is the 16 px slot for the item's level: with column 0 at x = 0 and
            // level 2, x from 32 to 47. It reacts even when ShowPlusMinus hides the box.
            int poczatek = lewa.Value + element.poziom * Wciecie;
            return x >= poczatek && x < poczatek + Wciecie;
        }

        #endregion

        #region Mysz i klawiatura

        protected override bool IsInputKey(Keys keyData)
        {
            // Without this, the form would use these keys for focus navigation and OnKeyDown would
            // not receive them.
            switch (keyData & Keys.KeyCode)
            {
                case Keys.Up:
                case Keys.Down:
                case Keys.Left:
                case Keys.Right:
                case Keys.PageUp:
                case Keys.PageDown:
                case Keys.Home:
                case Keys.End:
                    return true;
            }
            return base.IsInputKey(keyData);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            // Najpierw procedury formatki; ruch po liście tylko, gdy żadna nie obsłużyła klawisza.
            base.OnKeyDown(e);
            if (e.Handled)
                return;
            var lista = Widoczne;
            // -1 when there is no current item or it is hidden under a collapsed parent. Down then
            // goes to row 0, and Up to -2, which is clamped to 0.
            int pozycja = biezacy == null ? -1 : lista.IndexOf(biezacy);
            // One row fewer than a page, so one row stays in view after PageDown or PageUp: 10
            // rows per page give a step of 9.
            int strona = Math.Max(1, WierszyNaStronie - 1);
            int nowa;
            switch (e.KeyCode)
            {
                case Keys.Down:
                    nowa = pozycja + 1;
                    break;
                case Keys.Up:
                    nowa = pozycja - 1;
                    break;
                case Keys.PageDown:
                    nowa = pozycja + strona;
                    break;
                case Keys.PageUp:
                    nowa = pozycja - strona;
                    break;
                case Keys.Home:
                    nowa = 0;
                    break;
                case Keys.End:
                    nowa = lista.Count - 1;
                    break;
                case Keys.Right:
                    // Right only expands; it does not step into the children.
                    if (biezacy != null && biezacy.Items.Count > 0 && !biezacy.rozwiniety)
                        Rozwin(biezacy, true);
                    e.Handled = true;
                    return;
                case Keys.Left:
                    // Left collapses an expanded item; otherwise it selects the parent and scrolls
                    // it into view.
                    if (biezacy != null && biezacy.rozwiniety)
                        Rozwin(biezacy, false);
                    else if (biezacy != null && biezacy.rodzic != null)
                        SetItemSelected(biezacy.rodzic, true, false, true);
                    e.Handled = true;
                    return;
                default:
                    return;
            }
            e.Handled = true;
            bool wDol = e.KeyCode == Keys.Down || e.KeyCode == Keys.PageDown;
            bool wGore = e.KeyCode == Keys.Up || e.KeyCode == Keys.PageUp;
            // At the last loaded row, Down and PageDown ask for the next page instead of moving.
            // The pozycja >= 0 check stops an empty list, where -1 equals Count - 1, from counting
            // as the last row. PageUp from row 3 first reaches row 0 without changing the page.
            if (wDol && pozycja >= 0 && pozycja == lista.Count - 1 && ZmienStrone(true))
                return;
            if (wGore && pozycja == 0 && ZmienStrone(false))
                return;
            if (lista.Count == 0)
                return;
            // The target is clamped to the first and last rows, selected exclusively and scrolled
            // into view.
            SetItemSelected(lista[Math.Max(0, Math.Min(nowa, lista.Count - 1))], true, false, true);
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            // Rows to scroll, positive meaning down. One notch of +120 with 3 lines per notch
            // gives -3; -240 gives +6. Max(1, ...) makes a partial delta still move one notch.
            int krok = -Math.Sign(e.Delta) * Math.Max(1, Math.Abs(e.Delta) / SystemInformation.MouseWheelScrollDelta) * SystemInformation.MouseWheelScrollLines;
            // At the bottom or top limit, the wheel asks for another page instead of scrolling;
            // without paging it does nothing.
            if (krok > 0 && Gora >= MaksGora)
                ZmienStrone(true);
            else if (krok < 0 && Gora <= 0)
                ZmienStrone(false);
            else
                UstawGore(Gora + krok);
            timerKolka.Stop();
            timerKolka.Start();
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            // Focus comes first so later keys reach this control.
            Focus();
            base.OnMouseDown(e);
            klikNaElemencie = false;
            if (e.Y < WysokoscNaglowka)
            {
                // Header presses are only recorded here; sorting, moving or ending a resize
                // happens on mouse up.
                if (e.Button != MouseButtons.Left)
                    return;
                var krawedz = AllowColumnResize ? KolumnaW(e.X, true) : null;
                if (krawedz != null)
                {
                    zmienianaKolumna = krawedz;
                    poczatekZmiany = e.X;
                    szerokoscPrzedZmiana = krawedz.Width;
                }
                else
                    wcisnietaKolumna = KolumnaW(e.X, false);
                return;
            }
            var element = ElementW(e.Y);
            if (element == null)
                return;
            klikNaElemencie = true;
            // The plus/minus box toggles expansion without changing the selection. Ctrl+left
            // toggles the item and keeps the others selected. A plain left click selects the item
            // alone.
            if (e.Button == MouseButtons.Left && NaPlusMinus(element, e.X))
                Rozwin(element, !element.rozwiniety);
            else if (e.Button == MouseButtons.Left && (ModifierKeys & Keys.Control) != 0)
                SetItemSelected(element, !element.zaznaczony, true, false);
            else if (e.Button == MouseButtons.Left || !element.zaznaczony)
                SetItemSelected(element, true, false, false);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (zmienianaKolumna != null)
            {
                // Ending a resize consumes the release, so it is not treated as a header click.
                zmienianaKolumna = null;
                return;
            }
            if (wcisnietaKolumna != null)
            {
                var kolumna = wcisnietaKolumna;
                var cel = e.Y < WysokoscNaglowka ? KolumnaW(e.X, false) : null;
                wcisnietaKolumna = null;
                // Releasing on the same header is a click that sorts; on another header it moves
                // the column; anywhere outside the header it cancels.
                if (cel == kolumna)
                    KliknietoKolumne(kolumna);
                else if (cel != null)
                    PrzeniesKolumne(kolumna, cel);
                return;
            }
            // The menu opens on release; the row was already selected on mouse down.
            if (e.Button == MouseButtons.Right && ItemContextMenu != null && ElementW(e.Y) != null)
                ItemContextMenu.Show(this, e.Location);
        }

        /// <summary>
        /// Nagłówek przeciągnięty na miejsce innej kolumny: kolumna zajmuje jej miejsce (DisplayIndex),
        /// kolumny pomiędzy przesuwają się o jedno.
        /// </summary>
        private void PrzeniesKolumne(ContainerListViewColumnHeader kolumna, ContainerListViewColumnHeader cel)
        {
            // Renumbers DisplayIndex from 0 over every column, hidden ones included. Example: A,
            // B, C, D with A dropped on C becomes B, C, A, D; with D dropped on B it becomes A, D,
            // B, C.
            var kolejnosc = kolumny.OrderBy(k => k.DisplayIndex).ThenBy(k => k.Index).ToList();
            int miejsce = kolejnosc.IndexOf(cel);
            kolejnosc.Remove(kolumna);
            kolejnosc.Insert(miejsce, kolumna);
            for (int i = 0; i < kolejnosc.Count; i++)
                kolejnosc[i].DisplayIndex = i;
        }

        protected override void OnDoubleClick(EventArgs e)
        {
            // Podwójne kliknięcie nagłówka albo pustego miejsca nie dotyczy żadnego elementu.
            if (klikNaElemencie)
                base.OnDoubleClick(e);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (zmienianaKolumna != null)
            {
                // Width follows the mouse with an 8 px minimum: start X 200 and width 100 with the
                // mouse at 100 gives 0, raised to 8.
                zmienianaKolumna.Width = Math.Max(8, szerokoscPrzedZmiana + e.X - poczatekZmiany);
                return;
            }
            // Shows the splitter cursor only where a mouse down would start a resize.
            bool nadKrawedzia = e.Y < WysokoscNaglowka && AllowColumnResize && KolumnaW(e.X, true) != null;
            Cursor = nadKrawedzia ? Cursors.VSplit : Cursors.Default;
            UstawPodpowiedz(e.Location);
        }

        private void UstawPodpowiedz(Point punkt)
        {
            string tekst = null;
            var element = ElementW(punkt.Y);
            var kolumna = KolumnaW(punkt.X, false);
            if (element != null && kolumna != null)
            {
                tekst = element.SubItems[kolumna.Index].Text;
                // Unless the whole column is enabled, the tip appears only when the text is wider
                // than the column minus the 4 px padding used for cell text.
                if (!ToolTipNaCalejKolumnie && TextRenderer.MeasureText(tekst, Font).Width <= kolumna.Width - 4)
                    tekst = null;
            }
            // A null text removes the tooltip when the pointer leaves cells.
            if (tekst != tekstPodpowiedzi)
            {
                tekstPodpowiedzi = tekst;
                podpowiedz.SetToolTip(this, tekst);
            }
        }

        #endregion

        #region Rysowanie

        protected override void OnPaint(PaintEventArgs e)
        {
            var g = e.Graphics;
            var lista = Widoczne;
            var obszar = ObszarWierszy;
            var kolumnyW = KolumnyWidoczne;
            // Disabled or InactiveColors mode greys everything, ignores item colors and uses
            // ControlDark for selected rows.
            bool szara = nieaktywna || !Enabled;
            Color tlo = szara ? SystemColors.Control : BackColor;
            Color tekst = szara ? SystemColors.GrayText : ForeColor;
            g.Clear(tlo);
            int x0 = -poziomy.Value;
            int dol = obszar.Top;
            using (var pioroLinii = new Pen(kolorLinii))
            {
                // Rows are drawn from the top index until the rows area is filled; a last partial
                // row is clipped.
                for (int i = Gora; i < lista.Count && dol < obszar.Bottom; i++)
                {
                    var element = lista[i];
                    int y = dol;
                    dol += wysokoscElementu;
                    Color tloWiersza = tlo, tekstWiersza = szara || element.ForeColor.IsEmpty ? tekst : element.ForeColor;
                    if (element.zaznaczony)
                    {
                        tloWiersza = szara ? SystemColors.ControlDark : SystemColors.Highlight;
                        tekstWiersza = SystemColors.HighlightText;
                    }
                    else if (!szara && !kolorNaprzemienny.IsEmpty && i % 2 == 1)
                        tloWiersza = kolorNaprzemienny;
                    using (var pedzel = new SolidBrush(tloWiersza))
                        g.FillRectangle(pedzel, 0, y, obszar.Width, wysokoscElementu);
                    int x = x0;
                    foreach (var kolumna in kolumnyW)
                    {
                        var komorka = new Rectangle(x, y, kolumna.Width, wysokoscElementu);
                        if (kolumna.Index == 0 && drzewo)
                        {
                            // Leaves room for the tree lines and the plus box: at level 1, text
                            // starts 32 px into column 0.
                            int wciecie = (element.poziom + 1) * Wciecie;
                            RysujDrzewo(g, element, x, y);
                            komorka = new Rectangle(x + wciecie, y, kolumna.Width - wciecie, wysokoscElementu);
                        }
                        // 2 px of padding on each side of the cell text.
                        komorka.Inflate(-2, 0);
                        TextRenderer.DrawText(g, element.SubItems[kolumna.Index].Text, Font, komorka, tekstWiersza,
                            Flagi(kolumna.ContentAlign));
                        x += kolumna.Width;
                    }
                    if ((linie & GridLines.Rows) != 0)
                        g.DrawLine(pioroLinii, 0, dol - 1, obszar.Width, dol - 1);
                }
                if ((linie & GridLines.Columns) != 0)
                {
                    int x = x0;
                    foreach (var kolumna in kolumnyW)
                    {
                        x += kolumna.Width;
                        // Column lines stop at the last drawn row instead of running to the
                        // bottom.
                        g.DrawLine(pioroLinii, x - 1, obszar.Top, x - 1, Math.Min(dol, obszar.Bottom));
                    }
                }
            }
            // The header is drawn after the rows with the same horizontal offset, so headers and
            // cells stay aligned.
            RysujNaglowek(g, kolumnyW, x0);
            base.OnPaint(e);
        }

        private void RysujDrzewo(Graphics g, ContainerListViewItem element, int x, int y)
        {
            int srodekY = y + wysokoscElementu / 2;
            // Horizontal center of the item's level slot; the plus box and its own tree line sit
            // on it.
            int srodekX = x + element.poziom * Wciecie + Wciecie / 2;
            if (linieDrzewa)
            {
                using (var pioro = new Pen(SystemColors.ControlDark) { DashStyle = DashStyle.Dot })
                {
                    if (element.poziom > 0 || linieKorzenia)
                    {
                        bool pierwszy = element.rodzic == null && elementy[0] == element;
                        // The vertical line starts at mid-row for the first root item and ends at
                        // mid-row for a last sibling; a stub then runs right to the text. Level 0
                        // gets lines only with ShowRootTreeLines.
                        g.DrawLine(pioro, srodekX, pierwszy ? srodekY : y, srodekX, element.ostatni ? srodekY : y + wysokoscElementu);
                        g.DrawLine(pioro, srodekX, srodekY, srodekX + Wciecie / 2, srodekY);
                    }
                    // For each ancestor that has later siblings, a line at the ancestor's slot
                    // passes through this row and continues down to that sibling.
                    for (var rodzic = element.rodzic; rodzic != null; rodzic = rodzic.rodzic)
                        if (!rodzic.ostatni && (rodzic.poziom > 0 || linieKorzenia))
                        {
                            int px = x + rodzic.poziom * Wciecie + Wciecie / 2;
                            g.DrawLine(pioro, px, y, px, y + wysokoscElementu);
                        }
                }
            }
            if (plusMinus && element.Items.Count > 0)
            {
                // An 8x8 box on the slot center. The minus stroke is always drawn, and a collapsed
                // item gets an added vertical stroke, which makes it a plus.
                var pole = new Rectangle(srodekX - 4, srodekY - 4, 8, 8);
                g.FillRectangle(SystemBrushes.Window, pole);
                g.DrawRectangle(SystemPens.ControlDark, pole);
                g.DrawLine(SystemPens.ControlText, pole.Left + 2, srodekY, pole.Right - 2, srodekY);
                if (!element.rozwiniety)
                    g.DrawLine(SystemPens.ControlText, srodekX, pole.Top + 2, srodekX, pole.Bottom - 2);
            }
        }

        private void RysujNaglowek(Graphics g, List<ContainerListViewColumnHeader> kolumnyW, int x0)
        {
            int wysokosc = WysokoscNaglowka;
            g.FillRectangle(SystemBrushes.Control, 0, 0, ClientSize.Width, wysokosc);
            int x = x0;
            foreach (var kolumna in kolumnyW)
            {
                var pole = new Rectangle(x, 0, kolumna.Width, wysokosc);
                g.DrawLine(SystemPens.ControlDark, pole.Right - 1, 2, pole.Right - 1, wysokosc - 3);
                var poleTekstu = new Rectangle(pole.X + 3, 0, pole.Width - 6, wysokosc);
                if (kolumna.SortOrder != SortOrder.None)
                {
                    // Strzałka kierunku sortowania przy prawej krawędzi.
                    poleTekstu.Width -= 10;
                    int sx = pole.Right - 10, sy = wysokosc / 2;
                    var trojkat = kolumna.SortOrder == SortOrder.Ascending
                        ? new[] { new Point(sx - 4, sy + 2), new Point(sx + 4, sy + 2), new Point(sx, sy - 2) }
                        : new[] { new Point(sx - 4, sy - 2), new Point(sx + 4, sy - 2), new Point(sx, sy + 2) };
                    g.FillPolygon(SystemBrushes.ControlDark, trojkat);
                }
                TextRenderer.DrawText(g, kolumna.Text, Font, poleTekstu, SystemColors.ControlText, Flagi(kolumna.ContentAlign));
                x += kolumna.Width;
            }
            g.DrawLine(SystemPens.ControlDark, 0, wysokosc - 1, ClientSize.Width, wysokosc - 1);
        }

        private static TextFormatFlags Flagi(ContentAlignment wyrownanie)
        {
            // Only the horizontal part of ContentAlignment is used. Text is always vertically
            // centered on one line, cut with an ellipsis, with '&' shown as is.
            var flagi = TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix;
            switch (wyrownanie)
            {
                case ContentAlignment.TopCenter:
                case ContentAlignment.MiddleCenter:
                case ContentAlignment.BottomCenter:
                    return flagi | TextFormatFlags.HorizontalCenter;
                case ContentAlignment.TopRight:
                case ContentAlignment.MiddleRight:
                case ContentAlignment.BottomRight:
                    return flagi | TextFormatFlags.Right;
                default:
                    return flagi;
            }
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The timer and tooltip are not child controls, so they are disposed here; the
                // scroll bars go with the control's children.
                timerKolka.Dispose();
                podpowiedz.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
