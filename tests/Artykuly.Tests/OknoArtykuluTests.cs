/*
 * Drives the article add/edit form against a test database by filling its private controls through
 * reflection and calling its handlers directly, then checks what ends up in the artykuly tables.
 * Before each test the constructor resets and seeds one article with a warehouse-1 row. Okno
 * builds and shows the form, and Znajdz searches the discount-group tree. Dialogs the form opens
 * are answered through PrzyOknach, and its returned list also serves as the check that no message
 * box appeared. Tests that change the setting restore it in finally, and each constructor's
 * Start() logs back in as admin; tests run one after another on this shared state.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using SelroTro.Artykuly;
using SelroTro.Komponenty.TreeList;
using SelroTro.ObiektyDanych;
using SelroTro.Ogolne;
using Xunit;
using static Artykuly.Tests.Pomocnik;

namespace Artykuly.Tests
{
    public class OknoArtykuluTests
    {
        // Artykuł TRW I9-EDYCJA: 200.00 netto, VAT 23%, grupa 3, w magazynie 1 średnia cena zakupu 150, stan 7.
        readonly int artId;

        /// <summary>
        /// Runs before every test, because xUnit makes a new instance per test. Start logs in as
        /// admin, and earlier I9- rows are deleted so a rerun after a failed test starts clean. The
        /// seeded article's id comes back from RETURNING.
        /// </summary>
        public OknoArtykuluTests()
        {
            Start();
            Sql("DELETE FROM artykuly WHERE indeks LIKE 'I9-%'");
            artId = Convert.ToInt32(Wartosc("INSERT INTO artykuly (prefiks, indeks, nazwa, opis, nr_stawki_vat, cena_detaliczna, grupa_rabatowa, uwagi, pkwiu, akt_cena) " +
                "VALUES ('TRW', 'I9-EDYCJA', 'Tarcza I9', 'wentylowana', 1, 200, 3, 'uwaga', '29.32.30', true) RETURNING art_id"));
            // Only warehouse 1 gets a row here; its 150 purchase price and the 200 net price are
            // what produce the 25,00 margin checked in the edit test.
            Sql("INSERT INTO artykuly_magazyny (art_id, nr_magazynu, cena_zakupu_srednia, stan_calkowity) VALUES (@p0, 1, 150, 7)", artId);
        }

        /// <summary>
        /// Opens the form in the given mode and shows it, so that control Visible and Enabled
        /// states are real, which the rights test relies on. zrodlo carries the source article's id
        /// in the copy test.
        /// </summary>
        static FmDodajEdytujArtykul Okno(CLArtykul artykul, CLArtykul.Tryb tryb, CLArtykul.TrybKopiowania kopia = CLArtykul.TrybKopiowania.Artykul, int zrodlo = 0)
        {
            var okno = new FmDodajEdytujArtykul(artykul, 0, 1, 1, 'N', tryb, kopia, "PLN", zrodlo);
            okno.Show();
            return okno;
        }

        /// <summary>
        /// Used both to hand a form its article and, after the form closes, to read back what was
        /// stored.
        /// </summary>
        CLArtykul Artykul(int id) => CLArtykul.ZwrocArtykul(id, 0, 1, true, 1);

        /// <summary>
        /// Depth-first search: each item either matches by Id or is replaced by the result of
        /// searching its children. Select is lazy, so FirstOrDefault stops at the first non-null
        /// hit, and null is returned when no branch holds the id.
        /// </summary>
        static ContainerListViewItem Znajdz(ContainerListViewItemCollection lista, int id) =>
            lista.Select(i => i.Id == id ? i : Znajdz(i.Items, id)).FirstOrDefault(i => i != null);

        [Fact]
        public void Nowy_ZapisanyWracaZTymiWartosciami()
        {
            using (var okno = Okno(null, CLArtykul.Tryb.Nowy))
            {
                Assert.Equal("Nowy artykuł", okno.Text);
                Pole<ComboBox>(okno, "cbPrefiks").SelectedItem = "BOS";
                Pole<TextBox>(okno, "edIndeks").Text = "I9-NOWY";
                Pole<TextBox>(okno, "edNazwa").Text = "Świeca zapłonowa";
                Pole<ComboBox>(okno, "cbJedMiary").SelectedItem = "kpl";
                Pole<ComboBox>(okno, "cbVat").SelectedValue = 2;
                var brutto = Pole<TextBox>(okno, "edPodstCenaZbytuBruttoPLN");
                brutto.Text = "108";
                // Leave on the gross box recomputes net from gross at the chosen VAT rate: 108
                // gross becomes 100,00 net, which is the price later stored as CenaDetaliczna.
                Wywolaj(okno, "edPodstCenaZbytu_Leave", brutto, EventArgs.Empty);
                Assert.Equal("100,00", Pole<TextBox>(okno, "edPodstCenaZbytuNetto").Text);
                // btZmien opens the discount-group dialog modally, so the selection and save must
                // happen in PrzyOknach's callback on the new window; group 5 is then expected in
                // the saved article.
                PrzyOknach(() => Kliknij(Pole<USGrupaRabatowaArtykul>(okno, "_usGrupaRabatowaArtykul"), "btZmien_Click"), fm =>
                {
                    Znajdz(Pole<ContainerListView>(fm, "tvRabaty").Items, 5).Selected = true;
                    Kliknij(fm, "btnSave_Click");
                });
                Kliknij(okno, "btZapisz_Click");
                Assert.Equal(DialogResult.OK, okno.DialogResult);
            }
            // Looked up by prefix and index, because the new art_id is not known to the test.
            var art = CLArtykul.ZwrocArtykul("BOS I9-NOWY", 0, 1, false, 1);
            Assert.Equal(("Świeca zapłonowa", "kpl", 2, 100m, 5), (art.Nazwa, art.Jm, art.NrStawkiVat, art.CenaDetaliczna, art.GrupaRabatowa));
        }

        [Fact]
        public void Nowy_MaDaneWMagazynie2_KalkulatorIStanMaksymalny()
        {
            using (var okno = Okno(null, CLArtykul.Tryb.Nowy))
            {
                Pole<ComboBox>(okno, "cbPrefiks").SelectedItem = "BOS";
                Pole<TextBox>(okno, "edIndeks").Text = "I9-MAG2";
                Pole<TextBox>(okno, "edNazwa").Text = "Nowy w magazynie 2";
                Kliknij(okno, "btZapisz_Click");
            }
            // Reloaded for warehouse 2, where nothing was entered for the new article, so the
            // calculator is expected to show an empty margin.
            var art = CLArtykul.ZwrocArtykul("BOS I9-MAG2", 0, 1, true, 2);
            using (var okno = new FmPrzelicznikCen(art, 1, false))
                Assert.Equal("", Pole<TextBox>(okno, "edMarza").Text);
            using (var okno = new FmDaneMagazynowe(art, art.Magazyny[2], 1, CLArtykul.Tryb.Edycji))
            {
                Pole<NumericUpDown>(okno, "edStanCalkowityMax").Value = 15;
                // An empty list means saving the maximum stock raised no message box; the value is
                // then read straight from artykuly_magazyny.
                Assert.Empty(PrzyOknach(() => Kliknij(okno, "btZapisz_Click")));
            }
            Assert.Equal(15m, Wartosc("SELECT stan_maksymalny FROM artykuly_magazyny WHERE art_id = @p0 AND nr_magazynu = 2", art.Art_id));
        }

        [Fact]
        public void Edycja_PokazujeZapisujeAnulujNicNieZmienia()
        {
            using (var okno = Okno(Artykul(artId), CLArtykul.Tryb.Edycji))
            {
                Assert.Equal("Edycja artykułu TRW I9-EDYCJA", okno.Text);
                Assert.Equal(("Tarcza I9", "wentylowana", "TRW"), (Pole<TextBox>(okno, "edNazwa").Text, Pole<TextBox>(okno, "edOpis").Text, (string)Pole<ComboBox>(okno, "cbPrefiks").SelectedItem));
                // At 23% VAT, 200 net gives 246,00 gross, and the margin against warehouse 1's
                // average purchase price is (200 - 150) / 200 = 25,00 percent.
                Assert.Equal(("200,00", "246,00", "25,00"), (Pole<TextBox>(okno, "edPodstCenaZbytuNetto").Text, Pole<TextBox>(okno, "edPodstCenaZbytuBruttoPLN").Text, Pole<TextBox>(okno, "edMarzaNarzut").Text));
                var wiersz = Pole<ContainerListView>(okno, "clvDaneMagazynowe").Items[0];
                // Columns 0, 1 and 5 of the first warehouse row hold the name, stock and average
                // purchase price; column 5 is the one masked in the rights test.
                Assert.Equal(("Magazyn główny", "7", "150,00"), (wiersz.SubItems[0].Text, wiersz.SubItems[1].Text, wiersz.SubItems[5].Text));
                Assert.Equal(("uwaga", "29.32.30"), (Pole<TextBox>(okno, "edUwagi").Text, Pole<TextBox>(okno, "edPkwiu").Text));
                var flagi = Pole<CheckedListBox>(okno, "checkedListBox_ElementyDoAktualizacji");
                Assert.Equal(new[] { "Nazwa", "Opis", "Cena detaliczna", "Waga", "Kody kreskowe" }, flagi.Items.Cast<BibliotekiKlasPomocniczych.checkedBoxListItem>().Select(i => i.displayMember));
                // Index 2 is "Cena detaliczna", checked because the seed set akt_cena true;
                // unchecking it must save AktualizujCene as false.
                Assert.True(flagi.GetItemChecked(2));
                flagi.SetItemChecked(2, false);
                Pole<TextBox>(okno, "edUwagi").Text = "nowa uwaga";
                Pole<TextBox>(okno, "edPodstCenaZbytuNetto").Text = "210";
                Kliknij(okno, "btZapisz_Click");
                Assert.Equal(DialogResult.OK, okno.DialogResult);
            }
            var art = Artykul(artId);
            // Opis is checked too, to show that saving writes untouched fields back unchanged.
            Assert.Equal(("nowa uwaga", 210m, false, "wentylowana"), (art.Uwagi, art.CenaDetaliczna, art.AktualizujCene, art.Opis));
            using (var okno = Okno(art, CLArtykul.Tryb.Edycji))
            {
                Pole<TextBox>(okno, "edNazwa").Text = "Zmieniona";
                // Cancel must leave the row alone: the name read back afterwards is still the
                // seeded one.
                Kliknij(okno, "btAnuluj_Click");
                Assert.Equal(DialogResult.Cancel, okno.DialogResult);
            }
            Assert.Equal("Tarcza I9", Artykul(artId).Nazwa);
        }

        [Fact]
        public void Edycja_BezZmianListaWEurAlboWalutaZbytuEur_WierszBezZmian()
        {
            // Covers two setups, each saved without edits: the article shown in currency 2 with an
            // automatic base price, and an article whose selling currency is 2 shown in currency
            // 1. Neither bare save may change any stored value.
            foreach (var (waluta, zmiana) in new[] { (2, "cena_bazowa_auto = true, cena_bazowa = 200"), (1, "waluta_zbytu = 2, cena_detaliczna = 48.77, cena_bazowa = 48.77") })
            {
                Sql("UPDATE artykuly SET " + zmiana + " WHERE art_id = @p0", artId);
                // a::text renders the whole row as one string, so a change in any column fails the
                // comparison.
                var przed = Wartosc("SELECT a::text FROM artykuly a WHERE art_id = @p0", artId);
                using (var okno = Okno(CLArtykul.ZwrocArtykul(artId, 0, waluta, true, 1), CLArtykul.Tryb.Edycji))
                {
                    Kliknij(okno, "btZapisz_Click");
                    Assert.Equal(DialogResult.OK, okno.DialogResult);
                }
                Assert.Equal(przed, Wartosc("SELECT a::text FROM artykuly a WHERE art_id = @p0", artId));
            }
        }

        [Fact]
        public void KsztaltowanieCenyRabat_GrupaWybranaPrzyciskiemZapisanaIPokazana()
        {
            // The setting is changed in the table and reloaded with CLOgolne.Wczytaj so the form
            // sees it; finally restores 'N' because the setting is shared by later tests.
            Sql("UPDATE ustawienia SET wartosc = 'T' WHERE klucz = 'KsztaltowanieCenyRabat'");
            CLOgolne.Wczytaj();
            try
            {
                using (var okno = Okno(Artykul(artId), CLArtykul.Tryb.Edycji))
                {
                    // The tab must be selected first, because PerformClick does nothing on a
                    // button that cannot be selected, and a button on a hidden tab page cannot be.
                    Pole<TabControl>(okno, "tcArtykulyInfo").SelectedTab = Pole<TabPage>(okno, "pageStanCeny");
                    PrzyOknach(() => Pole<Button>(okno, "btnChangeDiscountGroup").PerformClick(), fm =>
                    {
                        Znajdz(Pole<ContainerListView>(fm, "tvRabaty").Items, 5).Selected = true;
                        Kliknij(fm, "btnSave_Click");
                    });
                    Kliknij(okno, "btZapisz_Click");
                }
                // A fresh form is expected to show the saved group in the discount-group label as
                // "5 - ...".
                using (var okno = Okno(Artykul(artId), CLArtykul.Tryb.Edycji))
                    Assert.StartsWith("5 - ", Pole<Label>(Pole<USGrupaRabatowaArtykul>(okno, "_usGrupaRabatowaArtykul"), "lbGrupa").Text);
            }
            finally
            {
                Sql("UPDATE ustawienia SET wartosc = 'N' WHERE klucz = 'KsztaltowanieCenyRabat'");
                CLOgolne.Wczytaj();
            }
            // Checked after the setting has been restored, by reading the stored group directly.
            Assert.Equal(5, Artykul(artId).GrupaRabatowa);
        }

        [Fact]
        public void Kopia_ZZamiennikamiTylkoNaZyczenie()
        {
            // Gives the source article one priority substitute (OP520), so the two copy modes can
            // be told apart by the copy's substitute count.
            Sql("INSERT INTO zamienniki (art_id, art_id_zam, priorytet) SELECT @p0, art_id, true FROM artykuly WHERE indeks = 'OP520'", artId);
            foreach (var (tryb, indeks, zamienniki) in new[] { (CLArtykul.TrybKopiowania.KopiujBezZamiennikow, "I9-KOPIA1", 0L), (CLArtykul.TrybKopiowania.KopiujZamiennikami, "I9-KOPIA2", 1L) })
            {
                // Nowy mode with a source article and its id as zrodlo makes a copy; only the
                // index is changed, so the prefix and other fields carry over.
                using (var okno = Okno(Artykul(artId), CLArtykul.Tryb.Nowy, tryb, artId))
                {
                    Pole<TextBox>(okno, "edIndeks").Text = indeks;
                    Kliknij(okno, "btZapisz_Click");
                    Assert.Equal(DialogResult.OK, okno.DialogResult);
                }
                var kopia = CLArtykul.ZwrocArtykul("TRW " + indeks, 0, 1, false, 1);
                Assert.NotEqual(artId, kopia.Art_id);
                Assert.Equal(("Tarcza I9", "uwaga", 200m, 3), (kopia.Nazwa, kopia.Uwagi, kopia.CenaDetaliczna, kopia.GrupaRabatowa));
                // count(*) comes back as a long, hence 0L, 1L and 3L; the copy is expected to have
                // three warehouse rows even though the source was seeded with one.
                Assert.Equal((zamienniki, 3L), (Wartosc("SELECT count(*) FROM zamienniki WHERE art_id = @p0 AND priorytet", kopia.Art_id),
                    Wartosc("SELECT count(*) FROM artykuly_magazyny WHERE art_id = @p0", kopia.Art_id)));
            }
        }

        [Fact]
        public void Odmowa_BezNazwyIIndeksu_ZnakZabroniony_IstniejacyIndeks_Inwentaryzacja()
        {
            // Total article count taken first; none of the refused saves below may add a row.
            var przed = Wartosc("SELECT count(*) FROM artykuly");
            using (var okno = Okno(null, CLArtykul.Tryb.Nowy))
            {
                var nazwa = Pole<TextBox>(okno, "edNazwa");
                var indeks = Pole<TextBox>(okno, "edIndeks");
                Pole<ComboBox>(okno, "cbPrefiks").SelectedItem = "FIL";
                // The checks run in order: a missing name is reported before a missing index.
                Assert.Equal(new[] { "Podaj nazwę artykułu" }, PrzyOknach(() => Kliknij(okno, "btZapisz_Click")));
                nazwa.Text = "Filtr I9";
                Assert.Equal(new[] { "Podaj indeks artykułu" }, PrzyOknach(() => Kliknij(okno, "btZapisz_Click")));
                indeks.Text = "I9,1";
                // A forbidden character raises no message box; it is reported only as a tooltip on
                // the offending box.
                Assert.Empty(PrzyOknach(() => Kliknij(okno, "btZapisz_Click")));
                Assert.Equal("Niedozwolone znaki: ,", Pole<ToolTip>(okno, "ttNiedozwoloneZnaki").GetToolTip(indeks));
                // OP520 is expected to exist already under FIL, so once the name is fixed the
                // duplicate check is what refuses the save.
                indeks.Text = "OP520";
                nazwa.Text = "Filtr | I9";
                Assert.Empty(PrzyOknach(() => Kliknij(okno, "btZapisz_Click")));
                Assert.Equal("Niedozwolone znaki: |", Pole<ToolTip>(okno, "ttNiedozwoloneZnaki").GetToolTip(nazwa));
                nazwa.Text = "Filtr I9";
                Assert.Equal(new[] { "Artykuł o tym prefiksie i indeksie już istnieje" }, PrzyOknach(() => Kliknij(okno, "btZapisz_Click")));
                Assert.NotEqual(DialogResult.OK, okno.DialogResult);
            }
            // Marking warehouse 1 as under stocktaking locks the whole form: the title says so,
            // and btZapisz leaves DialogResult unset.
            Sql("UPDATE artykuly_magazyny SET inwentaryzacja = true WHERE art_id = @p0", artId);
            using (var okno = Okno(Artykul(artId), CLArtykul.Tryb.Edycji))
            {
                Assert.EndsWith("objęty inwentaryzacją - zapis zablokowany", okno.Text);
                Pole<TextBox>(okno, "edNazwa").Text = "Zmieniona";
                Kliknij(okno, "btZapisz_Click");
                Assert.NotEqual(DialogResult.OK, okno.DialogResult);
            }
            Assert.Equal(("Tarcza I9", przed), (Artykul(artId).Nazwa, Wartosc("SELECT count(*) FROM artykuly")));
        }

        [Fact]
        public void Prawa_BezAecCenyZablokowane_BezPreZakupIMarzaUkryte()
        {
            // The sprzedawca login is expected to see a locked price and VAT rate, a hidden
            // margin, and a masked purchase price.
            Start("sprzedawca");
            using (var okno = Okno(Artykul(artId), CLArtykul.Tryb.Edycji))
            {
                Pole<TabControl>(okno, "tcArtykulyInfo").SelectedTab = Pole<TabPage>(okno, "pageStanCeny");
                Assert.False(Pole<TextBox>(okno, "edPodstCenaZbytuNetto").Enabled);
                Assert.False(Pole<ComboBox>(okno, "cbVat").Enabled);
                Assert.False(Pole<TextBox>(okno, "edMarzaNarzut").Visible);
                Assert.Equal("#####", Pole<ContainerListView>(okno, "clvDaneMagazynowe").Items[0].SubItems[5].Text);
            }
            // Logs back in as admin, for whom the same controls are enabled and visible.
            Start();
            using (var okno = Okno(Artykul(artId), CLArtykul.Tryb.Edycji))
            {
                Pole<TabControl>(okno, "tcArtykulyInfo").SelectedTab = Pole<TabPage>(okno, "pageStanCeny");
                Assert.True(Pole<TextBox>(okno, "edPodstCenaZbytuNetto").Enabled && Pole<TextBox>(okno, "edMarzaNarzut").Visible);
            }
        }
    }
}
