/*
 * Reads warehouse and branch records through ZWBaza.Rekordy: a single warehouse by its number, the
 * warehouses of one branch in number order, and every branch in id order. The SELECT prefix in
 * Pola is shared by the two warehouse queries.
 */
namespace SelroTro.Zwrotnica
{
    /// <summary>
    /// Magazyny filii (słownik magazynów).
    /// </summary>
    public class ZWMagazyny
    {
        /// <summary>
        /// The trailing space lets a WHERE clause be appended directly; the records list the
        /// columns in this order: number, name, branch id.
        /// </summary>
        const string Pola = "SELECT nr_magazynu, nazwa, filia_id FROM magazyny ";

        public string ZwrocMagazyn(int nrMagazynu)
        {
            // Takes the first record without checking the count, so the caller must pass a
            // warehouse number that exists.
            return ZWBaza.Rekordy(Pola + "WHERE nr_magazynu = @p0", nrMagazynu)[0];
        }

        public string[] ZwrocMagazynyFilii(int filiaId)
        {
            return ZWBaza.Rekordy(Pola + "WHERE filia_id = @p0 ORDER BY nr_magazynu", filiaId);
        }

        /// <summary>Rekordy filia_id|nazwa.</summary>
        public string[] ZwrocFilie()
        {
            return ZWBaza.Rekordy("SELECT filia_id, nazwa FROM filie ORDER BY filia_id");
        }
    }
}
