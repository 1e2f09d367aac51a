using System;
using System.IO;

namespace SelroTro.UslugiZewnetrzne
{
    /// <summary>
    /// Zastępnik usługi on-line dostawcy (jego serwera tu nie ma): na pytanie o numer artykułu
    /// odpowiada stanem i ceną z pliku oferty dostawcy stubs/DostawcaOnLine/SKRÓT.csv (skrót
    /// kontrahenta-dostawcy; wiersze numer;stan;cena netto;waluta), kopiowanego obok programu.
    /// </summary>
    public class SerwisDostawcyOnLine
    {
        readonly string plikOferty;

        public SerwisDostawcyOnLine(string skrotDostawcy)
        {
            plikOferty = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "stubs", "DostawcaOnLine", skrotDostawcy + ".csv");
        }

        /// <summary>Odpowiedź stan|cena|waluta; null, gdy numeru nie ma w ofercie. Brak pliku: wyjątek jak brak połączenia.</summary>
        public string ZapytajOStanICene(string numer)
        {
            if (!File.Exists(plikOferty))
                throw new IOException("Brak połączenia z serwisem dostawcy");
            foreach (string wiersz in File.ReadAllLines(plikOferty))
            {
                string[] pola = wiersz.Split(';');
                if (pola.Length == 4 && string.Equals(pola[0].Trim(), numer.Trim(), StringComparison.OrdinalIgnoreCase))
                    return pola[1] + "|" + pola[2] + "|" + pola[3];
            }
            return null;
        }
    }
}
