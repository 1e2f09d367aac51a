/*
 * Loads small lookup tables (VAT rates, currency names, discount groups) into dictionaries keyed
 * by their integer number, and also returns discount groups with their parent as raw records. Row
 * reading goes through ZWBaza.Wiersze, and the integer-to-name maps share the Nazwy helper.
 */
using System.Collections.Generic;

namespace SelroTro.Zwrotnica
{
    /// <summary>
    /// Słowniki: stawki VAT, waluty, grupy rabatowe.
    /// </summary>
    public class ZWSlowniki
    {
        public Dictionary<int, decimal> ZwrocStawkiVat()
        {
            var wynik = new Dictionary<int, decimal>();
            foreach (var w in ZWBaza.Wiersze("SELECT nr_stawki, wartosc FROM stawki_vat"))
                wynik[(int)w[0]] = (decimal)w[1];
            return wynik;
        }

        public Dictionary<int, string> ZwrocNazwyWalut()
        {
            return Nazwy("SELECT nr_waluty, nazwa FROM waluty ORDER BY nr_waluty");
        }

        public Dictionary<int, string> ZwrocGrupyRabatowe()
        {
            return Nazwy("SELECT nr_grupy, nazwa FROM grupy_rabatowe ORDER BY nr_grupy");
        }

        /// <summary>Grupy rabatowe jako rekordy "nr_grupy|nr grupy nadrzędnej (pusty bez niej)|nazwa", według nazwy.</summary>
        public string[] ZwrocGrupyRabatoweZNadrzednymi()
        {
            // Sorting by name, with the number as tie-breaker, gives groups with equal names a
            // fixed order.
            return ZWBaza.Rekordy("SELECT nr_grupy, nadrzedna, nazwa FROM grupy_rabatowe ORDER BY nazwa, nr_grupy");
        }

        /// <summary>
        /// Shared by the currency and discount-group maps: column 0 becomes the int key and column
        /// 1 the string name. The ORDER BY in the query only decides which row wins when a key
        /// repeats.
        /// </summary>
        static Dictionary<int, string> Nazwy(string sql)
        {
            var wynik = new Dictionary<int, string>();
            foreach (var w in ZWBaza.Wiersze(sql))
                wynik[(int)w[0]] = (string)w[1];
            return wynik;
        }
    }
}
