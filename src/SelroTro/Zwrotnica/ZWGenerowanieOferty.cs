using System.Collections.Generic;

namespace SelroTro.Zwrotnica
{
    /// <summary>
    /// Oferta cenowa kontrahenta do eksportu skróconego: rekordy
    /// prefiks|indeks|nazwa|cena netto|cena detaliczna netto[|stan]. Ceny (w bazie PLN netto)
    /// przeliczone kursem wybranej waluty; liczby z przecinkiem, jak czyta je polski arkusz.
    /// Parametry: @p0 kontrahent, @p1 waluta, @p2 prefiksy, @p3 tylko oferowane, @p4 tylko niezerowe.
    /// </summary>
    public class ZWGenerowanieOferty
    {
        /// <summary>
        /// Cena detaliczna po rabacie kontrahenta dla grupy rabatowej artykułu; stan wybranego magazynu.
        /// </summary>
        public IEnumerable<string> DajOferteCenyExportSkr(int kontrId, string waluta, string[] prefiksy, bool oferowane, int nrMagazynu, bool niezerowe, bool stanMp)
        {
            string stan = "COALESCE(m.stan_calkowity, 0)";
            return ZWBaza.Rekordy(Kolumny("a.cena_detaliczna * (1 - COALESCE(r.rabat, 0) / 100)", stanMp ? stan : null)
                + " LEFT JOIN rabaty_kontrahentow r ON r.kontr_id = @p0 AND r.nr_grupy = a.grupa_rabatowa"
                + " LEFT JOIN artykuly_magazyny m ON m.art_id = a.art_id AND m.nr_magazynu = @p5"
                + Warunki(stan), kontrId, waluta, prefiksy, oferowane, niezerowe, nrMagazynu);
        }

        /// <summary>
        /// Tylko artykuły z ceną specjalną kontrahenta; stan wszystkich magazynów.
        /// </summary>
        public IEnumerable<string> DajOferteCenySpecjalneExportSkr(int kontrId, string waluta, string[] prefiksy, bool oferowane, bool niezerowe, bool stanMp)
        {
            string stan = "(SELECT COALESCE(sum(m.stan_calkowity), 0) FROM artykuly_magazyny m WHERE m.art_id = a.art_id)";
            return ZWBaza.Rekordy(Kolumny("c.cena", stanMp ? stan : null)
                + " JOIN ceny_specjalne c ON c.kontr_id = @p0 AND c.art_id = a.art_id"
                + Warunki(stan), kontrId, waluta, prefiksy, oferowane, niezerowe);
        }

        static string Kolumny(string cena, string stan)
        {
            return "SELECT a.prefiks, a.indeks, a.nazwa, " + Cena(cena) + ", " + Cena("a.cena_detaliczna")
                + (stan == null ? "" : ", replace(trim_scale(" + stan + ")::text, '.', ',')")
                + " FROM artykuly a JOIN waluty w ON w.nazwa = @p1";
        }

        static string Cena(string cena)
        {
            return "replace(round(" + cena + " / w.kurs, 2)::text, '.', ',')";
        }

        static string Warunki(string stan)
        {
            return " WHERE a.prefiks = ANY(@p2) AND a.aktywny AND (NOT @p3 OR a.oferowany) AND (NOT @p4 OR " + stan + " > 0)"
                + " ORDER BY a.prefiks, a.indeks";
        }
    }
}
