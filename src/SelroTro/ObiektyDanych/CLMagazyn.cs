/*
 * Warehouse with a number and a name. It is loaded by number from the data layer, or built from a
 * record fetched in bulk.
 */
using SelroTro.Zwrotnica;

namespace SelroTro.ObiektyDanych
{
    /// <summary>
    /// Magazyn filii.
    /// </summary>
    public class CLMagazyn
    {
        public int NrMagazynu { get; private set; }
        public string Nazwa { get; private set; }

        /// <summary>
        /// Fetches a single record and splits it on '|', then hands the parts to the array
        /// constructor.
        /// </summary>
        public CLMagazyn(int nrMagazynu)
            : this(new ZWMagazyny().ZwrocMagazyn(nrMagazynu).Split('|'))
        {
        }

        /// <summary>Rekord nr_magazynu|nazwa|filia_id.</summary>
        internal CLMagazyn(string[] pola)
        {
            NrMagazynu = int.Parse(pola[0]);
            // The third field, filia_id, is not stored.
            Nazwa = pola[1];
        }
    }
}
