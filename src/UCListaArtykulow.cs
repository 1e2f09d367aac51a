using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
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
        static readonly string[] Naglowki = { "Prefiks", "Indeks", "Nazwa", "Jm", "Stan", "Rezerwacja", "Cena det.", "Rabat %",
            "Po rabacie", "Cena zak.", "Priorytet", "Marża", "Lokalizacja", "Cena kontr.", "Rabat kontr. %", "Nowość" };
        static readonly int[] Szerokosci = { 60, 110, 260, 40, 60, 70, 80, 60, 80, 80, 60, 60, 90, 80, 90, 50 };

        readonly ContainerListView lista = new ContainerListView();
        readonly bool zamienniki;
        bool kontekstKontrahenta, motoProfit = true;
        readonly Dictionary<ContainerListViewItem, string[]> rekordy = new Dictionary<ContainerListViewItem, string[]>();

        public ParametryListyArtykulow Parametry { get; } = new ParametryListyArtykulow();
        /// <summary>Sposób pokazania: ceny brutto, stan dostępny z kolumną rezerwacji, marża czy narzut,
        /// w procentach czy wartość, ceny zakupu i marża (pokazCeny), rodzaj ceny zakupu (0 FIFO, 1 ostatnia, 2 średnia).</summary>
        public bool Brutto = !CLOgolne.NettoBrutto, WidokStanow, Marza = CLOgolne.MarzaNarzut == MarzaNarzut.Marza,
            MarzaProcent = CLOgolne.TypMarzyNarzutu == TypOblMarzyNarzutu.Procenty, PokazCeny = true;
        public int RodzajCenyZakupu = 2;
        /// <summary>Opis zaznaczonego artykułu.</summary>
        public string Opis { get; private set; } = "";

        public UCListaArtykulow(bool zamienniki, int kontrId)
        {
            this.zamienniki = zamienniki;
            Parametry.KontrId = kontrId;
            Parametry.Waluta = CLOgolne.WalutaDomyslna;
            lista.Dock = DockStyle.Fill;
            lista.BackColorAlternating = Color.FromArgb(245, 245, 250);
            Controls.Add(lista);
        }

        public int RozmiarStrony
        {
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
            if (lista.Columns.Count == 0)
                for (int i = 0; i < Naglowki.Length; i++)
                {
                    var typ = i <= (int)KolumnyArtykuly.Jm || i == (int)KolumnyArtykuly.Lokalizacja || i == (int)KolumnyArtykuly.Priorytet
                        || i == (int)KolumnyArtykuly.Nowosc ? SortDataType.String : SortDataType.Integer;
                    var kolumna = lista.Columns.Add(Naglowki[i], Szerokosci[i], typ);
                    if (typ == SortDataType.Integer)
                        kolumna.ContentAlign = ContentAlignment.MiddleRight;
                }
            Parametry.NrMagazynu = nrMagazynu;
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
            bool zbytu = CLAkcja.SprawdzPrawo("PRS"), zakupu = CLAkcja.SprawdzPrawo("PRC") && PokazCeny;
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
            if (kontrahent != null)
                Parametry.KontrId = kontrahent.Kontr_id;
            UstawKolumny();
            var zw = new ZWArtykul();
            string[] wynik = !zamienniki ? zw.ZwrocListeArtykulow(Parametry, RozmiarStrony)
                : Parametry.ArtId == 0 ? new string[0] : zw.ZwrocZamienniki(Parametry);
            lista.BeginUpdate();
            lista.Items.Clear();
            rekordy.Clear();
            foreach (string rekord in wynik)
            {
                string[] p = rekord.Split('|');
                string[] teksty = Teksty(p);
                var element = lista.Items.Add(teksty[0]);
                for (int i = 1; i < teksty.Length; i++)
                    element.SubItems[i].Text = teksty[i];
                element.Id = int.Parse(p[0]);
                element.Tag = zamienniki ? new CLZamiennik(int.Parse(p[21]), element.Id, p[22], p[23]) : (object)element.Id;
                rekordy[element] = p;
            }
            lista.EndUpdate();
            UstawOpisArtykuluKolory();
        }

        string[] Teksty(string[] p)
        {
            decimal mnoznik = Brutto ? 1 + L(p[8]) / 100 : 1, cena = L(p[7]), zakup = L(p[10 + RodzajCenyZakupu]);
            decimal podstawa = Marza ? cena : zakup;
            string marza = !MarzaProcent ? K(cena - zakup) : podstawa == 0 ? "" : K((cena - zakup) / podstawa * 100);
            return new[] { p[1], p[2], p[3], p[4], I(L(p[5]) - (WidokStanow ? L(p[6]) : 0)), I(L(p[6])), K(cena * mnoznik), K(L(p[9])),
                K(decimal.Round(cena * (1 - L(p[9]) / 100), 2) * mnoznik), K(zakup), zamienniki && p[24] == "True" ? "T" : "", marza, p[13],
                K(L(p[18]) * mnoznik), K(L(p[19])), p[15] == "True" ? "T" : "" };
        }

        static decimal L(string pole) { return decimal.Parse(pole, CultureInfo.InvariantCulture); }

        static string K(decimal kwota) { return kwota.ToString("0.00"); }

        static string I(decimal ilosc) { return ilosc.ToString("0.###"); }

        /// <summary>
        /// Kolory wierszy wg legendy (szary nieaktywny, czerwony bez stanu, zielony nowość) i opis
        /// zaznaczonego artykułu.
        /// </summary>
        public void UstawOpisArtykuluKolory()
        {
            foreach (var wpis in rekordy)
                wpis.Key.ForeColor = wpis.Value[14] != "True" ? Color.Gray : L(wpis.Value[5]) <= 0 ? Color.Red
                    : wpis.Value[15] == "True" ? Color.Green : Color.Empty;
            Opis = lista.SelectedItems.Count == 0 ? "" : rekordy[lista.SelectedItems[0]][17];
        }
    }
}
