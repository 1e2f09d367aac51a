/*
 * A WinForms control that wraps a ContainerListView and fills it with article rows, or with
 * replacement rows, fetched by ZWArtykul using the filters kept in Parametry.
 * StworzTabeleArtykulow must run first because it builds the columns; UstawKolumny then shows or
 * hides them from user rights and the display flags and renames headers. OdswiezListe copies the
 * display flags into Parametry, queries, turns each raw object[] row into cell texts and keeps the
 * raw row in wiersze, which UstawOpisArtykuluKolory later reads to colour rows and take the
 * selected article's description.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using SelroTro.Komponenty.TreeList;
using SelroTro.ObiektyDanych;
using SelroTro.Ogolne;
using SelroTro.Zwrotnica;

namespace SelroTro.Artykuly
{
    /// <summary>
    /// Kolumny listy artykułów; wartość to indeks kolumny na liście.
    /// </summary>
    public enum KolumnyArtykuly
    {
        /// <summary>
        /// The member order must match Naglowki, Szerokosci, the widoczne array in UstawKolumny and
        /// the array built by TekstyWiersza, because each of them is indexed by column position.
        /// </summary>
        NrPrefiks, Indeks, Nazwa, Jm, Stan, Rezerwacja, CenaDetaliczna, Rabat, CenaPoRabacie, CenaZakupu,
        Priorytet, Marza, Lokalizacja, CenaKontrahenta, RabatKontrahenta, Nowosc
    }

    /// <summary>
    /// Lista artykułów okna artykułów (strona po RozmiarStrony wierszy, wszystkie przy 0) albo
    /// zamienników artykułu wybranego wyżej, z filtrami, walutą i sortowaniem z Parametry.
    /// Wiersz: Id = art_id, Tag = art_id albo CLZamiennik.
    /// </summary>
    public class UCListaArtykulow : UserControl
    {
        /// <summary>
        /// Holds 16 headers, one per KolumnyArtykuly member; the headers of Stan, CenaDetaliczna,
        /// CenaZakupu and Marza are rewritten by UstawKolumny.
        /// </summary>
        static readonly string[] Naglowki = { "Prefiks", "Indeks", "Nazwa", "Jm", "Stan", "Rezerwacja", "Cena det.", "Rabat %",
            "Po rabacie", "Cena zak.", "Priorytet", "Marża", "Lokalizacja", "Cena kontr.", "Rabat kontr. %", "Nowość" };
        static readonly int[] Szerokosci = { 60, 110, 260, 40, 60, 70, 105, 60, 80, 80, 60, 60, 90, 80, 90, 50 };

        readonly ContainerListView lista = new ContainerListView();
        readonly bool zamienniki;
        /// <summary>
        /// motoProfit starts out true, so the Nowosc column stays visible until UstawKontekst says
        /// otherwise.
        /// </summary>
        bool kontekstKontrahenta, motoProfit = true;
        /// <summary>
        /// Maps each list item to its raw database row so colours and the description can be
        /// recomputed without querying again; it is cleared together with the items.
        /// </summary>
        readonly Dictionary<ContainerListViewItem, object[]> wiersze = new Dictionary<ContainerListViewItem, object[]>();

        public ParametryListyArtykulow Parametry { get; } = new ParametryListyArtykulow();
        /// <summary>Sposób pokazania: ceny brutto, stan dostępny z kolumną rezerwacji, marża czy narzut,
        /// w procentach czy wartość, ceny zakupu i marża (pokazCeny), rodzaj ceny zakupu (0 FIFO, 1 ostatnia, 2 średnia).</summary>
        public bool Brutto = !CLOgolne.NettoBrutto, WidokStanow, Marza = CLOgolne.MarzaNarzut == MarzaNarzut.Marza,
            MarzaProcent = CLOgolne.TypMarzyNarzutu == TypOblMarzyNarzutu.Procenty, PokazCeny = true;
        /// <summary>
        /// Used as an index: 0, 1 or 2 picks both the purchase-price header and the raw column p[10
        /// + value].
        /// </summary>
        public int RodzajCenyZakupu = 2;
        /// <summary>Opis zaznaczonego artykułu.</summary>
        public string Opis { get; private set; } = "";

        public UCListaArtykulow(bool zamienniki, int kontrId)
        {
            this.zamienniki = zamienniki;
            // Parametry.KontrId starts from the constructor argument and is replaced only when
            // OdswiezListe gets a non-null contractor.
            Parametry.KontrId = kontrId;
            Parametry.Waluta = CLOgolne.WalutaDomyslna;
            lista.Dock = DockStyle.Fill;
            lista.BackColorAlternating = Color.FromArgb(245, 245, 250);
            Controls.Add(lista);
        }

        public int RozmiarStrony
        {
            // Passed straight to the list component; the class summary gives 0 as meaning all
            // rows.
            get { return lista.RozmiarStrony; }
            set { lista.RozmiarStrony = value; }
        }

        public ContainerListView ZwrocKomponentLista()
        {
            return lista;
        }

        /// <summary>Kolumny listy (tworzone raz) dla magazynu.</summary>
        public void StworzTabeleArtykulow(int nrMagazynu)
        {
            // Columns are created only on the first call, so later calls only change the warehouse
            // and refresh visibility and headers.
            if (lista.Columns.Count == 0)
                for (int i = 0; i < Naglowki.Length; i++)
                {
                    // Prefiks through Jm (indexes 0-3), Lokalizacja, Priorytet and Nowosc sort as
                    // text, since Priorytet and Nowosc show "T" or an empty string; every other
                    // column sorts as a number and is right-aligned.
                    var typ = i <= (int)KolumnyArtykuly.Jm || i == (int)KolumnyArtykuly.Lokalizacja || i == (int)KolumnyArtykuly.Priorytet
                        || i == (int)KolumnyArtykuly.Nowosc ? SortDataType.String : SortDataType.Integer;
                    var kolumna = lista.Columns.Add(Naglowki[i], Szerokosci[i], typ);
                    if (typ == SortDataType.Integer)
                        kolumna.ContentAlign = ContentAlignment.MiddleRight;
                }
            Parametry.NrMagazynu = nrMagazynu;
            // UstawKolumny indexes lista.Columns, which is why it can only run once the columns
            // exist.
            UstawKolumny();
        }

        /// <summary>Kolumny cen kontrahenta przy kontekście kontrahenta; nowości dla programu MotoProfit.</summary>
        public void UstawKontekst(bool kontekstKontrahenta, bool motoProfit)
        {
            this.kontekstKontrahenta = kontekstKontrahenta;
            this.motoProfit = motoProfit;
            UstawKolumny();
        }

        void UstawKolumny()
        {
            // PRS controls the sale-price columns; PRC controls the purchase columns, and those
            // are also hidden when PokazCeny is false.
            bool zbytu = CLAkcja.SprawdzPrawo("PRS"), zakupu = CLAkcja.SprawdzPrawo("PRC") && PokazCeny;
            // The entries follow the KolumnyArtykuly order: Stan needs right APM, Rezerwacja needs
            // WidokStanow, Priorytet appears only on a replacement list, and the contractor price
            // and discount need both contractor context and PRS.
            bool[] widoczne = { true, true, true, true, CLAkcja.SprawdzPrawo("APM"), WidokStanow, zbytu, zbytu, zbytu, zakupu, zamienniki,
                zakupu, true, kontekstKontrahenta && zbytu, kontekstKontrahenta && zbytu, motoProfit };
            for (int i = 0; i < widoczne.Length; i++)
                lista.Columns[i].Visible = widoczne[i];
            lista.Columns[(int)KolumnyArtykuly.Stan].Text = WidokStanow ? "Dostępny" : "Stan";
            lista.Columns[(int)KolumnyArtykuly.CenaDetaliczna].Text = Brutto ? "Cena det. brutto" : "Cena det. netto";
            lista.Columns[(int)KolumnyArtykuly.CenaZakupu].Text = new[] { "Zakup FIFO", "Zakup ost.", "Zakup śr." }[RodzajCenyZakupu];
            lista.Columns[(int)KolumnyArtykuly.Marza].Text = (Marza ? "Marża" : "Narzut") + (MarzaProcent ? " %" : "");
        }

        /// <summary>Wczytuje stronę artykułów (albo zamienniki artykułu Parametry.ArtId) z bazy.</summary>
        public void OdswiezListe(CLKontrahent kontrahent)
        {
            // A null contractor keeps the KontrId already in place.
            if (kontrahent != null)
                Parametry.KontrId = kontrahent.Kontr_id;
            // Copies the display choices into Parametry so the query computes margin and purchase
            // price the same way the columns are labelled.
            Parametry.Marza = Marza;
            Parametry.MarzaProcent = MarzaProcent;
            Parametry.RodzajCenyZakupu = RodzajCenyZakupu;
            UstawKolumny();
            var zw = new ZWArtykul();
            // A replacement list with ArtId 0 has no source article, so it is shown empty and no
            // query runs.
            var wynik = !zamienniki ? zw.ZwrocListeArtykulow(Parametry, RozmiarStrony)
                : Parametry.ArtId == 0 ? new List<object[]>() : zw.ZwrocZamienniki(Parametry);
            // BeginUpdate and EndUpdate wrap the refill, so the control redraws once and not for
            // every added row.
            lista.BeginUpdate();
            lista.Items.Clear();
            wiersze.Clear();
            foreach (object[] p in wynik)
            {
                string[] teksty = TekstyWiersza(p);
                var element = lista.Items.Add(teksty[0]);
                for (int i = 1; i < teksty.Length; i++)
                    element.SubItems[i].Text = teksty[i];
                element.Id = (int)p[0];
                // Replacement rows carry a CLZamiennik built from raw columns 21-24; article rows
                // carry the boxed art_id.
                element.Tag = zamienniki ? new CLZamiennik(element.Id, (int)p[21], (int)p[22], (string)p[23], (string)p[24]) : (object)element.Id;
                wiersze[element] = p;
            }
            lista.EndUpdate();
            // Colours and Opis depend on the new wiersze, so they are set after the fill.
            UstawOpisArtykuluKolory();
        }

        string[] TekstyWiersza(object[] p)
        {
            // The multiplier is 1 for net prices and 1 + VAT/100 for gross (raw p[8] is the rate
            // in percent); for example 23 gives 1.23. The purchase price comes from p[10], p[11]
            // or p[12], chosen by RodzajCenyZakupu.
            decimal mnoznik = Brutto ? 1 + (decimal)p[8] / 100 : 1, cena = (decimal)p[7], zakup = (decimal)p[10 + RodzajCenyZakupu];
            decimal podstawa = Marza ? cena : zakup;
            // Margin divides by the sale price and markup by the purchase price. With price 100
            // and cost 80, margin is 20.00 and markup 25.00; in value mode both show 20.00. A zero
            // base gives an empty cell instead of a division.
            string marza = !MarzaProcent ? Kwota(cena - zakup) : podstawa == 0 ? "" : Kwota((cena - zakup) / podstawa * 100);
            // With WidokStanow the Stan cell shows available stock, stock minus reservation (10 -
            // 3 shows 7). The discounted price is rounded to 2 places while still net and is
            // multiplied afterwards, so 100 at 10% shows 90.00 net or 110.70 at 1.23. The margin
            // and purchase cells are never multiplied.
            return new[] { (string)p[1], (string)p[2], (string)p[3], (string)p[4], Ilosc((decimal)p[5] - (WidokStanow ? (decimal)p[6] : 0)),
                Ilosc((decimal)p[6]), Kwota(cena * mnoznik), Kwota((decimal)p[9]), Kwota(decimal.Round(cena * (1 - (decimal)p[9] / 100), 2) * mnoznik), Kwota(zakup),
                zamienniki && (bool)p[25] ? "T" : "", marza, (string)p[13], Kwota((decimal)p[18] * mnoznik), Kwota((decimal)p[19]), (bool)p[15] ? "T" : "" };
        }

        /// <summary>
        /// Two decimals with the current culture's separator, so under Polish culture the list
        /// shows "37,06".
        /// </summary>
        static string Kwota(decimal kwota) { return kwota.ToString("0.00"); }

        /// <summary>
        /// Up to three decimals with trailing zeros dropped, so 6 shows as "6".
        /// </summary>
        static string Ilosc(decimal ilosc) { return ilosc.ToString("0.###"); }

        /// <summary>
        /// Kolory wierszy wg legendy (szary nieaktywny, czerwony bez stanu, zielony nowość) i opis
        /// zaznaczonego artykułu.
        /// </summary>
        public void UstawOpisArtykuluKolory()
        {
            // The order of checks is the precedence: an inactive article (p[14] false) is grey
            // even when it has no stock, then stock at or below zero is red, then a new article
            // (p[15]) is green, and Color.Empty leaves the default.
            foreach (var wpis in wiersze)
                wpis.Key.ForeColor = !(bool)wpis.Value[14] ? Color.Gray : (decimal)wpis.Value[5] <= 0 ? Color.Red
                    : (bool)wpis.Value[15] ? Color.Green : Color.Empty;
            // The description is raw column 17 of the first selected row, and an empty string when
            // nothing is selected.
            Opis = lista.SelectedItems.Count == 0 ? "" : (string)wiersze[lista.SelectedItems[0]][17];
        }
    }
}
