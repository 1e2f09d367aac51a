/*
 * xUnit tests that open FmArtykuly, filter it to prefix T12, and drive its private handlers and
 * fields by name through the Pomocnik helpers (Kliknij, Pole, PrzyOknach). PrzyOknach answers each
 * dialog with a callback and returns the texts shown. The constructor deletes and re-seeds the T12
 * articles, stock, documents and photo folder before each test, so every test starts from the same
 * data. Assertions check list rows, the data shown in opened windows, database values and the
 * messages shown.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using SelroTro.Artykuly;
using SelroTro.Artykuly.KartaKontowa;
using SelroTro.FormatkiOgolne;
using SelroTro.Komponenty.TreeList;
using Xunit;
using static Artykuly.Tests.Pomocnik;

namespace Artykuly.Tests
{
    /// <summary>
    /// xUnit builds a new instance for each test, so the constructor's seeding runs before every
    /// test and Dispose after it.
    /// </summary>
    public class AkcjeListyArtykulowTests : IDisposable
    {
        // Artykuły T12 A1 (stan 6 w magazynie 1, 4 w 3; dokument PZ i FV w styczniu, FV w lutym) i A2 (bez dokumentów);
        // zdjęcie A1.png w katalogu zdjęć prefiksu T12.
        const string Zdjecia = "/tmp/i12_zdjecia";

        public AkcjeListyArtykulowTests()
        {
            Start();
            // A static field shared by all windows, reset here so a test that sets a contractor
            // cannot leak it into the next one.
            FmArtykuly.KontrId = 0;
            // Stock is 7 - m, giving A1 and A2 a stock of 6 in warehouse 1 and 4 in warehouse 3.
            // A1 has PZ +10 (cost 600), FV/1 -2 (cost 120, sale 200) and FV/2 -1 (cost 60, sale
            // 100); A2 has no documents.
            Sql(@"DELETE FROM dokumenty WHERE numer LIKE 'I12/%';
                DELETE FROM artykuly WHERE prefiks = 'T12';
                DELETE FROM zdjecia_prefiksy WHERE prefiks = 'T12';
                INSERT INTO prefiksy VALUES ('T12', 'Test 12') ON CONFLICT DO NOTHING;
                INSERT INTO zdjecia_prefiksy (prefiks, sciezka) VALUES ('T12', @p0);
                INSERT INTO artykuly (prefiks, indeks, nazwa, cena_detaliczna, grupa_rabatowa) VALUES ('T12', 'A1', 'Test dwanascie', 100, 2), ('T12', 'A2', 'Drugi', 50, 2);
                INSERT INTO artykuly_magazyny (art_id, nr_magazynu, stan_calkowity) SELECT art_id, m, 7 - m FROM artykuly, (VALUES (1), (3)) v (m) WHERE prefiks = 'T12';
                INSERT INTO dokumenty (numer, rodzaj, data, nr_magazynu) VALUES ('I12/PZ/1', 'PZ', '2026-01-05', 1), ('I12/FV/1', 'FV', '2026-01-20', 1), ('I12/FV/2', 'FV', '2026-02-03', 1);
                INSERT INTO dokumenty_pozycje (dok_id, art_id, ilosc_przychod, ilosc_rozchod, wartosc_zakupu, wartosc_sprzedazy)
                SELECT d.dok_id, a.art_id, v.p, v.r, v.z, v.s FROM (VALUES ('I12/PZ/1', 10, 0, 600, 0), ('I12/FV/1', 0, 2, 120, 200), ('I12/FV/2', 0, 1, 60, 100))
                    v (n, p, r, z, s) JOIN dokumenty d ON d.numer = v.n, artykuly a WHERE a.prefiks = 'T12' AND a.indeks = 'A1';", Zdjecia);
            // A 4x3 bitmap, which the graphics window reports back as {Width=4, Height=3}.
            Directory.CreateDirectory(Zdjecia);
            using (var obraz = new Bitmap(4, 3))
                obraz.Save(Path.Combine(Zdjecia, "A1.png"));
        }

        // Katalog zdjęć T12 nie zostaje w bazie: menedżer zdjęć innych testów pokazałby go.
        public void Dispose() => Sql("DELETE FROM zdjecia_prefiksy WHERE prefiks = 'T12'");

        static FmArtykuly Okno(string filtr = "T12")
        {
            var okno = new FmArtykuly(null);
            okno.Show();
            Pole<TextBox>(okno, "edFiltr").Text = filtr;
            // Fires the filter timer's handler directly so the list loads without waiting for the
            // timer.
            Kliknij(okno, "timerFiltr_Tick");
            return okno;
        }

        static ContainerListView Lista(FmArtykuly okno) => Pole<ContainerListView>(okno, "clvArtykuly");

        /// <summary>
        /// Each row is the index and name cells (SubItems 1 and 2), for example "A1 Test
        /// dwanascie".
        /// </summary>
        static string[] Wiersze(FmArtykuly okno) => Lista(okno).Items.Select(i => i.SubItems[1].Text + " " + i.SubItems[2].Text).ToArray();

        /// <summary>
        /// First throws when no row has that index, so the test fails at the selection step.
        /// </summary>
        static void Zaznacz(FmArtykuly okno, string indeks) =>
            Lista(okno).SetItemSelected(Lista(okno).Items.First(i => i.SubItems[1].Text == indeks), true, false, true);

        /// <summary>
        /// Joins each grid row's cell values with "|", for comparison as one string.
        /// </summary>
        static string[] Tabela(Form okno) => Pole<DataGridView>(okno, "dgDane").Rows.Cast<DataGridViewRow>()
            .Select(r => string.Join("|", r.Cells.Cast<DataGridViewCell>().Select(c => c.Value))).ToArray();

        /// <summary>Okno FmWyborLiczby z podaną liczbą, zatwierdzone.</summary>
        static Action<Form> Liczba(decimal wartosc) => fm =>
        {
            Pole<NumericUpDown>(fm, "edLiczba").Value = wartosc;
            fm.DialogResult = DialogResult.OK;
        };

        [Fact]
        public void DodajKopiujEdytujUsun_WynikNaLiscie()
        {
            // Adds A3, copies it to A4 (answering the copy question with the copy button and
            // giving the copy a new index), renames A4, then deletes A3 and checks the list after
            // each step.
            using (var okno = Okno())
            {
                PrzyOknach(() => Kliknij(okno, "btDodaj_Click"), fm =>
                {
                    Pole<ComboBox>(fm, "cbPrefiks").SelectedItem = "T12";
                    Pole<TextBox>(fm, "edIndeks").Text = "A3";
                    Pole<TextBox>(fm, "edNazwa").Text = "Nowy";
                    Kliknij(fm, "btZapisz_Click");
                });
                Zaznacz(okno, "A3");
                PrzyOknach(() => Kliknij(okno, "btKopiuj_Click"), fm =>
                {
                    if (fm is FmKopiaPytanie)
                        Kliknij(fm, "btKopiuj_Click");
                    else
                    {
                        Pole<TextBox>(fm, "edIndeks").Text = "A4";
                        Kliknij(fm, "btZapisz_Click");
                    }
                });
                Zaznacz(okno, "A4");
                PrzyOknach(() => Kliknij(okno, "btEdytuj_Click"), fm =>
                {
                    Pole<TextBox>(fm, "edNazwa").Text = "Kopia zmieniona";
                    Kliknij(fm, "btZapisz_Click");
                });
                Assert.Equal(new[] { "A1 Test dwanascie", "A2 Drugi", "A3 Nowy", "A4 Kopia zmieniona" }, Wiersze(okno));
                Zaznacz(okno, "A3");
                // The only text collected is the delete confirmation, so no further error message
                // appears.
                Assert.Equal(new[] { "Usunąć artykuł T12 A3" }, PrzyOknach(() => Kliknij(okno, "btUsun_Click")));
                Assert.Equal(new[] { "A1 Test dwanascie", "A2 Drugi", "A4 Kopia zmieniona" }, Wiersze(okno));
            }
        }

        [Fact]
        public void Okna_ZDanymiZaznaczonegoArtykulu()
        {
            // A contractor must be set for the price-list export to open; the expected file name
            // cennik_NOWAK.csv comes from it.
            FmArtykuly.KontrId = (int)Wartosc("SELECT kontr_id FROM kontrahenci WHERE skrot = 'NOWAK'");
            var dane = new List<string>();
            using (var okno = Okno())
            {
                Zaznacz(okno, "A1");
                foreach (string akcja in new[] { "btStanMinMax_Click", "btKalkulatorRab_Click", "btKartaKontowa_Click", "btExportKontrahenta_Click",
                    "btManagerZdjec_Click", "btGrafika_Click", "btnDaneKatalogowe_Click", "btStanyFilie_Click", "btDokumenty_Click", "btAnalizy_Click" })
                    PrzyOknach(() => Kliknij(okno, akcja), fm =>
                    {
                        // Each opened window contributes a single string: the field that shows the
                        // selected article, or its title for the other windows.
                        dane.Add(fm is FmPrzelicznikCen ? Pole<Control>(fm, "lbPrefInd").Text
                            : fm is FmKartaKontowa ? Pole<Control>(fm, "edIndeks").Text
                            : fm is FmExportCennikaKontrahenta ? Pole<TextBox>(fm, "tbKatalogExportu").Text.Substring(5)
                            : fm is FmGrafika ? Pole<PictureBox>(fm, "pbObraz").Image.Size.ToString()
                            : fm is FmDodajEdytujArtykul ? Pole<TabControl>(fm, "tcArtykulyInfo").SelectedTab.Name + " " + Pole<Control>(fm, "edIndeks").Text
                            : fm is FmTabela && akcja == "btStanyFilie_Click" ? string.Join(";", Tabela(fm)) : fm.Text);
                        fm.DialogResult = DialogResult.Cancel;
                    });
            }
            FmArtykuly.KontrId = 0;
            // The branch stock rows repeat the seeded stock: 6 in warehouse 1, 0 in the terminal
            // warehouse 2 and 4 in Kraków's warehouse 3.
            Assert.Equal(new[] { "Dane magazynowe T12 A1", "T12 A1", "A1", "cennik_NOWAK.csv", "Menadżer zdjęć", "{Width=4, Height=3}",
                "pageDaneKatalogowe A1", "Centrala|1 Magazyn główny|6,000|0,000|6,000;Centrala|2 Magazyn terminalowy|0,000|0,000|0,000;Filia Kraków|3 Magazyn Kraków|4,000|0,000|4,000",
                "Dokumenty artykułu T12 A1", "Sprzedaż artykułu T12 A1" }, dane);
        }

        [Fact]
        public void DokumentyISprzedaz_LiczbyWKulturzePolskiej()
        {
            var wiersze = new List<string>();
            using (var okno = Okno())
            {
                Zaznacz(okno, "A1");
                foreach (string akcja in new[] { "btDokumenty_Click", "btAnalizy_Click" })
                    PrzyOknach(() => Kliknij(okno, akcja), fm => { wiersze.Add(Tabela(fm)[0]); fm.DialogResult = DialogResult.Cancel; });
            }
            // Documents come newest first, so FV/2 is the first row. The January sales row is
            // quantity 2, value 200 and profit 200 - 120 = 80; the PZ has no sale value and is
            // excluded, and the numbers use Polish commas.
            Assert.Equal(new[] { "2026-02-03|I12/FV/2|FV|1||0,000|1,000|100,00", "2026-01|2,000|200,00|80,00" }, wiersze);
        }

        [Fact]
        public void CenaDetalicznaZapisanaIPokazanaNaLiscie()
        {
            using (var okno = Okno())
            {
                Zaznacz(okno, "A1");
                // 30.125 is saved as 30.13, and the list shows the gross price 30.13 × 1.23 =
                // 37.0599, formatted "37,06".
                PrzyOknach(() => Kliknij(okno, "btModyfikacjaCenDet_Click"), Liczba(30.125m));
                Assert.Equal(30.13m, Wartosc("SELECT cena_detaliczna FROM artykuly WHERE prefiks = 'T12' AND indeks = 'A1'"));
                Assert.Equal("37,06", Lista(okno).SelectedItems[0].SubItems[(int)KolumnyArtykuly.CenaDetaliczna].Text);
            }
        }

        [Fact]
        public void Link_DoPrzegladarkiZakodowany()
        {
            Sql("UPDATE artykuly SET link = 'example.com/szukaj?q=filtr \"oleju\"' WHERE prefiks = 'T12' AND indeks = 'A1'");
            using (var okno = Okno())
            {
                Zaznacz(okno, "A1");
                Assert.Equal(new[] { "http://example.com/szukaj?q=filtr%20%22oleju%22" }, PrzezXdgOpen(() => Kliknij(okno, "cmiLink_Click")));
            }
        }

        [Fact]
        public void ZamowienieCtrlH_WOknieArtykuluWKolumnieZamowienia()
        {
            // Clearing every open order makes the edit window's order column show only the 3 added
            // here.
            Sql("DELETE FROM zamowienie_otwarte");
            using (var okno = Okno())
            {
                Zaznacz(okno, "A1");
                // Ctrl+H asks for a quantity, answered with 3, which is added to the open order;
                // the edit window then shows that total in the fifth cell of its first data row.
                PrzyOknach(() => Wywolaj(okno, "FmArtykuly_KeyDown", okno, new KeyEventArgs(Keys.Control | Keys.H)), Liczba(3));
                string zamowienia = null;
                PrzyOknach(() => Kliknij(okno, "btEdytuj_Click"), fm =>
                {
                    zamowienia = Pole<ContainerListView>(fm, "clvDaneMagazynowe").Items[0].SubItems[4].Text;
                    fm.DialogResult = DialogResult.Cancel;
                });
                Assert.Equal("3", zamowienia);
            }
        }

        [Fact]
        public void BezZaznaczeniaAlboBezPrawa_AkcjaWylaczonaINicNieRobi()
        {
            // A filter with no match leaves nothing selected: the price button is disabled and
            // Edit opens no window.
            using (var okno = Okno("T12 BRAK"))
            {
                Assert.Empty(Lista(okno).Items);
                Assert.False(Pole<ToolStripButton>(okno, "btModyfikacjaCenDet").Enabled);
                Assert.Empty(PrzyOknach(() => Kliknij(okno, "btEdytuj_Click")));
            }
            // Logs in as a user without the delete and order rights; the finally block logs back
            // in with the default so later tests are unaffected.
            Start("sprzedawca");
            try
            {
                using (var okno = Okno())
                {
                    Zaznacz(okno, "A2");
                    Assert.False(Pole<ToolStripButton>(okno, "btUsun").Enabled || Pole<ToolStripButton>(okno, "btZamow").Enabled);
                    Assert.Empty(PrzyOknach(() => Kliknij(okno, "btUsun_Click")));
                    Assert.Equal(2, Lista(okno).Items.Count);
                }
            }
            finally { Start(); }
        }

        [Fact]
        public void Komunikaty_ArtykulZDokumentami_BezZdjecia_BezKontrahenta_BezDostawcyOnline_BezModyfikacjiCeny_StanICenaDostawcy()
        {
            // Links A1 to supplier DOSTAWCA1 under number DF4263, which the stock-and-price query
            // then looks up.
            Sql("INSERT INTO artykuly_numery_dostawcow SELECT art_id, kontr_id, 'DF4263' FROM artykuly, kontrahenci WHERE prefiks = 'T12' AND indeks = 'A1' AND skrot = 'DOSTAWCA1'");
            using (var okno = Okno())
            {
                Zaznacz(okno, "A1");
                // A1 has documents, so delete asks for confirmation and then refuses, and the list
                // keeps both rows.
                var teksty = PrzyOknach(() => Kliknij(okno, "btUsun_Click"));
                teksty.AddRange(PrzyOknach(() => Kliknij(okno, "btStanCena_Click")));
                Assert.Equal(2, Lista(okno).Items.Count);
                Zaznacz(okno, "A2");
                // Runs after selecting A2, so only the price-change action is affected; A2 also
                // has no photo, link or online supplier, and KontrId is 0.
                Sql("UPDATE artykuly SET modyf_cen_det = false WHERE prefiks = 'T12'");
                foreach (string akcja in new[] { "btGrafika_Click", "btExportKontrahenta_Click", "btStanCena_Click", "cmiLink_Click", "btModyfikacjaCenDet_Click" })
                    teksty.AddRange(PrzyOknach(() => Kliknij(okno, akcja)));
                Assert.Equal(new[] { "Usunąć artykuł T12 A1", "Nie można usunąć artykułu, który ma dokumenty", "T12 A1 - DOSTAWCA1, nr DF4263:\nstan 8, cena netto 79.50 PLN",
                    "Artykuł nie ma zdjęcia w katalogu zdjęć swojego prefiksu", "Moduł otwarto bez kontrahenta - nie ma dla kogo eksportować cennika",
                    "Artykuł nie ma dostawcy online", "Artykuł nie ma linku", "Artykuł nie pozwala na modyfikację ceny detalicznej" }, teksty);
            }
        }
    }
}
