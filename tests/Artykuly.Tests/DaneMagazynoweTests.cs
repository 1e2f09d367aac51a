/*
 * Tests for the stock-data window of one article. Each test drives the window through its private
 * controls and event handlers, then checks the values it shows, what a save writes to the stock
 * table and the change log, and how locations behave per warehouse. xUnit builds a new instance
 * for every test, so the constructor resets and reseeds the article, its two warehouse rows and a
 * restricted user before each one. Okno reloads the article from the database on every call. The
 * Pomocnik helpers log in, run SQL with positional @p0 parameters, read private controls and call
 * handlers. PrzyOknach runs an action, lets a callback handle the windows opened meanwhile, and
 * returns a list the tests compare with window captions and message texts.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using SelroTro.Artykuly;
using SelroTro.FormatkiOgolne;
using SelroTro.Komponenty.TreeList;
using SelroTro.ObiektyDanych;
using SelroTro.Slowniki;
using Xunit;
using static Artykuly.Tests.Pomocnik;

namespace Artykuly.Tests
{
    public class DaneMagazynoweTests
    {
        // Artykuł I4-MAG: magazyn 1 (bez terminali) ceny 10/11/12, stan 5, min 1, max 9, lokalizacja A-1;
        // magazyn 2 (terminale) stan 10, WZ 2, bez lokalizacji. Użytkownik i4_magazynier: AES, AEL, bez PRE.
        readonly int artId;

        public DaneMagazynoweTests()
        {
            // Start() with no login opens the default session; the location history checked later
            // records its moves as Administrator.
            Start();
            // The rows are deleted before inserting so a rerun against the shared database starts
            // from the same state.
            Sql("DELETE FROM artykuly WHERE indeks = 'I4-MAG'");
            // This removes locations whose names start with I4-, such as I4-KOM, which the
            // terminal test creates through Dodaj.
            Sql("DELETE FROM lokalizacje_magazynowe WHERE nazwa LIKE 'I4-%'");
            // RETURNING hands back the new key in the same round trip; Convert.ToInt32 accepts
            // whatever numeric type Wartosc returns.
            artId = Convert.ToInt32(Wartosc("INSERT INTO artykuly (prefiks, indeks, nazwa) VALUES ('BOS', 'I4-MAG', 'Magazynowy') RETURNING art_id"));
            // The single @p0 parameter appears in both VALUES tuples, so one argument ties both
            // warehouse rows to the new article.
            Sql("INSERT INTO artykuly_magazyny (art_id, nr_magazynu, cena_zakupu_fifo, cena_zakupu_ostatnia, cena_zakupu_srednia, stan_calkowity, " +
                "stan_wz, stan_minimalny, stan_maksymalny, lokalizacja) VALUES (@p0, 1, 10, 11, 12, 5, 0, 1, 9, 'A-1'), (@p0, 2, 0, 0, 0, 10, 2, 0, 0, '')", artId);
            // ON CONFLICT DO NOTHING lets every test instance run these inserts again without
            // failing on rows left by earlier runs.
            Sql("INSERT INTO uzytkownicy (login, nazwa) VALUES ('i4_magazynier', 'Magazynier') ON CONFLICT DO NOTHING");
            Sql("INSERT INTO uprawnienia (uzyt_id, kod) SELECT uzyt_id, unnest(ARRAY['AES', 'AEL']) FROM uzytkownicy WHERE login = 'i4_magazynier' ON CONFLICT DO NOTHING");
            Sql("INSERT INTO uprawnienia_filii (uzyt_id, filia_id, uprawnienie) SELECT uzyt_id, 1, 'F' FROM uzytkownicy WHERE login = 'i4_magazynier' ON CONFLICT DO NOTHING");
        }

        FmDaneMagazynowe Okno(int nrMagazynu)
        {
            // The article is read from the database each time, so a second window opened later
            // sees what the first one saved.
            var artykul = CLArtykul.ZwrocArtykul(artId, 0, 1, true, nrMagazynu);
            // The window edits the entry of Magazyny keyed by the warehouse number and opens in
            // edit mode.
            return new FmDaneMagazynowe(artykul, artykul.Magazyny[nrMagazynu], 1, CLArtykul.Tryb.Edycji);
        }

        [Fact]
        public void DaneMagazynowe_BezTerminali_ZapisujeZmianyZDziennikiem()
        {
            // Switching the session to this user makes the change log record Magazynier as the
            // author of the edits below.
            Start("i4_magazynier");
            int magId;
            using (var okno = Okno(1))
            {
                magId = okno.Magazyn.Mag_id;
                var cena = Pole<TextBox>(okno, "edCenaZakupuOst");
                var min = Pole<NumericUpDown>(okno, "edStanCalkowityMin");
                var lokalizacja = Pole<TextBox>(okno, "edLokalizacja");
                // The seeded last purchase price of 11 is shown as 11,00. For this user, who has
                // no PRE code, the field is expected to be masked with '#' and disabled.
                Assert.Equal(("11,00", '#', false), (cena.Text.Trim(), cena.PasswordChar, cena.Enabled));
                Assert.Equal((5m, 1m, 9m, "A-1"), (Pole<NumericUpDown>(okno, "edStanCalkowity").Value, min.Value, Pole<NumericUpDown>(okno, "edStanCalkowityMax").Value, lokalizacja.Text));
                min.Value = 2;
                // The new location contains an apostrophe and a pipe, so the save and the log
                // display are checked to keep such characters unchanged.
                lokalizacja.Text = "B'2|x";
                Kliknij(okno, "btZapisz_Click");
                Assert.Equal((DialogResult.OK, 2m, "B'2|x"), (okno.DialogResult, okno.Magazyn.StanMin, okno.ZwrocLokalizacje()));

                var wiersze = new List<string>();
                // The history dialog is read while it is open and then closed with Cancel, which
                // ends its modal loop so PrzyOknach can return.
                PrzyOknach(() => Kliknij(okno, "btHistoria_Click"), o =>
                {
                    foreach (DataGridViewRow w in Pole<DataGridView>(o, "dgZmiany").Rows)
                        wiersze.Add(string.Join(";", w.Cells[1].Value, w.Cells[2].Value, w.Cells[3].Value, w.Cells[4].Value, w.Cells[5].Value));
                    o.DialogResult = DialogResult.Cancel;
                });
                // Each changed field produces one row (location, then minimum stock). Columns 1 to
                // 5 give the author, the column name, the old value, the new value and a fifth
                // value that here equals the new one. The old minimum appears as 1,000 while the
                // new one appears as 2.
                Assert.Equal(new[] { "Magazynier;lokalizacja;A-1;B'2|x;B'2|x", "Magazynier;stan_minimalny;1,000;2;2" }, wiersze);
            }
            // concat_ws returns the database's own text form, with a dot and three decimals, not
            // the Polish display format.
            Assert.Equal("2.000 9.000 B'2|x", Wartosc("SELECT concat_ws(' ', stan_minimalny, stan_maksymalny, lokalizacja) FROM artykuly_magazyny WHERE mag_id = @p0", magId));

            using (var okno = Okno(1))
            {
                // Saving a freshly loaded window with no edits gives Cancel. The log count below
                // stays at two, so such a save writes no entries.
                Kliknij(okno, "btZapisz_Click");
                Assert.Equal(DialogResult.Cancel, okno.DialogResult);
            }
            Assert.Equal(2L, Wartosc("SELECT count(*) FROM dziennik_zmian WHERE tabela = 'MAGAZYN' AND rekord_id = @p0", magId));

            // Bez AEL i bez administratora: wpisana lokalizacja i cena nie są zapisane ani zwrócone.
            Sql("INSERT INTO uzytkownicy (login, nazwa) VALUES ('i4_bezlok', 'Bez lokalizacji') ON CONFLICT DO NOTHING");
            // This user has AES, PRE and AEZ but no AEL, the case named in the comment above.
            Sql("INSERT INTO uprawnienia (uzyt_id, kod) SELECT uzyt_id, unnest(ARRAY['AES', 'PRE', 'AEZ']) FROM uzytkownicy WHERE login = 'i4_bezlok' ON CONFLICT DO NOTHING");
            Sql("INSERT INTO uprawnienia_filii (uzyt_id, filia_id, uprawnienie) SELECT uzyt_id, 1, 'F' FROM uzytkownicy WHERE login = 'i4_bezlok' ON CONFLICT DO NOTHING");
            Start("i4_bezlok");
            using (var okno = Okno(1))
            {
                // The loaded location is kept so it can be compared after saving.
                var lokalizacja = okno.Magazyn.Lokalizacja;
                Pole<TextBox>(okno, "edCenaZakupuOst").Text = "99,00";
                Pole<TextBox>(okno, "edLokalizacja").Text = "C-3";
                Pole<NumericUpDown>(okno, "edStanCalkowityMin").Value = 3;
                Kliknij(okno, "btZapisz_Click");
                // The save still succeeds and stores the new minimum of 3. The purchase price
                // stays at 11, and both the object and ZwrocLokalizacje keep the old location.
                Assert.Equal((DialogResult.OK, 11m, 3m, lokalizacja, lokalizacja), (okno.DialogResult, okno.Magazyn.CenaZakupuOstatnia, okno.Magazyn.StanMin, okno.Magazyn.Lokalizacja, okno.ZwrocLokalizacje()));
            }
        }

        [Fact]
        public void DaneMagazynowe_CenaOdTysiacaIUlamekStanu_ZapisanePoPolsku()
        {
            // Current and maximum stock are raised above 100000 first; the final query checks that
            // they come back unchanged after the save.
            Sql("UPDATE artykuly_magazyny SET stan_calkowity = 150000, stan_maksymalny = 200000 WHERE art_id = @p0 AND nr_magazynu = 1", artId);
            using (var okno = Okno(1))
            {
                var cena = Pole<TextBox>(okno, "edCenaZakupuOst");
                cena.Text = "1500";
                // The Leave handler is called directly because no focus change happens in a test.
                // It is expected to reformat 1500 as 1 500,00.
                Wywolaj(okno, "edCena_Leave", cena, EventArgs.Empty);
                Assert.Equal("1 500,00", cena.Text.Trim());
                Pole<NumericUpDown>(okno, "edStanCalkowityMin").Value = 12.5m;
                Kliknij(okno, "btZapisz_Click");
                Assert.Equal(DialogResult.OK, okno.DialogResult);
            }
            // The stored 1500.0000 shows that the space-separated text was read back as 1500, and
            // 12.500 shows that the fractional minimum survived.
            Assert.Equal("1500.0000 12.500 150000.000 200000.000", Wartosc("SELECT concat_ws(' ', cena_zakupu_ostatnia, stan_minimalny, stan_calkowity, stan_maksymalny) FROM artykuly_magazyny WHERE art_id = @p0 AND nr_magazynu = 1", artId));
        }

        static ContainerListView Lista(FmDaneMagazynowe okno) => Pole<ContainerListView>(okno, "clvLokalizacje");

        /// <summary>
        /// Renders the list in its order as name:stock, with no decimals and a '*' after the
        /// default entry, for example "R1-02:0* I4-KOM:0".
        /// </summary>
        static string Lokalizacje(FmDaneMagazynowe okno) =>
            string.Join(" ", Lista(okno).Items.Select(i => (FmDaneMagazynowe.Lokalizacja)i.Tag).Select(l => l.Nazwa + ":" + l.StanCalkowity.ToString("0") + (l.Domyslna ? "*" : "")));

        static List<string> NaLokalizacji(FmDaneMagazynowe okno, string nazwa, string handler, Action<Form> naOknie = null)
        {
            // First throws if no row has the given name, so a missing location fails the test at
            // this point.
            Lista(okno).Items.First(i => ((FmDaneMagazynowe.Lokalizacja)i.Tag).Nazwa == nazwa).Selected = true;
            // naOknie may be null when only the captured texts matter.
            return PrzyOknach(() => Kliknij(okno, handler), naOknie);
        }

        /// <summary>
        /// With a name, Dodaj creates a new location in the picker with chbKomis checked. With
        /// null, it selects an existing location by its text. Either way the picker closes with OK.
        /// </summary>
        static List<string> Dodaj(FmDaneMagazynowe okno, string nowa, string wybrana = null) => PrzyOknach(() => Kliknij(okno, "btDodaj_Click"), o =>
        {
            if (nowa != null)
            {
                Pole<TextBox>(o, "edNazwa").Text = nowa;
                Pole<CheckBox>(o, "chbKomis").Checked = true;
                Kliknij(o, "btDodajLokalizacje_Click");
            }
            else
                Pole<ListView>(o, "lvLokalizacje").Items.Cast<ListViewItem>().First(i => i.Text == wybrana).Selected = true;
            o.DialogResult = DialogResult.OK;
        });

        /// <summary>
        /// Double-clicking a row opens the stock dialog; Stan sets edLiczba to the new stock and
        /// confirms with OK.
        /// </summary>
        static List<string> Stan(FmDaneMagazynowe okno, string nazwa, decimal stan) => NaLokalizacji(okno, nazwa, "clvLokalizacje_DoubleClick", o =>
        {
            Pole<NumericUpDown>(o, "edLiczba").Value = stan;
            o.DialogResult = DialogResult.OK;
        });

        [Fact]
        public void DaneMagazynowe_Terminale_LokalizacjeStanyIHistoria()
        {
            using (var okno = Okno(2))
            {
                // Warehouse 2 was seeded with an empty location, so its list starts empty.
                Assert.Equal("", Lokalizacje(okno));
                Assert.Equal(new[] { "Magazyn" }, Dodaj(okno, "I4-KOM"));
                // KOM-1 is refused because the article already has the komis location I4-KOM just
                // added with chbKomis checked.
                Assert.Equal(new[] { "Magazyn", "Artykuł posiada już lokalizację komisową ! Nie można dodać kolejnej." }, Dodaj(okno, null, "KOM-1"));
                Dodaj(okno, null, "R1-02");
                Assert.Equal(new[] { "Ustawić bieżąca lokalizację jako domyślną ?" }, NaLokalizacji(okno, "R1-02", "tsbUstawDomyślna_Click"));
                // After the confirmation, R1-02 is marked default and both locations still have a
                // stock of 0.
                Assert.Equal("R1-02:0* I4-KOM:0", Lokalizacje(okno));

                // Warehouse 2 holds a stock of 10, so its default location cannot be removed.
                Assert.Equal(new[] { "Nie można usunąć lokalizacji domyślnej, gdy magazyn ma stan" }, NaLokalizacji(okno, "R1-02", "btUsun_Click"));
                Assert.Equal(new[] { "Stan lokalizacji" }, Stan(okno, "I4-KOM", 3));
                // A location with a nonzero stock cannot be removed; once its stock is set back to
                // 0, removal only asks for confirmation.
                Assert.Equal(new[] { "Lokalizacja ma stan - nie można jej usunąć" }, NaLokalizacji(okno, "I4-KOM", "btUsun_Click"));
                Stan(okno, "I4-KOM", 0);
                Assert.Equal(new[] { "Czy usunąć powiązanie artykułu z lokalizacją?" }, NaLokalizacji(okno, "I4-KOM", "btUsun_Click"));
                Assert.Equal("R1-02:0*", Lokalizacje(okno));

                var przeniesienia = new List<string>();
                var stany = new List<string>();
                NaLokalizacji(okno, "R1-02", "tsbPokazHistorieStanuLokalizacji_Click", o =>
                {
                    foreach (DataGridViewRow w in Pole<DataGridView>(o, "_histLocDataGrid").Rows)
                        przeniesienia.Add(string.Join(";", w.Cells[0].Value, w.Cells[1].Value, w.Cells[2].Value, w.Cells[3].Value));
                    foreach (DataGridViewRow w in Pole<DataGridView>(o, "_histCountDataGrid").Rows)
                        stany.Add(string.Join(";", w.Cells[2].Value, w.Cells[3].Value, w.Cells[4].Value));
                    o.DialogResult = DialogResult.Cancel;
                });
                // The move grid holds three rows, two for R1-02 and one for I4-KOM, each by
                // Administrator with an empty third column.
                Assert.Equal(new[] { "BOS I4-MAG;Administrator;;R1-02", "BOS I4-MAG;Administrator;;R1-02", "BOS I4-MAG;Administrator;;I4-KOM" }, przeniesienia);
                // Each stock row gives the new value before the previous one: 3 after 0, then 0
                // after 3.
                Assert.Equal(new[] { "I4-KOM;3,000;0,000", "I4-KOM;0,000;3,000" }, stany);
            }
        }

        [Fact]
        public void DomyslnaLokalizacjaTerminali_NaLiscieIWOknieArtykulu()
        {
            // The expression l.nazwa = 'R1-01' is true for one of the two rows only, so R1-01 is
            // the single default location in warehouse 2.
            Sql("INSERT INTO artykuly_lokalizacje (mag_id, lokalizacja_id, domyslna) SELECT m.mag_id, l.lokalizacja_id, l.nazwa = 'R1-01' " +
                "FROM artykuly_magazyny m, lokalizacje_magazynowe l WHERE m.art_id = @p0 AND m.nr_magazynu = 2 AND l.nazwa IN ('R1-01', 'R1-02')", artId);
            using (var lista = new FmArtykuly(null))
            {
                lista.Show();
                Pole<ComboBox>(lista, "cBWyborMag").SelectedValue = 2;
                // Setting SelectedValue in code does not raise SelectionChangeCommitted in
                // WinForms, so the handler is clicked explicitly.
                Kliknij(lista, "cBWyborMag_SelectionChangeCommitted");
                Pole<TextBox>(lista, "edFiltr").Text = "I4-MAG";
                // The timer tick is called directly to apply the filter at once instead of waiting
                // for the timer.
                Kliknij(lista, "timerFiltr_Tick");
                // Single fails unless the filter leaves exactly one row.
                var wiersz = Pole<ContainerListView>(lista, "clvArtykuly").Items.Single();
                Assert.Equal("R1-01", wiersz.SubItems[(int)KolumnyArtykuly.Lokalizacja].Text);
                // Lokalizacja domyślna zapisana od razu; okno zamknięte bez zmian danych (Cancel).
                PrzyOknach(() => Wywolaj(lista, "FmArtykuly_KeyDown", lista, new KeyEventArgs(Keys.Control | Keys.L)), o =>
                {
                    // The callback sees every window opened during the key press and acts only on
                    // the stock-data window.
                    if (!(o is FmDaneMagazynowe okno)) return;
                    NaLokalizacji(okno, "R1-02", "tsbUstawDomyślna_Click");
                    Kliknij(okno, "btZapisz_Click");
                });
                // The row is read again because the list is expected to show the new default,
                // R1-02, after the save.
                wiersz = Pole<ContainerListView>(lista, "clvArtykuly").Items.Single();
                Assert.Equal("R1-02", wiersz.SubItems[(int)KolumnyArtykuly.Lokalizacja].Text);
                var lokalizacje = new List<string>();
                PrzyOknach(() => Kliknij(lista, "btEdytuj_Click"), o =>
                {
                    if (!(o is FmDodajEdytujArtykul)) return;
                    var wiersze = Pole<ContainerListView>(o, "clvDaneMagazynowe").Items;
                    // Subitem 6 of each warehouse row holds the location, giving A-1 for warehouse
                    // 1 and R1-02 for warehouse 2.
                    lokalizacje.AddRange(wiersze.Select(i => i.SubItems[6].Text));
                    PrzyOknach(() => Kliknij(o, "btDaneMagazynowe_Click"), f =>
                    {
                        if (!(f is FmDaneMagazynowe okno)) return;
                        NaLokalizacji(okno, "R1-01", "tsbUstawDomyślna_Click");
                        Kliknij(okno, "btZapisz_Click");
                    });
                    // Row 1 (warehouse 2) is read again after the nested save and is expected to
                    // show R1-01 before the edit window closes with Cancel.
                    lokalizacje.Add(wiersze[1].SubItems[6].Text);
                    o.DialogResult = DialogResult.Cancel;
                });
                Assert.Equal(new[] { "A-1", "R1-02", "R1-01" }, lokalizacje);
            }
        }

        [Fact]
        public void DaneMagazynowe_BladZapisu_KomunikatIBezZmian()
        {
            using (var okno = Okno(1))
            {
                // Deleting the row under the open window makes the following save fail.
                Sql("DELETE FROM artykuly_magazyny WHERE mag_id = @p0", okno.Magazyn.Mag_id);
                Pole<NumericUpDown>(okno, "edStanCalkowityMax").Value = 50;
                Assert.Equal(new[] { "Błąd zapisu danych magazynowych" }, PrzyOknach(() => Kliknij(okno, "btZapisz_Click")));
                // After the failure, DialogResult stays Cancel and the in-memory maximum keeps its
                // loaded 9, not the typed 50. No change-log entry is written.
                Assert.Equal((DialogResult.Cancel, 9m), (okno.DialogResult, okno.Magazyn.StanMax));
                Assert.Equal(0L, Wartosc("SELECT count(*) FROM dziennik_zmian WHERE rekord_id = @p0", okno.Magazyn.Mag_id));
            }
        }
    }
}
