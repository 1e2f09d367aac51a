/*
 * Tests the article list window FmArtykuly against 45 seeded T11 articles, which the constructor
 * recreates before every test together with cleared list settings. Each test opens a new window
 * with Okno. Helpers read the index from sub-item 1 and search by setting edFiltr and calling
 * timerFiltr_Tick directly, so no timer has to elapse. Selecting a row in the main list also calls
 * timZamienniki_Tick, which loads the substitutes list for that row. The tests cover paging by 40
 * rows, the filters, saved sort and column layout, numeric sorting across pages, warehouse,
 * currency and net/gross display, substitutes, the scanner and user rights.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using SelroTro.Artykuly;
using SelroTro.Komponenty.TreeList;
using SelroTro.Ogolne.Abstractions.Articles;
using Xunit;
using static Artykuly.Tests.Pomocnik;

namespace Artykuly.Tests
{
    public class ListaArtykulowTests
    {
        // Artykuły T11 I01..I45 ("Test jedenascie n", cena 100 PLN netto, VAT 23%): I45 nieaktywny, I44 nowość,
        // I01 bez stanu, I02 stan 7 w magazynie 2; numery I03 OEM, I04 inny, I05 TecDoc, I06 kod kreskowy; I07 "Pompa wody".
        public ListaArtykulowTests()
        {
            Start();
            // FmArtykuly.KontrId is static, so it is reset here; otherwise a value from an earlier
            // test would remain.
            FmArtykuly.KontrId = 0;
            // Removing the Artykuly%, Zamienniki% and lejek_artykuly keys drops sort and column
            // layouts saved by earlier windows. ON CONFLICT lets reruns insert the prefix again.
            // lpad makes I01..I45, so text order matches numeric order.
            Sql(@"DELETE FROM artykuly WHERE prefiks = 'T11';
                DELETE FROM konfiguracja WHERE klucz LIKE 'Artykuly%' OR klucz LIKE 'Zamienniki%' OR klucz = 'lejek_artykuly';
                INSERT INTO prefiksy VALUES ('T11', 'Test 11') ON CONFLICT DO NOTHING;
                INSERT INTO artykuly (prefiks, indeks, nazwa, cena_detaliczna, aktywny, nowosc)
                SELECT 'T11', 'I' || lpad(i::text, 2, '0'), CASE i WHEN 7 THEN 'Pompa wody' ELSE 'Test jedenascie ' || i END, 100, i <> 45, i = 44
                FROM generate_series(1, 45) i;
                INSERT INTO artykuly_magazyny (art_id, nr_magazynu, stan_calkowity)
                SELECT art_id, 1, CASE indeks WHEN 'I01' THEN 0 ELSE 5 END FROM artykuly WHERE prefiks = 'T11'
                UNION ALL SELECT art_id, 2, 7 FROM artykuly WHERE prefiks = 'T11' AND indeks = 'I02';
                INSERT INTO artykuly_numery SELECT art_id, r, n FROM artykuly, (VALUES ('I03', 'OEM', 'T11OE3'), ('I04', 'Inny', 'T11IN4'))
                    v (i, r, n) WHERE prefiks = 'T11' AND indeks = i;
                UPDATE artykuly SET tec_doc_nr = 'T11TD5' WHERE prefiks = 'T11' AND indeks = 'I05';
                INSERT INTO kody_kreskowe SELECT art_id, '2011000000063', 'EAN' FROM artykuly WHERE prefiks = 'T11' AND indeks = 'I06';");
        }

        static FmArtykuly Okno()
        {
            // The window is shown so that its load handlers run before the test reads the lists.
            var okno = new FmArtykuly(null);
            okno.Show();
            return okno;
        }

        static ContainerListView Lista(FmArtykuly okno, string nazwa = "clvArtykuly") => Pole<ContainerListView>(okno, nazwa);

        /// <summary>
        /// Sub-item 1 of each row holds the article index, which every assertion compares.
        /// </summary>
        static string[] Indeksy(FmArtykuly okno, string lista = "clvArtykuly") => Lista(okno, lista).Items.Select(i => i.SubItems[1].Text).ToArray();

        static string Wybrany(FmArtykuly okno) => Lista(okno).SelectedItems[0].SubItems[1].Text;

        static void Szukaj(FmArtykuly okno, string tekst)
        {
            Pole<TextBox>(okno, "edFiltr").Text = tekst;
            Kliknij(okno, "timerFiltr_Tick");
        }

        static void Zaznacz(FmArtykuly okno, string indeks, string lista = "clvArtykuly")
        {
            // Only the main list feeds the substitutes panel, so the substitutes tick is fired for
            // that list alone.
            Lista(okno, lista).SetItemSelected(Lista(okno, lista).Items.First(i => i.SubItems[1].Text == indeks), true, false, true);
            if (lista == "clvArtykuly")
                Kliknij(okno, "timZamienniki_Tick");
        }

        [Fact]
        public void Start_StronaPo40_DalejNastepnaStrona()
        {
            using (var okno = Okno())
            {
                // The first page holds 40 rows.
                Assert.Equal(40, Lista(okno).Items.Count);
                Assert.Equal("1", Pole<ComboBox>(okno, "cBWyborMag").SelectedValue.ToString());
                Szukaj(okno, "T11");
                Assert.Equal(40, Lista(okno).Items.Count);
                // I45 is inactive, so 44 T11 articles are listed: I01..I40 on page one. Down from
                // I40, the last row, loads page two with the remaining I41..I44.
                Zaznacz(okno, "I40");
                Wywolaj(Lista(okno), "OnKeyDown", new KeyEventArgs(Keys.Down));
                Assert.Equal(new[] { "I41", "I42", "I43", "I44" }, Indeksy(okno));
                // Up from the top of page two goes back to page one with I40 still selected.
                Wywolaj(Lista(okno), "OnKeyDown", new KeyEventArgs(Keys.Up));
                Assert.Equal(40, Lista(okno).Items.Count);
                Assert.Equal("I40", Wybrany(okno));
            }
        }

        [Fact]
        public void Filtry_SzybkiFmFiltrKazdyNumerCzyszczenieAktywneNiezeroweNowosci()
        {
            using (var okno = Okno())
            {
                // The upper-case search matches "Pompa wody", so the name search ignores case
                // here.
                Szukaj(okno, "POMPA WODY");
                Assert.Equal(new[] { "I07" }, Indeksy(okno));
                Szukaj(okno, "");
                // Each tuple gives a number-kind radio button, a number and the index expected. An
                // empty radio means cbDowolny is checked, so any number kind matches. The
                // producer-number case finds I08 by "I08".
                foreach (var (radio, numer, indeks) in new[] { ("rbNumOE", "T11OE3", "I03"), ("rbNumInny", "T11IN4", "I04"),
                    ("rbTecDocNr", "T11TD5", "I05"), ("kodKreskowyRadioButton", "2011000000063", "I06"), ("rbNumProducenta", "I08", "I08"), ("", "T11OE3", "I03") })
                {
                    // The second argument to PrzyOknach acts on the FmFiltr that opens. Tab 1 is
                    // the number page.
                    PrzyOknach(() => Kliknij(okno, "btUstawFiltr_Click"), f =>
                    {
                        Pole<TabControl>(f, "tabControl1").SelectedIndex = 1;
                        Pole<CheckBox>(f, "cbDowolny").Checked = radio == "";
                        if (radio != "") Pole<RadioButton>(f, radio).Checked = true;
                        Pole<TextBox>(f, "edNumer").Text = numer;
                        Kliknij(f, "btFiltr_Click");
                    });
                    Assert.Equal(new[] { indeks }, Indeksy(okno));
                }
                // Clearing the filter brings back the full first page of 40.
                Kliknij(okno, "btCzyscFiltr_Click");
                Assert.Equal(40, Lista(okno).Items.Count);
                // "T11 I4" lists I40..I44. I45 only appears once rBWszystkie includes inactive
                // articles.
                Szukaj(okno, "T11 I4");
                Assert.Equal(new[] { "I40", "I41", "I42", "I43", "I44" }, Indeksy(okno));
                Pole<RadioButton>(okno, "rBWszystkie").Checked = true;
                Assert.Contains("I45", Indeksy(okno));
                // "T11 I0" matches I01..I09, nine rows. Only nonzero stock drops I01, whose
                // warehouse 1 stock is 0, which leaves 8.
                Szukaj(okno, "T11 I0");
                Pole<CheckBox>(okno, "cbTylkoNiezerowe").Checked = true;
                Assert.Equal(8, Indeksy(okno).Length);
                Assert.DoesNotContain("I01", Indeksy(okno));
                Szukaj(okno, "T11");
                // I44 is the only article seeded as new.
                Pole<CheckBox>(okno, "cbTylkoNowosci").Checked = true;
                Assert.Equal(new[] { "I44" }, Indeksy(okno));
            }
        }

        [Fact]
        public void Sortowanie_I_KolejnoscKolumn_WracajaPrzyNastepnymStarcie()
        {
            using (var okno = Okno())
            {
                Szukaj(okno, "T11");
                var nazwa = Lista(okno).Columns[(int)KolumnyArtykuly.Nazwa];
                // Two clicks sort by name descending. Compared as text, "Test jedenascie 9" comes
                // highest, so I09 is first.
                Wywolaj(Lista(okno), "KliknietoKolumne", nazwa);
                Wywolaj(Lista(okno), "KliknietoKolumne", nazwa);
                Assert.Equal("I09", Indeksy(okno)[0]);
                // The substitutes list keeps its own sort, which the next window restores (checked
                // at 235).
                Wywolaj(Lista(okno, "clvZamienniki"), "KliknietoKolumne", Lista(okno, "clvZamienniki").Columns[(int)KolumnyArtykuly.Indeks]);
                // Nagłówek "Nazwa" przeciągnięty na miejsce "Prefiks".
                int x = Lista(okno).Columns.Where(k => k.Visible && k.DisplayIndex < nazwa.DisplayIndex).Sum(k => k.Width) + 5;
                Wywolaj(Lista(okno), "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, x, 3, 0));
                Wywolaj(Lista(okno), "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 5, 3, 0));
                Assert.Equal("I09", Indeksy(okno)[0]);
                // The width is set just before closing, so the value checked later must have been
                // saved when the window closed.
                nazwa.Width = 333;
                okno.Close();
            }
            using (var okno = Okno())
            {
                var nazwa = Lista(okno).Columns[(int)KolumnyArtykuly.Nazwa];
                // The reopened window restores the sort on Name only, plus Name's position 0 and
                // width 333. NrPrefiks moves to position 1.
                Assert.Equal(new[] { nazwa }, Lista(okno).SortColumns);
                Assert.Equal((int)KolumnyArtykuly.Indeks, Lista(okno, "clvZamienniki").SortColumns[0].Index);
                Assert.Equal((0, 333, 1), (nazwa.DisplayIndex, nazwa.Width, Lista(okno).Columns[(int)KolumnyArtykuly.NrPrefiks].DisplayIndex));
                Szukaj(okno, "T11");
                // After the reopen, names run "Pompa wody", "Test jedenascie 1", "Test jedenascie
                // 10", in text order.
                Assert.Equal(new[] { "I07", "I01", "I10" }, Indeksy(okno).Take(3));
            }
        }

        [Fact]
        public void Sortowanie_PoLiczbachPokazanych_MarzaNarzutCenaZakupuFIFO_ObaKierunkiPrzezStrony()
        {
            // For index n, the retail price is 50+5n. The average and FIFO purchase prices take
            // (30 + n*7 % 45)% and (30 + n*11 % 45)% of it, in warehouse 1 only. For I02: retail
            // 60, average 60*44/100 = 26.4, FIFO 60*52/100 = 31.2. The two purchase bases
            // therefore sort differently.
            Sql(@"UPDATE artykuly SET cena_detaliczna = 50 + 5 * substr(indeks, 2)::int WHERE prefiks = 'T11';
                UPDATE artykuly_magazyny m SET cena_zakupu_srednia = a.cena_detaliczna * (30 + substr(a.indeks, 2)::int * 7 % 45) / 100,
                    cena_zakupu_fifo = a.cena_detaliczna * (30 + substr(a.indeks, 2)::int * 11 % 45) / 100
                FROM artykuly a WHERE a.art_id = m.art_id AND a.prefiks = 'T11' AND m.nr_magazynu = 1");
            using (var okno = Okno())
            {
                Szukaj(okno, "T11");
                // Sprawdz clicks the column once for ascending and once for descending. Each time
                // it joins the 40 rows of page one with the 4 rows that
                // tvArtykuly_ZmianaStrony(true) brings. It checks that the shown numbers are
                // ordered across both pages, so the order fetched page by page must follow the
                // same value that is displayed.
                void Sprawdz(KolumnyArtykuly k, string naglowek)
                {
                    var kolumna = Lista(okno).Columns[(int)k];
                    Assert.Equal(naglowek, kolumna.Text);
                    foreach (int kierunek in new[] { 1, -1 })
                    {
                        Wywolaj(Lista(okno), "KliknietoKolumne", kolumna);
                        Assert.Equal(kierunek == 1 ? SortOrder.Ascending : SortOrder.Descending, kolumna.SortOrder);
                        var liczby = Lista(okno).Items.Select(i => decimal.Parse(i.SubItems[(int)k].Text)).ToList();
                        Wywolaj(okno, "tvArtykuly_ZmianaStrony", null, new StronaEventArgs(true));
                        liczby.AddRange(Lista(okno).Items.Select(i => decimal.Parse(i.SubItems[(int)k].Text)));
                        Assert.Equal(44, liczby.Count);
                        // Ordering by kierunek*l gives descending order when kierunek is -1.
                        Assert.Equal(liczby.OrderBy(l => kierunek * l), liczby);
                    }
                }
                // Klawisz repeats the shortcut until the Marza column header shows the wanted
                // text, whatever mode the column starts in.
                void Klawisz(Keys klawisz, string naglowek)
                {
                    while (Lista(okno).Columns[(int)KolumnyArtykuly.Marza].Text != naglowek)
                        Wywolaj(okno, "FmArtykuly_KeyDown", okno, new KeyEventArgs(Keys.Control | klawisz));
                }
                Klawisz(Keys.M, "Marża %");
                Sprawdz(KolumnyArtykuly.Marza, "Marża %");
                Klawisz(Keys.A, "Narzut %");
                Sprawdz(KolumnyArtykuly.Marza, "Narzut %");
                var cenaZakupu = Pole<ComboBox>(okno, "cBCenaZakupu");
                // Setting the index alone does not raise the committed event, so it is raised by
                // hand. Column CenaZakupu then shows "Zakup FIFO", and the markup is checked again
                // on that basis.
                cenaZakupu.SelectedIndex = 0;
                Wywolaj(cenaZakupu, "OnSelectionChangeCommitted", EventArgs.Empty);
                Sprawdz(KolumnyArtykuly.CenaZakupu, "Zakup FIFO");
                Sprawdz(KolumnyArtykuly.Marza, "Narzut %");
            }
        }

        [Fact]
        public void MagazynWalutaNettoBruttoWidokStanow()
        {
            using (var okno = Okno())
            {
                Szukaj(okno, "T11 I02");
                string Kolumna(KolumnyArtykuly k) => Lista(okno).Items[0].SubItems[(int)k].Text;
                // I02 shows warehouse 1 stock 5, and the 100 net price shows as 123,00 with 23%
                // VAT.
                Assert.Equal(("5", "123,00"), (Kolumna(KolumnyArtykuly.Stan), Kolumna(KolumnyArtykuly.CenaDetaliczna)));
                Pole<ComboBox>(okno, "cBWyborMag").SelectedValue = 2;
                Kliknij(okno, "cBWyborMag_SelectionChangeCommitted");
                Pole<ComboBox>(okno, "cBWaluta").SelectedValue = 2;
                Kliknij(okno, "cBWaluta_SelectionChangeCommitted");
                // Warehouse 2 shows stock 7. In currency 2 the price reads 28,61. Ctrl+B then
                // gives 23,26, which is 28,61 / 1,23.
                Assert.Equal(("7", "28,61"), (Kolumna(KolumnyArtykuly.Stan), Kolumna(KolumnyArtykuly.CenaDetaliczna)));
                Wywolaj(okno, "FmArtykuly_KeyDown", okno, new KeyEventArgs(Keys.Control | Keys.B));
                Assert.Equal("23,26", Kolumna(KolumnyArtykuly.CenaDetaliczna));
                Wywolaj(okno, "FmArtykuly_KeyDown", okno, new KeyEventArgs(Keys.Control | Keys.Q));
                // Ctrl+Q renames the stock column to "Dostępny".
                Assert.Equal("Dostępny", Lista(okno).Columns[(int)KolumnyArtykuly.Stan].Text);
            }
        }

        [Fact]
        public void MagazynWybranyKlawiaturaWRozwinietejLiscie()
        {
            using (var okno = Okno())
            {
                Szukaj(okno, "T11 I02");
                // After Ctrl+T, Down and Return sent to cBWyborMag choose warehouse 2, where I02
                // has stock 7.
                Wywolaj(okno, "FmArtykuly_KeyDown", okno, new KeyEventArgs(Keys.Control | Keys.T));
                foreach (var klawisz in new[] { Keys.Down, Keys.Return })
                    Wywolaj(Pole<ComboBox>(okno, "cBWyborMag"), "OnKeyDown", new KeyEventArgs(klawisz));
                Assert.Equal("7", Lista(okno).Items[0].SubItems[(int)KolumnyArtykuly.Stan].Text);
            }
        }

        [Fact]
        public void Zamienniki_DodanyPrzezWybor_JednokierunkowyNaDwukierunkowy_PrzejdzDoArtykulu_Usuniety()
        {
            using (var okno = Okno())
            {
                Szukaj(okno, "T11");
                Zaznacz(okno, "I10");
                // The substitutes panel must be on before new substitutes are added.
                Pole<ToolStripButton>(okno, "btZamienniki").Checked = true;
                // btNowyZamiennik opens a second FmArtykuly as a picker. The search and btWybierz
                // choose I11 as a substitute of I10.
                PrzyOknach(() => Kliknij(okno, "btNowyZamiennik_Click"), f =>
                {
                    var wybor = (FmArtykuly)f;
                    Szukaj(wybor, "T11 I11");
                    Kliknij(wybor, "btWybierz_Click");
                });
                Assert.Equal(new[] { "I11" }, Indeksy(okno, "clvZamienniki"));
                // As added, the link only goes from I10 to I11: I11 shows no substitutes.
                Zaznacz(okno, "I11");
                Assert.Empty(Indeksy(okno, "clvZamienniki"));
                Zaznacz(okno, "I10");
                Zaznacz(okno, "I11", "clvZamienniki");
                // Switching the selected substitute to two-way makes I10 appear under I11.
                Kliknij(okno, "btTypZamDwukier_Click");
                Zaznacz(okno, "I11");
                Assert.Equal(new[] { "I10" }, Indeksy(okno, "clvZamienniki"));
                Zaznacz(okno, "I10", "clvZamienniki");
                // Going to the article selects I10 in the main list.
                Kliknij(okno, "btnPrzejdzDoArtykulu_Click");
                Assert.Equal("I10", Wybrany(okno));
                Zaznacz(okno, "I10");
                Zaznacz(okno, "I11", "clvZamienniki");
                // Deleting shows exactly one window, and the link is gone afterwards.
                Assert.Single(PrzyOknach(() => Kliknij(okno, "btUsunZamiennik_Click")));
                Assert.Empty(Indeksy(okno, "clvZamienniki"));
            }
        }

        [Fact]
        public void Skaner_ZaznaczaArtykulKodu_NieznanyKodKomunikat()
        {
            using (var okno = Okno())
            {
                // The code matches the barcode seeded for I06. An unknown code shows a message
                // that names it.
                Pole<TextBox>(okno, "edKod").Text = "2011000000063";
                Kliknij(okno, "btZatwierdzSkan_Click");
                Assert.Equal("I06", Wybrany(okno));
                Pole<TextBox>(okno, "edKod").Text = "999";
                Assert.Equal(new[] { "Nie znaleziono artykułu o kodzie kreskowym 999" }, PrzyOknach(() => Kliknij(okno, "btZatwierdzSkan_Click")));
            }
        }

        [Fact]
        public void ZamiennikAutomatyczny_NieDoUsuniecia_PoKliknieciuAkcjeNaZamienniku()
        {
            // Adds a link of type 'D' and kind 'A' from I20 to I21, and gives I20 a description to
            // check later.
            Sql(@"INSERT INTO zamienniki (art_id, art_id_zam, typ, rodzaj) SELECT a.art_id, z.art_id, 'D', 'A'
                FROM artykuly a, artykuly z WHERE a.prefiks = 'T11' AND a.indeks = 'I20' AND z.prefiks = 'T11' AND z.indeks = 'I21';
                UPDATE artykuly SET opis = 'Opis I20' WHERE prefiks = 'T11' AND indeks = 'I20'");
            using (var okno = Okno())
            {
                Szukaj(okno, "T11 I2");
                Pole<ToolStripButton>(okno, "btZamienniki").Checked = true;
                // Viewing I21 lists I20. Delete stays disabled for this substitute.
                Zaznacz(okno, "I21");
                Assert.Equal(new[] { "I20" }, Indeksy(okno, "clvZamienniki"));
                Zaznacz(okno, "I20", "clvZamienniki");
                Assert.False(Pole<ToolStripButton>(okno, "btUsunZamiennik").Enabled);
                // Pod Mono wchodzona lista nie ma jeszcze fokusu w Enter.
                Wywolaj(okno, "clvArtykuly_Enter", Lista(okno, "clvZamienniki"), EventArgs.Empty);
                // After Enter on the substitutes list, the document actions in its context menu
                // are enabled.
                Assert.True(Pole<ToolStripMenuItem>(okno, "cmiDokumentyZamiennik").Enabled);
                // Odświeżenie (Ctrl+R) zaznacza artykuł na nowo; lista, na której się pracuje, zostaje.
                Wywolaj(okno, "FmArtykuly_KeyDown", okno, new KeyEventArgs(Keys.Control | Keys.R));
                Zaznacz(okno, "I20", "clvZamienniki");
                // Ctrl+H opens a window whose text ends with I20, the substitute selected, not the
                // I21 row in the main list.
                Assert.EndsWith("T11 I20", PrzyOknach(() => Wywolaj(okno, "FmArtykuly_KeyDown", okno, new KeyEventArgs(Keys.Control | Keys.H))).Single());
                // Clicking delete on this substitute shows no window and keeps the link.
                Assert.Empty(PrzyOknach(() => Kliknij(okno, "btUsunZamiennik_Click")));
                Assert.Equal(new[] { "I20" }, Indeksy(okno, "clvZamienniki"));
                // Opis zamiennika znika, gdy zamienniki wczytują się na nowo bez zaznaczenia.
                Assert.Equal("Opis I20", Pole<TextBox>(okno, "edOpis").Text);
                // Selecting I22 reloads the substitutes with none selected, and the description
                // box empties.
                Zaznacz(okno, "I22");
                Assert.Equal("", Pole<TextBox>(okno, "edOpis").Text);
            }
        }

        [Fact]
        public void BezPrawaPRC_BezCenZakupu_BezARN_BezDodawania()
        {
            // Logs in as "sprzedawca" for this test. finally switches back so later tests run
            // under the default user.
            Start("sprzedawca");
            try
            {
                using (var okno = Okno())
                {
                    // Without the right, the purchase price column is hidden and Add is disabled,
                    // while retail prices and Edit stay available.
                    Assert.False(Lista(okno).Columns[(int)KolumnyArtykuly.CenaZakupu].Visible);
                    Assert.True(Lista(okno).Columns[(int)KolumnyArtykuly.CenaDetaliczna].Visible);
                    Assert.False(Pole<ToolStripButton>(okno, "btDodaj").Enabled);
                    Assert.True(Pole<ToolStripButton>(okno, "btEdytuj").Enabled);
                }
            }
            finally { Start(); }
        }
    }
}
