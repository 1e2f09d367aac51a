using Npgsql;

namespace SelroTro.Zwrotnica
{
    /// <summary>
    /// Akcje okna artykułów: usunięcie artykułu, zmiana ceny detalicznej, stany w magazynach filii.
    /// </summary>
    public partial class ZWArtykul
    {
        /// <summary>Usuwa artykuł; false, gdy nie można, bo wskazują go dokumenty.</summary>
        public bool UsunArtykul(int artId)
        {
            try
            {
                ZWBaza.Wykonaj("DELETE FROM artykuly WHERE art_id = @p0", artId);
                return true;
            }
            catch (PostgresException e) when (e.SqlState == PostgresErrorCodes.ForeignKeyViolation)
            {
                return false;
            }
        }

        /// <summary>Zapisuje cenę detaliczną netto w PLN.</summary>
        public void ZapiszCeneDetaliczna(int artId, decimal cenaPln)
        {
            ZWBaza.Wykonaj("UPDATE artykuly SET cena_detaliczna = @p1 WHERE art_id = @p0", artId, cenaPln);
        }

        /// <summary>
        /// Rekordy filia|magazyn|stan całkowity|stan rezerwacji|stan dostępny artykułu w każdym magazynie
        /// każdej filii (zero, gdy artykułu tam nie ma), liczby w bieżącej kulturze (do pokazania).
        /// </summary>
        public string[] ZwrocStanyWFiliach(int artId)
        {
            return ZWBaza.RekordyWBiezacejKulturze("SELECT f.nazwa, m.nr_magazynu || ' ' || m.nazwa, coalesce(am.stan_calkowity, 0.000), " +
                "coalesce(am.stan_rezerwacji, 0.000), coalesce(am.stan_calkowity - am.stan_rezerwacji, 0.000) FROM magazyny m " +
                "JOIN filie f ON f.filia_id = m.filia_id LEFT JOIN artykuly_magazyny am ON am.nr_magazynu = m.nr_magazynu AND am.art_id = @p0 " +
                "ORDER BY f.filia_id, m.nr_magazynu", artId);
        }
    }
}
