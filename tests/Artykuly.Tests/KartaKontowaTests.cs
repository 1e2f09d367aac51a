/*
 * Tests the account-card report of one article. The constructor seeds the article and four
 * documents, including a line for another article and a document in warehouse 2. Generuj sets the
 * period in the window's date pickers, clicks Generate and returns the lines of the text file the
 * window writes to the report directory. The tests check which documents fall in the period, the
 * running stock, the totals, and how the value columns depend on the user's rights.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using SelroTro.Artykuly.KartaKontowa;
using SelroTro.Artykuly.KartaKontowa.Export;
using SelroTro.ObiektyDanych;
using SelroTro.Ogolne;
using Xunit;
using static Artykuly.Tests.Pomocnik;

namespace Artykuly.Tests
{
    public class KartaKontowaTests
    {
        readonly int artId;

        public KartaKontowaTests()
        {
            Start();
            Sql("DELETE FROM dokumenty WHERE numer LIKE 'I6/%'");
            Sql("DELETE FROM artykuly WHERE indeks = 'I6-KARTA'");
            Sql("INSERT INTO uzytkownicy (login, nazwa) VALUES ('i6_bez_praw', 'Bez praw') ON CONFLICT DO NOTHING");
            artId = Convert.ToInt32(Wartosc("INSERT INTO artykuly (prefiks, indeks, nazwa) VALUES ('TRW', 'I6-KARTA', 'Karta') RETURNING art_id"));
            int inny = Convert.ToInt32(Wartosc("SELECT art_id FROM artykuly WHERE indeks = 'OP520'"));
            // Numer, data, magazyn, kontrahent, pozycje (artykuł, przychód, rozchód, wartość zakupu, wartość sprzedaży).
            Dokument("I6/PZ/1", "PZ", "2026-01-05", 1, "DOSTAWCA1", (artId, 10, 0, 150, 0));
            Dokument("I6/FV/1", "FV", "2026-01-10", 1, "KOWALSKI", (artId, 0, 1, 15, 30), (artId, 0, 2, 30, 60), (inny, 0, 5, 1, 1));
            Dokument("I6/WZ/2", "WZ", "2026-01-12", 2, "NOWAK", (artId, 0, 4, 60, 120));
            Dokument("I6/FV/2", "FV", "2026-02-01", 1, "NOWAK", (artId, 0, 1, 15, 30));
        }

        /// <summary>
        /// Dokument inserts the header with the customer found by its short name, then one item per
        /// tuple.
        /// </summary>
        static void Dokument(string numer, string rodzaj, string data, int magazyn, string kontrahent,
            params (int art, decimal przychod, decimal rozchod, decimal zakup, decimal sprzedaz)[] pozycje)
        {
            object dokId = Wartosc("INSERT INTO dokumenty (numer, rodzaj, data, kontr_id, nr_magazynu) SELECT @p0, @p1, @p2::date, kontr_id, @p3 " +
                "FROM kontrahenci WHERE skrot = @p4 RETURNING dok_id", numer, rodzaj, data, magazyn, kontrahent);
            foreach (var p in pozycje)
                Sql("INSERT INTO dokumenty_pozycje (dok_id, art_id, ilosc_przychod, ilosc_rozchod, wartosc_zakupu, wartosc_sprzedazy) " +
                    "VALUES (@p0, @p1, @p2, @p3, @p4, @p5)", dokId, p.art, p.przychod, p.rozchod, p.zakup, p.sprzedaz);
        }

        // Karta przez okno: okres w polach dat, Generuj, tekst zapisanego pliku.
        string[] Generuj(DateTime od, DateTime @do)
        {
            // The file name is fixed per article, and it is deleted first so the read below cannot
            // return an older report.
            string plik = Path.Combine(CLOgolne.SciezkaRaportow, "KartaKontowa_ TRW I6-KARTA.txt");
            File.Delete(plik);
            using (var okno = new FmKartaKontowa(CLArtykul.ZwrocArtykul(artId, 0, 1, false, 1), 1))
            {
                Pole<DateTimePicker>(okno, "edDataOd").Value = od;
                Pole<DateTimePicker>(okno, "edDataDo").Value = @do;
                Kliknij(okno, "btGeneruj_Click");
            }
            return File.ReadAllLines(plik);
        }

        [Fact]
        public void Karta_DokumentyOkresuStanNarastajacyISumy()
        {
            // The times of day on the pickers are ignored: the header shows plain dates, and the
            // document on the start day is included.
            var linie = Generuj(new DateTime(2026, 1, 5, 14, 30, 0), new DateTime(2026, 1, 31, 8, 0, 0));
            Assert.Equal("Karta kontowa: TRW I6-KARTA Karta", linie[0]);
            Assert.Equal("Okres: 2026-01-05 - 2026-01-31, magazyn: 1", linie[1]);
            // Only warehouse 1 documents within the period appear. FV/1 has two lines for this
            // article, which merge into one row: outflow 1+2=3, purchase 15+30=45, sales 30+60=90.
            // The other article's line is left out, and the stock runs 10, then 10-3=7.
            Assert.Equal(new[]
            {
                "Data       Numer            Rodzaj Kontrahent         Przychód    Rozchód       Stan  Wartość zakupu Wartość sprzed.",
                "2026-01-05 I6/PZ/1          PZ     DOSTAWCA1            10,000      0,000     10,000          150,00            0,00",
                "2026-01-10 I6/FV/1          FV     KOWALSKI              0,000      3,000      7,000           45,00           90,00",
                "",
                "Razem przychód: 10,000, rozchód: 3,000"
            }, linie.Skip(3));
        }

        [Fact]
        public void Karta_BezPrawaBezWartosci_PustyOkresZeroweSumy()
        {
            Start("sprzedawca");
            var linie = Generuj(new DateTime(2026, 1, 1), new DateTime(2026, 1, 31));
            // The sprzedawca user gets the sales-value column but no purchase-value column.
            Assert.EndsWith("Stan Wartość sprzed.", linie[3]);
            Assert.EndsWith("10,000            0,00", linie[4]);
            Start("i6_bez_praw");
            linie = Generuj(new DateTime(2026, 1, 1), new DateTime(2026, 1, 31));
            // A user with no rights gets no value columns, so the header and the FV/1 row end at
            // the stock, 7,000.
            Assert.EndsWith("Stan", linie[3]);
            Assert.EndsWith("7,000", linie[5]);
            Start();
            // PRS does not satisfy a check for PRC.
            Assert.False(new ExportPermissions(new[] { "PRS" }).Check("PRC"));
            linie = Generuj(new DateTime(2025, 6, 1), new DateTime(2025, 6, 30));
            // A period with no documents gives only a blank line and zero totals.
            Assert.Equal(new[] { "", "Razem przychód: 0,000, rozchód: 0,000" }, linie.Skip(4));
        }
    }
}
