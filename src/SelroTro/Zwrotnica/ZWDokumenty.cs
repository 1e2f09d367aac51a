using System;

namespace SelroTro.Zwrotnica
{
    /// <summary>
    /// Dokumenty (wystawia je inny moduł pakietu): obroty artykułu.
    /// </summary>
    public class ZWDokumenty
    {
        /// <summary>
        /// Rekordy numer|rodzaj|data|kontrahent|przychód|rozchód|wartość zakupu|wartość sprzedaży: dokumenty magazynu
        /// z datą od-do (włącznie), pozycje artykułu zsumowane na dokument, najstarsze najpierw.
        /// </summary>
        public string[] ZwrocObrotyArtykulu(int artId, int nrMagazynu, DateTime od, DateTime @do)
        {
            return ZWBaza.Rekordy("SELECT d.numer, d.rodzaj, d.data, coalesce(k.skrot, ''), sum(p.ilosc_przychod), sum(p.ilosc_rozchod), " +
                "sum(p.wartosc_zakupu), sum(p.wartosc_sprzedazy) FROM dokumenty d JOIN dokumenty_pozycje p ON p.dok_id = d.dok_id " +
                "LEFT JOIN kontrahenci k ON k.kontr_id = d.kontr_id " +
                "WHERE p.art_id = @p0 AND d.nr_magazynu = @p1 AND d.data BETWEEN @p2 AND @p3 " +
                "GROUP BY d.dok_id, k.skrot ORDER BY d.data, d.dok_id", artId, nrMagazynu, od, @do);
        }
    }
}
