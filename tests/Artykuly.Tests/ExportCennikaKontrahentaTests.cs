/*
 * Tests for exporting a customer's price list to CSV through the export window. The constructor
 * seeds articles with prefix T7, a customer with a 10% discount on group 2 and a special price of
 * 80 on article A. It also writes an XML file of prefix groups to the working directory, whose
 * group names the tests pick in the window, and deletes the previous output file. Okno opens the
 * window for that customer with EUR selected. Eksportuj picks a group and target path, starts the
 * export, pumps messages until the background worker finishes, and returns the report. Dispose
 * removes the XML file.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using SelroTro.Artykuly;
using SelroTro.ObiektyDanych;
using Xunit;
using static Artykuly.Tests.Pomocnik;

namespace Artykuly.Tests
{
    public class ExportCennikaKontrahentaTests : IDisposable
    {
        /// <summary>
        /// The tests share one fixed temp path, and the constructor deletes it so File.Exists only
        /// sees files written by the current test.
        /// </summary>
        static readonly string Plik = Path.Combine(Path.GetTempPath(), "t7_cennik.csv");

        /// <summary>Kontrahent T7K (rabat 10% na grupę 2, cena specjalna A = 80), artykuły T7 A, B, C, grupy prefiksów.</summary>
        public ExportCennikaKontrahentaTests()
        {
            Start();
            Sql(@"DELETE FROM artykuly WHERE prefiks = 'T7';
                INSERT INTO prefiksy VALUES ('T7', 'Test 7') ON CONFLICT DO NOTHING;
                INSERT INTO kontrahenci (nazwa, skrot) SELECT 'Kontrahent ""T7""', 'T7K' WHERE NOT EXISTS (SELECT 1 FROM kontrahenci WHERE skrot = 'T7K');
                INSERT INTO rabaty_kontrahentow SELECT kontr_id, 2, 10 FROM kontrahenci WHERE skrot = 'T7K' ON CONFLICT DO NOTHING;
                INSERT INTO artykuly (prefiks, indeks, nazwa, cena_detaliczna, grupa_rabatowa, oferowany) VALUES
                ('T7', 'A', 'Art ""A""; x', 100, 2, true), ('T7', 'B', 'Art B', 50, 3, false), ('T7', 'C', 'Art C', 10, NULL, true);
                INSERT INTO artykuly_magazyny (art_id, nr_magazynu, stan_calkowity) SELECT art_id, 1, CASE indeks WHEN 'A' THEN 5 WHEN 'B' THEN 3 ELSE 0 END FROM artykuly WHERE prefiks = 'T7';
                INSERT INTO ceny_specjalne SELECT k.kontr_id, a.art_id, 80 FROM kontrahenci k, artykuly a WHERE k.skrot = 'T7K' AND a.prefiks = 'T7' AND a.indeks = 'A';");
            // Three groups are written: T7grupa holds prefix T7, T7pusta has no rows, and T7brak
            // holds ZZ7, a prefix with no seeded articles.
            var ds = new DataSet("GrupyPrefiksow");
            ds.Tables.Add("T7grupa").Columns.Add("prefiks");
            ds.Tables["T7grupa"].Rows.Add("T7");
            ds.Tables.Add("T7pusta").Columns.Add("prefiks");
            ds.Tables.Add("T7brak").Columns.Add("prefiks");
            ds.Tables["T7brak"].Rows.Add("ZZ7");
            // WriteSchema stores the table definitions as well, so the empty T7pusta table is kept
            // in the file.
            ds.WriteXml("GrupyPrefiksow.xml", XmlWriteMode.WriteSchema);
            File.Delete(Plik);
        }

        public void Dispose() => File.Delete("GrupyPrefiksow.xml");

        static FmExportCennikaKontrahenta Okno()
        {
            var okno = new FmExportCennikaKontrahenta(new CLKontrahent((int)Wartosc("SELECT kontr_id FROM kontrahenci WHERE skrot = 'T7K'")), 1);
            okno.Show();
            var waluty = Pole<ComboBox>(okno, "cBWaluty");
            waluty.SelectedItem = waluty.Items.Cast<KeyValuePair<int, string>>().First(w => w.Value == "EUR");
            return okno;
        }

        /// <summary>Eksport grupy do Plik (pytanie o nadpisanie: tak); zwraca wpisy raportu bez czasu.</summary>
        static List<string> Eksportuj(FmExportCennikaKontrahenta okno, string grupa)
        {
            Pole<ComboBox>(okno, "cBPrefiksGrupy").Text = grupa;
            Pole<TextBox>(okno, "tbKatalogExportu").Text = Plik;
            var bw = Pole<BackgroundWorker>(okno, "bwExport");
            // DoEvents keeps the message loop running so the worker can finish and complete while
            // the test waits inside the action.
            PrzyOknach(() => { Kliknij(okno, "btExportCennika_Click"); while (bw.IsBusy) Application.DoEvents(); });
            // Substring(11) cuts the leading time from each report entry.
            return Pole<ListBox>(okno, "lbRaport").Items.Cast<string>().Select(w => w.Substring(11)).ToList();
        }

        /// <summary>
        /// Quotes inside quoted fields are doubled, and the semicolon in A's name stays inside
        /// quotes. A retails at 23,26 in EUR, and 23,26 less 10% is 20,934, shown as 20,93.
        /// </summary>
        const string WierszA = ";\"T7\";\"A\";\"Art \"\"A\"\"; x\";20,93;23,26", KolumnaKontrahenta = ";\"Kontrahent \"\"T7\"\"\"";

        /// <summary>
        /// Skip(4) drops the first line, the customer line, the header and the blank line.
        /// </summary>
        static string[] Wiersze() => File.ReadAllLines(Plik).Skip(4).ToArray();

        [Fact]
        public void Eksport_CenyKontrahentaWWalucie_Filtry_Stan_CenySpecjalne()
        {
            using (var okno = Okno())
            {
                Pole<CheckBox>(okno, "cbStanMp").Checked = true;
                Eksportuj(okno, "T7grupa");
                var linie = File.ReadAllLines(Plik);
                Assert.Equal(new[] { "Kontrahent: Kontrahent \"T7\"", ";Prefiks;Indeks;Nazwa;Cena netto;Cena detaliczna netto;Kontrahent;Stan MP", "" }, linie.Skip(1).Take(3));
                // B is missing here, since it is not offered. C has no discount group, so both of
                // its prices are 2,33. The stock column appears only because cbStanMp is checked.
                Assert.Equal(new[] { WierszA + KolumnaKontrahenta + ";5", ";\"T7\";\"C\";\"Art C\";2,33;2,33" + KolumnaKontrahenta + ";0" }, Wiersze());

                Pole<CheckBox>(okno, "cbStanMp").Checked = false;
                Pole<RadioButton>(okno, "rBWszystkie").Checked = true;
                Pole<CheckBox>(okno, "cbTylkoNiezerowe").Checked = true;
                Eksportuj(okno, "T7grupa");
                // rBWszystkie brings in B, which has no discount on group 3. cbTylkoNiezerowe
                // drops C, whose stock is 0.
                Assert.Equal(new[] { WierszA + KolumnaKontrahenta, ";\"T7\";\"B\";\"Art B\";11,63;11,63" + KolumnaKontrahenta }, Wiersze());

                Pole<CheckBox>(okno, "cbCenySpecjalne").Checked = true;
                Eksportuj(okno, "T7grupa");
                // With special prices on, only A remains, and its customer price comes from the
                // special 80 instead of the discount.
                Assert.Equal(new[] { WierszA.Replace("20,93", "18,60") + KolumnaKontrahenta }, Wiersze());
            }
        }

        [Fact]
        public void Eksport_BezWalutyPustaNieznanaGrupaIBrakDanych_BladWRaporcieBezPliku()
        {
            using (var okno = Okno())
            {
                Assert.Contains("Brak danych ofertowych", Eksportuj(okno, "T7brak"));
                Assert.Contains("Brak wskazanych prefiksów.", Eksportuj(okno, "T7pusta"));
                Assert.Contains("Brak wskazanych prefiksów.", Eksportuj(okno, "nieznana"));
                Pole<ComboBox>(okno, "cBWaluty").SelectedIndex = -1;
                Assert.Contains("Brak poprawnie wskazanej waluty.", Eksportuj(okno, "T7grupa"));
                // None of the failed exports creates the file.
                Assert.False(File.Exists(Plik));
            }
        }

        [Fact]
        public void Zamknij_WalutaWybranaZnowuPrzyNastepnymOtwarciu()
        {
            // Closing stores the chosen currency, so a new window, even one with no customer,
            // starts with EUR.
            Kliknij(Okno(), "btZamknij_Click");
            using (var okno = new FmExportCennikaKontrahenta(null, 1))
            {
                okno.Show();
                Assert.Equal("EUR", Pole<ComboBox>(okno, "cBWaluty").Text);
            }
        }

        [Fact]
        public void Prefiksy_NowaGrupaWLiscieOknaIEksportowanaZJejPrefiksami()
        {
            using (var okno = Okno())
            {
                var teksty = PrzyOknach(() => Kliknij(okno, "bPrefiksGrupy_Click"), o =>
                {
                    Pole<TextBox>(o, "tbGrupa").Text = "T7 nowa";
                    Kliknij(o, "btDodajGrupe_Click");
                    Pole<TextBox>(o, "tbPrefiks").Text = "T7";
                    Kliknij(o, "btDodajPrefiks_Click");
                    Kliknij(o, "btZapisz_Click");
                });
                Assert.Equal(new[] { "Grupy prefiksów" }, teksty);
                Assert.Contains("T7 nowa", Pole<ComboBox>(okno, "cBPrefiksGrupy").Items.Cast<string>());
                Eksportuj(okno, "T7 nowa");
                // The new group holds prefix T7, so it exports the same rows as T7grupa under the
                // default filters.
                Assert.Equal(new[] { WierszA + KolumnaKontrahenta, ";\"T7\";\"C\";\"Art C\";2,33;2,33" + KolumnaKontrahenta }, Wiersze());
            }
        }
    }
}
