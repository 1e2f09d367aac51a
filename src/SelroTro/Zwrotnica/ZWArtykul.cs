using System.Globalization;

namespace SelroTro.Zwrotnica
{
    /// <summary>
    /// Artykuły w bazie: odczyt i zapis artykułu, jego dane magazynowe.
    /// </summary>
    public partial class ZWArtykul
    {
        internal const string PolaArtykulu = "a.art_id, a.prefiks, a.indeks, a.nazwa, a.rodzaj, a.jm, a.nr_stawki_vat, a.cena_detaliczna, " +
            "a.cena_bazowa, a.grupa_rabatowa, a.rabat, a.art_katalog_id, a.aktywny, a.nowosc";

        /// <summary>Rekord artykułu (pola jak PolaArtykulu), null gdy go nie ma.</summary>
        public string ZwrocArtykul(int artId)
        {
            var rekordy = ZWBaza.Rekordy("SELECT " + PolaArtykulu + " FROM artykuly a WHERE a.art_id = @p0", artId);
            return rekordy.Length == 0 ? null : rekordy[0];
        }

        /// <summary>Artykuł po prefiksie i indeksie, podanych razem ze spacją lub bez.</summary>
        public string ZwrocArtykul(string prefiksIndeks)
        {
            var rekordy = ZWBaza.Rekordy("SELECT " + PolaArtykulu + " FROM artykuly a " +
                "WHERE a.prefiks || ' ' || a.indeks = @p0 OR a.prefiks || a.indeks = @p0 ORDER BY a.art_id LIMIT 1", prefiksIndeks);
            return rekordy.Length == 0 ? null : rekordy[0];
        }

        /// <summary>
        /// Lokalizacja artykułu w magazynie m (artykuly_magazyny): w magazynie z obsługą terminali nazwa jego domyślnej
        /// lokalizacji magazynowej, w innym lokalizacja wpisana w danych magazynowych.
        /// </summary>
        internal const string Lokalizacja = "COALESCE(CASE WHEN (SELECT g.obsluga_terminali FROM magazyny g WHERE g.nr_magazynu = m.nr_magazynu) " +
            "THEN (SELECT l.nazwa FROM artykuly_lokalizacje al JOIN lokalizacje_magazynowe l USING (lokalizacja_id) WHERE al.mag_id = m.mag_id AND al.domyslna) " +
            "ELSE m.lokalizacja END, '')";

        /// <summary>
        /// Rekordy mag_id|nr_magazynu|cena FIFO|cena ostatnia|cena średnia|stan całkowity|stan rezerwacji|
        /// stan WZ|stan min|stan max|lokalizacja (jak Lokalizacja) danych artykułu w każdym magazynie.
        /// </summary>
        public string[] ZaladujDaneMagazynowe(int artId)
        {
            return ZWBaza.Rekordy("SELECT mag_id, nr_magazynu, cena_zakupu_fifo, cena_zakupu_ostatnia, cena_zakupu_srednia, " +
                "stan_calkowity, stan_rezerwacji, stan_wz, stan_minimalny, stan_maksymalny, " + Lokalizacja + " FROM artykuly_magazyny m " +
                "WHERE art_id = @p0 ORDER BY nr_magazynu", artId);
        }

        public decimal ZwrocKursWaluty(int waluta)
        {
            return System.Convert.ToDecimal(ZWBaza.Wartosc("SELECT kurs FROM waluty WHERE nr_waluty = @p0", waluta) ?? 1m, CultureInfo.InvariantCulture);
        }
    }
}
