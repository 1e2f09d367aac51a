/*
 * Builds one warehouse location from a record the caller has already split, reading each field by
 * its position.
 */
namespace SelroTro.ObiektyDanych
{
    /// <summary>
    /// Lokalizacja (miejsce składowania) w magazynie z obsługą terminali.
    /// </summary>
    public class CLLokalizacjaMagazynowa
    {
        public int LokalizacjaId { get; private set; }
        public int NrMagazynu { get; private set; }
        public string Nazwa { get; private set; }
        public string Opis { get; private set; }
        public bool Komis { get; private set; }
        public bool KomisTemp { get; private set; }

        /// <summary>Rekord lokalizacja_id|nr_magazynu|nazwa|opis|komis|komis_temp.</summary>
        public CLLokalizacjaMagazynowa(string[] pola)
        {
            // pola must hold at least six entries in the order given in the record comment. A
            // malformed number or flag throws, which stops the construction.
            LokalizacjaId = int.Parse(pola[0]);
            NrMagazynu = int.Parse(pola[1]);
            Nazwa = pola[2];
            Opis = pola[3];
            // bool.Parse accepts only "True" or "False" in any letter case, not "T" or "1".
            Komis = bool.Parse(pola[4]);
            KomisTemp = bool.Parse(pola[5]);
        }
    }
}
