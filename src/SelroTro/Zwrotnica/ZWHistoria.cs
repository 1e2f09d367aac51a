/*
 * Reads location-move history, per-location stock-change history and the generic change log,
 * newest first, with ties on data broken by descending id. The two location queries share the same
 * leading columns and joins. They map ZWBaza.Wiersze rows by position into row objects, so the
 * column order in the SQL and the w[] indexes must change together. Nullable text is coalesced to
 * '' in SQL, while the DateTime and decimal casts need non-null values.
 */
using System;
using System.Collections.Generic;
using SelroTro.ObiektyDanych;

namespace SelroTro.Zwrotnica
{
    /// <summary>
    /// Historia: przeniesienia artykułu między lokalizacjami, zmiany stanów w lokalizacjach,
    /// dziennik zmian rekordów.
    /// </summary>
    public class ZWHistoria
    {
        /// <summary>
        /// Yields w[0] and w[1]: prefiks and indeks joined by a space (AB and 123 give "AB 123"),
        /// then the user name. The trailing comma lets the next column follow directly.
        /// </summary>
        const string ArtykulIUzytkownik = "a.prefiks || ' ' || a.indeks, u.nazwa, ";
        /// <summary>
        /// These are inner joins, so a history row whose mag_id, article or user is missing is left
        /// out.
        /// </summary>
        const string Zlaczenia = "JOIN artykuly_magazyny m ON m.mag_id = h.mag_id JOIN artykuly a ON a.art_id = m.art_id " +
            "JOIN uzytkownicy u ON u.uzyt_id = h.uzyt_id ";

        /// <summary>Przeniesienia artykułu we wszystkich magazynach, od najnowszego.</summary>
        public IEnumerable<ArticleLocationHistoryRow> ListOfArticleHistory(int artId)
        {
            // The previous location is LEFT JOINed because DodajLokalizacjaDoArtykulu writes only
            // nowa_lokalizacja_id, which gives an empty name for a first assignment.
            return ZWBaza.Wiersze("SELECT " + ArtykulIUzytkownik + "COALESCE(lp.nazwa, ''), COALESCE(ln.nazwa, ''), h.data " +
                "FROM historia_lokalizacji h " + Zlaczenia +
                "LEFT JOIN lokalizacje_magazynowe lp ON lp.lokalizacja_id = h.poprzednia_lokalizacja_id " +
                "LEFT JOIN lokalizacje_magazynowe ln ON ln.lokalizacja_id = h.nowa_lokalizacja_id " +
                "WHERE m.art_id = @p0 ORDER BY h.data DESC, h.id DESC", artId)
                .ConvertAll(w => new ArticleLocationHistoryRow
                {
                    PrefiksIndeks = (string)w[0],
                    UzytkownikNazwa = (string)w[1],
                    NazwaPoprzedniejLokalizacji = (string)w[2],
                    NazwaNowejLokalizacji = (string)w[3],
                    DataWpisu = (DateTime)w[4]
                });
        }

        /// <summary>Zmiany stanu artykułu w lokalizacjach magazynu o numerze nrMagazynu, od najnowszej.</summary>
        public IEnumerable<ArticleCountHistoryRow> ListOfArticleCountHistory(int artId, int nrMagazynu)
        {
            return ZWBaza.Wiersze("SELECT " + ArtykulIUzytkownik + "l.nazwa, h.poprzednia_ilosc, h.nowa_ilosc, h.data " +
                "FROM historia_stanow_lokalizacji h " + Zlaczenia +
                "JOIN lokalizacje_magazynowe l ON l.lokalizacja_id = h.lokalizacja_id " +
                "WHERE m.art_id = @p0 AND m.nr_magazynu = @p1 ORDER BY h.data DESC, h.id DESC", artId, nrMagazynu)
                .ConvertAll(w => new ArticleCountHistoryRow
                {
                    PrefiksIndeks = (string)w[0],
                    UzytkownikNazwa = (string)w[1],
                    NazwaLokalizacji = (string)w[2],
                    PoprzedniaIlosc = (decimal)w[3],
                    NowaIlosc = (decimal)w[4],
                    DataWpisu = (DateTime)w[5]
                });
        }

        /// <summary>Wiersze dziennika zmian rekordu: data, użytkownik, pole, stara i nowa wartość, od najnowszego.</summary>
        public List<object[]> ZwrocDziennikZmian(string tabela, int rekordId)
        {
            // Matches tabela as text, such as 'MAGAZYN' with rekord_id = mag_id, as written by
            // ZWMagazyn.AktualizujDaneMagazynowe.
            return ZWBaza.Wiersze("SELECT d.data, u.nazwa, d.pole, d.stara_wartosc, d.nowa_wartosc FROM dziennik_zmian d " +
                "JOIN uzytkownicy u USING (uzyt_id) WHERE d.tabela = @p0 AND d.rekord_id = @p1 ORDER BY d.data DESC, d.id DESC",
                tabela, rekordId);
        }
    }
}
