/*
 * Per-article record for one warehouse: purchase prices, stock levels and location. All properties
 * have private setters and are assigned by the main constructor. They can be given explicitly,
 * read from a split ZWArtykul.ZaladujDaneMagazynowe record, or zeroed for a given warehouse
 * number. CLArtykul.Utworz uses the string form and stores each result under NrMagazynu.
 */
using System.Globalization;

namespace SelroTro.ObiektyDanych
{
    /// <summary>
    /// Dane artykułu w jednym magazynie: ceny zakupu, stany, lokalizacja.
    /// </summary>
    public partial class CLDaneMagazynowe
    {
        /// <summary>
        /// Mag_id is the record's own id and is 0 in the empty record; NrMagazynu is the warehouse
        /// number that CLArtykul uses as the dictionary key.
        /// </summary>
        public int Mag_id { get; private set; }
        public int NrMagazynu { get; private set; }
        public decimal CenaZakupuFIFO { get; private set; }
        public decimal CenaZakupuOstatnia { get; private set; }
        public decimal CenaZakupuSrednia { get; private set; }
        public decimal StanCalkowity { get; private set; }
        public decimal StanRezerwacji { get; private set; }
        public decimal StanWZ { get; private set; }
        public decimal StanMin { get; private set; }
        public decimal StanMax { get; private set; }
        public string Lokalizacja { get; private set; }

        /// <summary>
        /// The string-array constructor passes pola[0] to pola[10] in this parameter order, so a
        /// record needs at least 11 fields: two integers, eight decimals, then the location.
        /// </summary>
        public CLDaneMagazynowe(int magId, int nrMagazynu, decimal cenaZakupuFifo, decimal cenaZakupuOstatnia, decimal cenaZakupuSrednia,
            decimal stanCalkowity, decimal stanRezerwacji, decimal stanWz, decimal stanMin, decimal stanMax, string lokalizacja)
        {
            Mag_id = magId;
            NrMagazynu = nrMagazynu;
            CenaZakupuFIFO = cenaZakupuFifo;
            CenaZakupuOstatnia = cenaZakupuOstatnia;
            CenaZakupuSrednia = cenaZakupuSrednia;
            StanCalkowity = stanCalkowity;
            StanRezerwacji = stanRezerwacji;
            StanWZ = stanWz;
            StanMin = stanMin;
            StanMax = stanMax;
            Lokalizacja = lokalizacja;
        }

        /// <summary>Rekord ZWArtykul.ZaladujDaneMagazynowe rozdzielony na pola.</summary>
        public CLDaneMagazynowe(string[] pola)
            : this(int.Parse(pola[0]), int.Parse(pola[1]), Liczba(pola[2]), Liczba(pola[3]), Liczba(pola[4]), Liczba(pola[5]),
                  Liczba(pola[6]), Liczba(pola[7]), Liczba(pola[8]), Liczba(pola[9]), pola[10])
        {
        }

        /// <summary>Pusty rekord magazynu o tym numerze.</summary>
        public CLDaneMagazynowe(int nrMagazynu)
            : this(0, nrMagazynu, 0, 0, 0, 0, 0, 0, 0, 0, "")
        {
        }

        /// <summary>
        /// Parses with the invariant culture, matching the record text; empty or non-numeric text
        /// throws FormatException.
        /// </summary>
        static decimal Liczba(string pole)
        {
            return decimal.Parse(pole, CultureInfo.InvariantCulture);
        }
    }
}
