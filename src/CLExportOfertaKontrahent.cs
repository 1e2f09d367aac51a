using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using SelroTro.Ogolne;
using SelroTro.Zwrotnica;

namespace SelroTro.Artykuly
{
    public class CLExportOfertaKontrahent : CLExportFile
    {
        /// <summary>
        /// Konstruktor eksportu oferty kontrahenta do pliku CSV.
        /// </summary>
        /// <param name="sciezka">Ścieżka zapisu pliku</param>
        public CLExportOfertaKontrahent(string sciezka)
            : base(sciezka)
        { }
        /// <summary>
        /// Metoda wywołująca metody pobierające listę artykułów dla wskazanego kontrahenta z jego pobraniem. I zapisująca ją do wskazanego pliku.
        /// </summary>
        /// <param name="idKontrahenta">Id kontrahenta podającego</param>
        /// <param name="nr_magazynu">Nr magazynu kontrahenta podającego</param>
        /// <param name="bWorker">BackgroundWorker</param>
        /// <param name="e">DoWorkEventArgs zdarzenia</param>
        public void GenerujArtykulyExportSkr(int idKontrahenta, int nr_magazynu, string[] arrayPrefiksow, bool oferowane, bool niezerowe, string waluta, string kontrahentNazwa, string sciezka, bool czyCenySpecjalne, bool czyStanMp, BackgroundWorker bWorker, DoWorkEventArgs e)
        {
            ZWGenerowanieOferty bLZestawienie = new ZWGenerowanieOferty();
            Powiadomienie("Pobieranie listy artykułów");
            List<string> lArtykuly = new List<string>();
            // Each prefix is fetched in its own call, so the output keeps prefix order and
            // progress is reported after each one. A prefix that returns nothing still gets a
            // "Pobrano prefiks" message.
            foreach (string prefix in arrayPrefiksow)
            {
                if (czyCenySpecjalne)
                {
                    lArtykuly.AddRange(bLZestawienie.DajOferteCenySpecjalneExportSkr(idKontrahenta, waluta, new string[] { prefix }, oferowane, niezerowe, czyStanMp));
                }
                else
                {
                    lArtykuly.AddRange(bLZestawienie.DajOferteCenyExportSkr(idKontrahenta, waluta, new string[] { prefix }, oferowane, nr_magazynu, niezerowe, czyStanMp));
                }
                Powiadomienie("Pobrano prefiks: " + prefix);
            }
            // When no prefix returns data, no file is created and e.Cancel stays false. The caller
            // sees a normal completion.
            if (lArtykuly.Count == 0)
            {
                Powiadomienie("Brak danych ofertowych");
                return;
            }
            if (CzyPrzerwac(bWorker, e)) return;
            Powiadomienie("Lista artykułów została pobrana");

            // Przerywane wywoływanie do pobierania listy aryukułów
            if (CzyPrzerwac(bWorker, e)) return;
            // FileMode.Create truncates any existing file at this path. From here on there is no
            // cancellation check, so once writing starts it always runs to the end.
            FileStream strumien = new FileStream(sciezka, FileMode.Create);
            StreamWriter sr = new StreamWriter(strumien, Encoding.GetEncoding("UTF-8"));
            StringBuilder sb = new StringBuilder();
            Powiadomienie("Początek generowania pliku csv");
            // DateTime.Now.Date still carries a midnight time when turned into text, formatted by
            // the current culture.
            string naglowekEksportu = "Eksport cennika: " + DateTime.Now.Date;
            string wierszKontrahenta = "Kontrahent: " + kontrahentNazwa;
            string naglowki = ";Prefiks;Indeks;Nazwa;Cena netto;Cena detaliczna netto;Kontrahent";
            // The header only gains this column when the rows below also get tab[5], which keeps
            // the column counts equal.
            if (czyStanMp) naglowki += ";Stan MP";
            sr.WriteLine(naglowekEksportu);
            sr.WriteLine(wierszKontrahenta);
            sr.WriteLine(naglowki);
            sr.WriteLine();
            foreach (string dane in lArtykuly)
            {
                // Each record is pipe-separated: prefix, index, name, net price, retail net price,
                // and the stock field at index 5 only when czyStanMp is set. A record with fewer
                // fields throws IndexOutOfRangeException partway through, after the file was
                // already created and the header written.
                string[] tab = dane.Split('|');
                // The leading ";" leaves the first column empty so every row lines up with the
                // header, which also starts with ";". The text fields are quoted, while the two
                // price fields stay unquoted so spreadsheets read them as numbers.
                sb.Append(";\"");
                sb.Append(FormatCSV(tab[0]));
                sb.Append("\";\"");
                sb.Append(FormatCSV(tab[1]));
                sb.Append("\";\"");
                sb.Append(FormatCSV(tab[2]));
                sb.Append("\";");
                sb.Append(FormatCSV(tab[3]));
                sb.Append(";");
                sb.Append(FormatCSV(tab[4]));
                sb.Append(";\"");
                sb.Append(FormatCSV(kontrahentNazwa) + "\"");
                if (czyStanMp)
                {
                    sb.Append(";");
                    sb.Append(FormatCSV(tab[5]));
                }
                sb.Append(Environment.NewLine);
            }
            sr.Write(sb.ToString());
            sr.Close();
            strumien.Close();
        }

        /// <summary>
        /// Metoda sprawdza czy podczas procesu generowania pliku csv nie nastąpiło zdarzenie wymagające przerwania wykonywania tego procesu
        /// </summary>
        /// <param name="bWorker">BackgroundWorker</param>
        /// <param name="e">DoWorkEventArgs zdarzenia</param>
        /// <returns>WARTOŚĆ logiczną true jeżeliby ma być przerwane wykonywanie procesu lub false jeżeli wykonywanie ma być kontynuowane</returns>
        public bool CzyPrzerwac(BackgroundWorker bWorker, DoWorkEventArgs e)
        {
            // Setting e.Cancel tells the BackgroundWorker that the work ended through
            // cancellation.
            if (bWorker.CancellationPending)
            {
                e.Cancel = true;
                return true;
            }
            return false;
        }
    }
}
