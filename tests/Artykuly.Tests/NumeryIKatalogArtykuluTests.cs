/*
 * Tests the article edit window FmDodajEdytujArtykul on FIL I10-ART, with catalogue data served by
 * a SerwerKatalogu built once from stub files in the repository. Before each test the constructor
 * points ClProfiKatalog at that server and clears CLArtykul.KatalogProfi. It then recreates
 * I10-REG and I10-ART, linked through art_id_reg, with a warehouse 1 row and supplier number STARY
 * for NOWAK. Tests cover saving barcodes, article and supplier numbers, catalogue data loaded by a
 * background worker, and what ArticleDetailsHelper returns.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using SelroTro.Artykuly;
using SelroTro.FormatkiOgolne;
using SelroTro.ObiektyDanych;
using SelroTro.Zastepniki;
using Xunit;
using static Artykuly.Tests.Pomocnik;

namespace Artykuly.Tests
{
    public class NumeryIKatalogArtykuluTests
    {
        /// <summary>
        /// Five levels up from the test output directory is taken as the repository root.
        /// </summary>
        static readonly string Repo = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../.."));
        /// <summary>
        /// The server is static and shared by all tests. Its second argument is the image path; the
        /// catalogue test later swaps it for a missing file.
        /// </summary>
        static readonly SerwerKatalogu Katalog = new SerwerKatalogu(Path.Combine(Repo, "stubs/KatalogProfi/dane"), Path.Combine(Repo, "src/Properties/Blank.png"));
        // FIL I10-ART (pozycja katalogu 1001) z odpowiednikiem regenerowanym FIL I10-REG; numer u NOWAK "STARY".
        readonly int artId, regId;

        public NumeryIKatalogArtykuluTests()
        {
            Start();
            ClProfiKatalog.Adres = Katalog.Adres;
            // Clears the cached catalogue client so the next access uses the address just set.
            CLArtykul.KatalogProfi = null;
            Sql("DELETE FROM artykuly WHERE indeks LIKE 'I10-%'");
            // I10-REG is inserted first because I10-ART refers to it through art_id_reg.
            regId = Convert.ToInt32(Wartosc("INSERT INTO artykuly (prefiks, indeks, nazwa) VALUES ('FIL', 'I10-REG', 'Filtr reg.') RETURNING art_id"));
            artId = Convert.ToInt32(Wartosc("INSERT INTO artykuly (prefiks, indeks, nazwa, art_katalog_id, art_id_reg) VALUES ('FIL', 'I10-ART', 'Filtr I10', 1001, @p0) RETURNING art_id", regId));
            Sql("INSERT INTO artykuly_magazyny (art_id, nr_magazynu) VALUES (@p0, 1)", artId);
            Sql("INSERT INTO artykuly_numery_dostawcow SELECT @p0, kontr_id, 'STARY' FROM kontrahenci WHERE skrot = 'NOWAK'", artId);
        }

        FmDodajEdytujArtykul Okno(DetailsPage strona = DetailsPage.pageOgolne)
        {
            // Loads the article fresh and opens it in edit mode on the requested tab.
            var okno = new FmDodajEdytujArtykul(CLArtykul.ZwrocArtykul(artId, 0, 1, true, 1), 0, 1, 1, 'N', CLArtykul.Tryb.Edycji, CLArtykul.TrybKopiowania.Artykul, "PLN", 0, strona);
            okno.Show();
            return okno;
        }

        static ListView Lista(Form okno, string nazwa) => Pole<ListView>(okno, nazwa);

        static string[] Teksty(ListView lista) => lista.Items.Cast<ListViewItem>().Select(i => i.Text).ToArray();

        /// <summary>Zaznacza wiersz listy na widocznej zakładce (pod Mono zaznaczenie działa w pokazanej liście).</summary>
        static void Zaznacz(ListView lista, string tekst)
        {
            ((TabControl)lista.Parent.Parent.Parent).SelectedTab = (TabPage)lista.Parent.Parent;
            lista.Items.Cast<ListViewItem>().First(i => i.Text == tekst).Selected = true;
        }

        /// <summary>
        /// Wpisz builds the callback for a dialog opened through PrzyOknach: optional extra setup,
        /// then the text, then Save.
        /// </summary>
        static Action<Form> Wpisz(string pole, string tekst, Action<Form> jeszcze = null) => fm =>
        {
            jeszcze?.Invoke(fm);
            Pole<TextBox>(fm, pole).Text = tekst;
            Kliknij(fm, "btZapisz_Click");
        };

        [Fact]
        public void KodyKreskowe_DodanyIUsunietyZapisanePokazaneZnowu()
        {
            using (var okno = Okno())
            {
                foreach (var kod in new[] { "5901234123457", "4006381333931" })
                    PrzyOknach(() => Kliknij(okno, "btDodajKod_Click"), Wpisz("edKod", kod));
                Zaznacz(Lista(okno, "lvKodyKreskowe"), "5901234123457");
                // The first code is removed before saving, so only the second should stay.
                Kliknij(okno, "btUsunKod_Click");
                Kliknij(okno, "btZapisz_Click");
            }
            using (var okno = Okno())
                Assert.Equal(new[] { "4006381333931" }, Teksty(Lista(okno, "lvKodyKreskowe")));
            // The stored kind of the 13-digit code is "EAN".
            Assert.Equal("EAN", Wartosc("SELECT rodzaj FROM kody_kreskowe WHERE art_id = @p0", artId));
        }

        [Fact]
        public void Numery_DodatkoweIDostawcow_ArtykuluIRegeneracji()
        {
            using (var okno = Okno())
            {
                // N-1 is added as OEM, then edited to N-2 of kind Inny. The list shows it under
                // the group header "Inny".
                PrzyOknach(() => Kliknij(okno, "btNumerDodaj_Click"), Wpisz("edNumer", "N-1", fm => Pole<ComboBox>(fm, "cbRodzaj").SelectedItem = CLArtykul.RodzajNumeru.OEM));
                Zaznacz(Lista(okno, "lvNumery"), "N-1");
                PrzyOknach(() => Kliknij(okno, "btNumerEdytuj_Click"), Wpisz("edNumer", "N-2", fm => Pole<ComboBox>(fm, "cbRodzaj").SelectedItem = CLArtykul.RodzajNumeru.Inny));
                Assert.Equal(("N-2", "Inny"), (Lista(okno, "lvNumery").Items[0].Text, Lista(okno, "lvNumery").Items[0].Group.Header));
                // btNowyPowiazany adds a supplier number for the article. btNowyPowReg adds one
                // for KOWALSKI, which is stored under the regenerated article (checked at 649).
                PrzyOknach(() => Kliknij(okno, "btNowyPowiazany_Click"), Wpisz("edNumer", "D-1", fm => Pole<ComboBox>(fm, "cbDostawca").Text = "DOSTAWCA1"));
                PrzyOknach(() => Kliknij(okno, "btNowyPowReg_Click"), Wpisz("edNumer", "R-1", fm => Pole<ComboBox>(fm, "cbDostawca").Text = "KOWALSKI"));
                Zaznacz(Lista(okno, "lvNumeryPowiazane"), "NOWAK");
                // Deleting NOWAK's entry asks for confirmation and removes it from the list. The
                // database row stays until Save.
                Assert.Equal(new[] { "Usunąć numer powiązany?" }, PrzyOknach(() => Kliknij(okno, "btNumerPowiazanyUsun_Click")));
                Assert.Equal(new[] { "DOSTAWCA1" }, Teksty(Lista(okno, "lvNumeryPowiazane")));
                Assert.Equal(1L, Wartosc("SELECT count(*) FROM artykuly_numery_dostawcow WHERE numer = 'STARY' AND art_id = @p0", artId));
                Kliknij(okno, "btZapisz_Click");
            }
            // Only "Inny|N-2" is stored: the edit replaced the OEM entry rather than adding a
            // second row.
            Assert.Equal("Inny|N-2", string.Join(",", Rekordy("SELECT rodzaj || '|' || numer FROM artykuly_numery WHERE art_id = @p0", artId)));
            // After saving, the article's supplier numbers hold only DOSTAWCA1, and STARY is gone.
            Assert.Equal("DOSTAWCA1|D-1", string.Join(",", Rekordy("SELECT k.skrot || '|' || numer FROM artykuly_numery_dostawcow JOIN kontrahenci k USING (kontr_id) WHERE art_id = @p0", artId)));
            Assert.Equal("KOWALSKI|R-1", string.Join(",", Rekordy("SELECT k.skrot || '|' || numer FROM artykuly_numery_dostawcow JOIN kontrahenci k USING (kontr_id) WHERE art_id = @p0", regId)));
        }

        static string[] Rekordy(string sql, int id) => SelroTro.Zwrotnica.ZWBaza.Rekordy(sql, id);

        static void CzekajNaKatalog(Form okno)
        {
            // Waits at most 250 × 20 ms, five seconds, for bwDaneKatalogowe. DoEvents lets the
            // worker's completion handler run on this thread.
            for (int i = 0; i < 250 && Pole<System.ComponentModel.BackgroundWorker>(okno, "bwDaneKatalogowe").IsBusy; i++)
            {
                System.Threading.Thread.Sleep(20);
                Application.DoEvents();
            }
        }

        [Fact]
        public void Katalog_PozycjaZNazwamiParametramiGrafikamiIPdf_BezPozycjiKomunikat()
        {
            using (var okno = Okno(DetailsPage.pageDaneKatalogowe))
            {
                CzekajNaKatalog(okno);
                // The name and description labels are filled from catalogue position 1001.
                Assert.Equal(("Filtr oleju", "Filtr oleju wkręcany, z zaworem zwrotnym"), (Pole<Label>(okno, "label21").Text, Pole<Label>(okno, "label26").Text));
                Assert.Equal(new[] { "Wysokość [mm]", "Średnica zewnętrzna [mm]", "Gwint" }, Teksty(Lista(okno, "lvKatalogParametry")));
                Assert.Equal("3/4\"-16 UNF", Lista(okno, "lvKatalogParametry").Items[2].SubItems[1].Text);
                // The two graphics ids and the PDF id are compared as one sequence.
                Assert.Equal(new[] { "5001", "5002", "7001" }, Teksty(Lista(okno, "lvKatalogGrafikaLista")).Concat(Teksty(Lista(okno, "lvPDF"))));
                Assert.NotNull(Pole<PictureBox>(okno, "pbKatalogGrafika").Image);
                // Clicking the picture opens a window titled "Grafika".
                Assert.Equal(new[] { "Grafika" }, PrzyOknach(() => Kliknij(okno, "pbKatalogGrafika_Click")));
                // PDF i link idą bez komunikatu o błędzie do xdg-open.
                Zaznacz(Lista(okno, "lvPDF"), "7001");
                Pole<TextBox>(okno, "edLinkZewnetrzny").Text = "127.0.0.1/i10";
                Assert.Equal(new[] { Path.GetTempPath() + "7001.pdf", "http://127.0.0.1/i10" },
                    PrzezXdgOpen(() => Kliknij(okno, "lvPDF_DoubleClick"), () => Kliknij(okno, "lbLink_Click")));
                Assert.True(File.Exists(Path.GetTempPath() + "7001.pdf"));
            }
            // Miniatury nie dochodzą: ładowanie w tle kończy się błędem, okno pokazuje brak danych.
            ClProfiKatalog.Adres = new SerwerKatalogu(Path.Combine(Repo, "stubs/KatalogProfi/dane"), "/brak.png").Adres;
            // Cleared again so the new address, with its missing image, is used.
            CLArtykul.KatalogProfi = null;
            using (var okno = Okno(DetailsPage.pageDaneKatalogowe))
            {
                CzekajNaKatalog(okno);
                Assert.True(Pole<Label>(okno, "lbDaneKatalogoweInfoBrak").Visible);
            }
            // Catalogue id 9999 has no position in the stub data. The window shows the no-data
            // label and no parameters.
            Sql("UPDATE artykuly SET art_katalog_id = 9999 WHERE art_id = @p0", artId);
            using (var okno = Okno(DetailsPage.pageDaneKatalogowe))
            {
                CzekajNaKatalog(okno);
                Assert.True(Pole<Label>(okno, "lbDaneKatalogoweInfoBrak").Visible);
                Assert.Empty(Lista(okno, "lvKatalogParametry").Items);
            }
        }

        [Fact]
        public void ArticleDetailsHelper_OtwieraZakladke_ZwracaZapisanyAlboNull()
        {
            CLArtykul zapisany = null;
            // Cancel makes ShowArticleDetails return null.
            PrzyOknach(() => zapisany = new ArticleDetailsHelper(artId, 1).ShowArticleDetails(DetailsPage.pageDaneKatalogowe, CLArtykul.Tryb.Edycji), okno => Kliknij(okno, "btAnuluj_Click"));
            Assert.Null(zapisany);
            string zakladka = null;
            // Opened by its "prefix index" text, the helper shows the requested tab. After Save it
            // returns the article with the new name and the same art_id.
            PrzyOknach(() => zapisany = new ArticleDetailsHelper("FIL I10-ART", 1).ShowArticleDetails(DetailsPage.pageDaneKatalogowe, CLArtykul.Tryb.Edycji), okno =>
            {
                zakladka = Pole<TabControl>(okno, "tcArtykulyInfo").SelectedTab.Name;
                Pole<TextBox>(okno, "edNazwa").Text = "Filtr po zmianie";
                Kliknij(okno, "btZapisz_Click");
            });
            Assert.Equal(("pageDaneKatalogowe", "Filtr po zmianie", artId), (zakladka, zapisany.Nazwa, zapisany.Art_id));
        }
    }
}
