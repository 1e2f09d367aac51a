/*
 * Supplies the parts of a tree-style list control: column headers, rows that nest child rows,
 * per-column cells and a selection list. Each header, row and cell keeps a reference to the owning
 * ContainerListView and reports changes to it. Header setters and header additions call
 * ZmienionoKolumny, adding or clearing rows calls ZmienionoElementy, and cell text changes call
 * Invalidate. Clearing a row collection detaches its rows by nulling their kolekcja field, so
 * Podlaczony becomes false for them and their descendants. Cells are created on demand, up to the
 * requested index or the column count.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SelroTro.Komponenty.TreeList
{
    /// <summary>
    /// Sposób porównywania tekstów kolumny przy sortowaniu.
    /// </summary>
    public enum SortDataType
    {
        /// <summary>Porównanie systemowe (string.Compare bieżącej kultury).</summary>
        System,
        /// <summary>Tekst bez rozróżniania wielkości liter.</summary>
        String,
        /// <summary>Tekst, jak String.</summary>
        DataTypeString,
        /// <summary>Liczby; teksty, które nie są liczbą, idą przed liczbami.</summary>
        Integer,
        /// <summary>Kolumna nie jest sortowana.</summary>
        NoSort
    }

    /// <summary>
    /// Because this is a flags enum, Both sets both bits, so a test with &amp; Rows or &amp;
    /// Columns matches Both as well.
    /// </summary>
    [Flags]
    public enum GridLines
    {
        None = 0,
        Rows = 1,
        Columns = 2,
        Both = Rows | Columns
    }

    public class ContainerListViewEventArgs : EventArgs
    {
        public ContainerListViewEventArgs(ContainerListViewColumnHeader kolumna)
        {
            ColumnHeader = kolumna;
        }

        public ContainerListViewColumnHeader ColumnHeader { get; private set; }
    }

    public delegate void ContainerListViewEventHandler(object sender, ContainerListViewEventArgs e);

    /// <summary>
    /// Kierunek zmiany strony: Nastepna = użytkownik przewinął za ostatni wczytany wiersz,
    /// inaczej przed pierwszy.
    /// </summary>
    public class StronaEventArgs : EventArgs
    {
        public StronaEventArgs(bool nastepna)
        {
            Nastepna = nastepna;
        }

        public bool Nastepna { get; private set; }
    }

    public delegate void StronaEventHandler(object sender, StronaEventArgs e);

    /// <summary>
    /// Kolumna listy ContainerListView.
    /// </summary>
    [ToolboxItem(false)]
    public class ContainerListViewColumnHeader : Component
    {
        /// <summary>
        /// Owning list, set by AddRange. While it is null, Index returns -1 and the setters skip
        /// the refresh.
        /// </summary>
        internal ContainerListView lista;
        private string tekst = "";
        private int szerokosc = 90;
        private bool widoczna = true;
        /// <summary>
        /// A value of -1 means no explicit order has been set, and DisplayIndex then falls back to
        /// Index.
        /// </summary>
        private int kolejnosc = -1;
        private ContentAlignment wyrownanie = ContentAlignment.MiddleLeft;

        public string Text
        {
            get { return tekst; }
            // A null value is stored as an empty string, so Text never returns null.
            set { tekst = value ?? ""; Odswiez(); }
        }

        public int Width
        {
            get { return szerokosc; }
            // Negative widths are clamped to zero, so -5 is stored as 0.
            set { szerokosc = Math.Max(0, value); Odswiez(); }
        }

        public bool Visible
        {
            get { return widoczna; }
            set { widoczna = value; Odswiez(); }
        }

        /// <summary>
        /// Miejsce kolumny na ekranie; dopóki nie ustawione, równe Index.
        /// </summary>
        public int DisplayIndex
        {
            // For example, a third column with no explicit order returns 2. After DisplayIndex = 0
            // it returns 0. Setting any negative value restores the fallback to Index.
            get { return kolejnosc >= 0 ? kolejnosc : Index; }
            set { kolejnosc = value; Odswiez(); }
        }

        public int Index
        {
            // Position in the owner's column collection, found by a linear search. It is -1 for a
            // header that has not been added.
            get { return lista == null ? -1 : lista.Columns.IndexOf(this); }
        }

        public ContentAlignment ContentAlign
        {
            get { return wyrownanie; }
            set { wyrownanie = value; Odswiez(); }
        }

        public object Tag { get; set; }

        public SortDataType SortDataType { get; set; }

        /// <summary>
        /// Bieżący kierunek sortowania po tej kolumnie (None, gdy lista nie jest po niej sortowana).
        /// </summary>
        public SortOrder SortOrder
        {
            // Read-only view of InternalSortOrder, which stays publicly settable so the sort state
            // can be written from outside.
            get { return InternalSortOrder; }
        }

        public SortOrder InternalSortOrder { get; set; }

        public object CustomSortTag { get; set; }

        /// <summary>
        /// true: kliknięcie nagłówka nie sortuje listy, tylko zgłasza ColumnClick (sortuje właściciel).
        /// </summary>
        public bool OmitDefaultSortColumnClick { get; set; }

        public bool OmitFixedSortColumn { get; set; }

        /// <summary>
        /// Shared by every visual setter. It tells the owning list to re-lay out its columns, and
        /// does nothing while the header is detached.
        /// </summary>
        private void Odswiez()
        {
            if (lista != null)
                lista.ZmienionoKolumny();
        }
    }

    public class ContainerListViewColumnHeaderCollection : IEnumerable<ContainerListViewColumnHeader>
    {
        private readonly List<ContainerListViewColumnHeader> kolumny = new List<ContainerListViewColumnHeader>();
        private readonly ContainerListView lista;

        internal ContainerListViewColumnHeaderCollection(ContainerListView lista)
        {
            this.lista = lista;
        }

        public ContainerListViewColumnHeader this[int index]
        {
            get { return kolumny[index]; }
        }

        public int Count
        {
            get { return kolumny.Count; }
        }

        public ContainerListViewColumnHeader Add(string text, int width, SortDataType sortDataType)
        {
            // The initializer runs while lista is still null, so those setters do not refresh.
            // AddRange then attaches the header and triggers a single refresh.
            var kolumna = new ContainerListViewColumnHeader { Text = text, Width = width, SortDataType = sortDataType };
            AddRange(new[] { kolumna });
            return kolumna;
        }

        public void AddRange(ContainerListViewColumnHeader[] headers)
        {
            // Nothing checks for duplicates, so a header added twice is listed twice, and its
            // Index reports the first position.
            foreach (var kolumna in headers)
            {
                kolumna.lista = lista;
                kolumny.Add(kolumna);
            }
            // Called once after the loop, even for an empty array.
            lista.ZmienionoKolumny();
        }

        internal int IndexOf(ContainerListViewColumnHeader kolumna)
        {
            return kolumny.IndexOf(kolumna);
        }

        public IEnumerator<ContainerListViewColumnHeader> GetEnumerator()
        {
            return kolumny.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    /// <summary>
    /// Wiersz listy: po jednym podelemencie na kolumnę (SubItems[0] to tekst pierwszej kolumny)
    /// oraz elementy podrzędne (Items), które tworzą drzewo.
    /// </summary>
    public class ContainerListViewItem
    {
        internal readonly ContainerListView lista;
        internal readonly ContainerListViewItem rodzic;
        internal ContainerListViewItemCollection kolekcja;
        /// <summary>
        /// zaznaczony is written through the list's SetItemSelected, not directly by Selected.
        /// </summary>
        internal bool zaznaczony, rozwiniety, ostatni;
        internal int poziom;
        private readonly ContainerListViewSubItemCollection podelementy;
        private readonly ContainerListViewItemCollection elementy;

        /// <summary>
        /// rodzic is null for top-level rows. For child rows it is the row that owns the collection
        /// the row was added to.
        /// </summary>
        internal ContainerListViewItem(ContainerListView lista, ContainerListViewItem rodzic, string tekst)
        {
            this.lista = lista;
            this.rodzic = rodzic;
            podelementy = new ContainerListViewSubItemCollection(this);
            // Reading index 0 through the indexer creates the first cell, so every row has at
            // least one cell from the start.
            podelementy[0].Text = tekst;
            elementy = new ContainerListViewItemCollection(lista, this);
        }

        public object Tag { get; set; }

        public int Id { get; set; }

        /// <summary>Kolor tekstu wiersza (Empty: kolor listy).</summary>
        public Color ForeColor { get; set; }

        /// <summary>
        /// Ustawienie true zaznacza tylko ten element (poprzednie zaznaczenie znika).
        /// </summary>
        public bool Selected
        {
            get { return zaznaczony; }
            // The change goes through the list so that it can update its selection collection as
            // well as this flag.
            set { lista.SetItemSelected(this, value, false, false); }
        }

        public ContainerListViewSubItemCollection SubItems
        {
            get { return podelementy; }
        }

        public ContainerListViewItemCollection Items
        {
            get { return elementy; }
        }

        /// <summary>
        /// Czy element wciąż należy do listy (nie został usunięty razem z kolekcją rodzica).
        /// </summary>
        internal bool Podlaczony
        {
            get
            {
                // Walks up the parent chain and fails at the first row without a collection. For
                // example, a grandchild whose parent's collection was cleared finds a null
                // kolekcja on that parent and returns false. The walk ends at a top-level row,
                // whose rodzic is null.
                for (var element = this; element != null; element = element.rodzic)
                    if (element.kolekcja == null)
                        return false;
                return true;
            }
        }
    }

    public class ContainerListViewItemCollection : IEnumerable<ContainerListViewItem>
    {
        internal readonly List<ContainerListViewItem> elementy = new List<ContainerListViewItem>();
        private readonly ContainerListView lista;
        private readonly ContainerListViewItem rodzic;

        internal ContainerListViewItemCollection(ContainerListView lista, ContainerListViewItem rodzic)
        {
            this.lista = lista;
            this.rodzic = rodzic;
        }

        public ContainerListViewItem this[int index]
        {
            get { return elementy[index]; }
        }

        public int Count
        {
            get { return elementy.Count; }
        }

        public ContainerListViewItem Add(string text)
        {
            // Each new row receives this collection's owner as its parent, which builds the tree.
            var element = new ContainerListViewItem(lista, rodzic, text);
            // kolekcja must be set here, or Podlaczony would report a freshly added row as
            // detached.
            element.kolekcja = this;
            elementy.Add(element);
            // The list is notified after every single addition, so adding many rows triggers one
            // notification per row.
            lista.ZmienionoElementy();
            return element;
        }

        public void Clear()
        {
            // Only direct children are marked. Their descendants are detected as detached by the
            // parent walk in Podlaczony.
            foreach (var element in elementy)
                element.kolekcja = null;
            elementy.Clear();
            lista.ZmienionoElementy();
            // Runs after the rows are marked detached, so the list can remove them, and any of
            // their descendants, from the selection.
            lista.UsunOdlaczoneZZaznaczenia();
        }

        public IEnumerator<ContainerListViewItem> GetEnumerator()
        {
            return elementy.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    public class ContainerListViewSelectedItemCollection : IEnumerable<ContainerListViewItem>
    {
        /// <summary>
        /// Filled by the list itself. Outside code can only read and enumerate it.
        /// </summary>
        internal readonly List<ContainerListViewItem> elementy = new List<ContainerListViewItem>();

        public ContainerListViewItem this[int index]
        {
            get { return elementy[index]; }
        }

        public int Count
        {
            get { return elementy.Count; }
        }

        public IEnumerator<ContainerListViewItem> GetEnumerator()
        {
            return elementy.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    public class ContainerListViewSubItem
    {
        private readonly ContainerListViewItem element;
        private string tekst = "";

        internal ContainerListViewSubItem(ContainerListViewItem element, int kolumna)
        {
            this.element = element;
            // Fixed at creation and equal to the cell's position in its row's collection.
            ColumnIndex = kolumna;
        }

        public int ColumnIndex { get; private set; }

        public string Text
        {
            get { return tekst; }
            // Any text change repaints the whole list control, not just the cell.
            set { tekst = value ?? ""; element.lista.Invalidate(); }
        }
    }

    /// <summary>
    /// Podelementy wiersza; brakujące (do liczby kolumn listy albo do żądanego indeksu) powstają
    /// puste przy pierwszym odwołaniu.
    /// </summary>
    public class ContainerListViewSubItemCollection : IEnumerable<ContainerListViewSubItem>
    {
        private readonly List<ContainerListViewSubItem> podelementy = new List<ContainerListViewSubItem>();
        private readonly ContainerListViewItem element;

        internal ContainerListViewSubItemCollection(ContainerListViewItem element)
        {
            this.element = element;
        }

        public ContainerListViewSubItem this[int index]
        {
            get
            {
                // Pads the collection so the index exists. For example, reading index 3 on a row
                // with only cell 0 creates cells 1 to 3, each with ColumnIndex equal to its
                // position. A negative index pads nothing, and the List indexer then throws
                // ArgumentOutOfRangeException.
                Uzupelnij(index + 1);
                return podelementy[index];
            }
        }

        private void Uzupelnij(int ile)
        {
            // Each new cell takes the current count as its column index, so positions and column
            // indexes stay equal.
            while (podelementy.Count < ile)
                podelementy.Add(new ContainerListViewSubItem(element, podelementy.Count));
        }

        public IEnumerator<ContainerListViewSubItem> GetEnumerator()
        {
            // Enumeration first pads the collection to the list's column count, so it yields at
            // least one cell per column. Cells beyond the column count, created earlier through
            // the indexer, are enumerated too.
            Uzupelnij(element.lista.Columns.Count);
            return podelementy.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
