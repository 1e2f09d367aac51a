/*
 * Reads and writes an article's barcodes, additional numbers and supplier-linked numbers. Each
 * read comes back from ZWBaza.Rekordy as '|'-joined text records with invariant-culture numbers.
 * Saving barcodes or additional numbers replaces the whole stored set: one DELETE by art_id, then
 * one INSERT per item, each statement a separate ZWBaza.Wykonaj call on its own connection.
 * Supplier numbers are only appended, with duplicates ignored, or removed per contractor.
 */
using System.Collections.Generic;
using SelroTro.MotoDB.Dtos;
using SelroTro.ObiektyDanych;

namespace SelroTro.Zwrotnica
{
    /// <summary>
    /// Numery artykułu: kody kreskowe, numery dodatkowe, numery u dostawców.
    /// </summary>
    public partial class ZWArtykul
    {
        /// <summary>Rekordy kod|rodzaj|glowny.</summary>
        public string[] ZwrocKodyKreskowe(int artId)
        {
            return ZWBaza.Rekordy("SELECT kod, rodzaj, glowny FROM kody_kreskowe WHERE art_id = @p0 ORDER BY kod", artId);
        }

        public void ZapiszKodyKreskowe(int artId, List<CLKodKreskowy> kody)
        {
            // The list is the complete new set, so an empty list leaves the article with no
            // barcodes.
            ZWBaza.Wykonaj("DELETE FROM kody_kreskowe WHERE art_id = @p0", artId);
            foreach (var kod in kody)
                ZWBaza.Wykonaj("INSERT INTO kody_kreskowe (art_id, kod, rodzaj, glowny) VALUES (@p0, @p1, @p2, @p3)", artId, kod.Kod, kod.Rodzaj, kod.Glowny);
        }

        /// <summary>Rekordy rodzaj|numer.</summary>
        public string[] ZwrocDodatkoweNumery(int artId)
        {
            return ZWBaza.Rekordy("SELECT rodzaj, numer FROM artykuly_numery WHERE art_id = @p0 ORDER BY rodzaj, numer", artId);
        }

        public void ZapiszDodatkoweNumery(int artId, Dictionary<CLArtykul.RodzajNumeru, List<string>> numery)
        {
            ZWBaza.Wykonaj("DELETE FROM artykuly_numery WHERE art_id = @p0", artId);
            // Each kind is stored under its enum member name from ToString(). ON CONFLICT DO
            // NOTHING skips any row hitting a uniqueness constraint instead of stopping the loop
            // with an exception.
            foreach (var rodzaj in numery)
                foreach (string numer in rodzaj.Value)
                    ZWBaza.Wykonaj("INSERT INTO artykuly_numery (art_id, rodzaj, numer) VALUES (@p0, @p1, @p2) ON CONFLICT DO NOTHING",
                        artId, rodzaj.Key.ToString(), numer);
        }

        /// <summary>Rekordy kontr_id|skrot|numer.</summary>
        public string[] ZwrocNumeryPowiazaneDostawcy(int artId)
        {
            // The inner JOIN drops numbers whose kontr_id has no row in kontrahenci.
            return ZWBaza.Rekordy("SELECT n.kontr_id, k.skrot, n.numer FROM artykuly_numery_dostawcow n JOIN kontrahenci k USING (kontr_id) " +
                "WHERE n.art_id = @p0 ORDER BY k.skrot, n.numer", artId);
        }

        /// <summary>Dopisuje numery, których artykuł jeszcze nie ma.</summary>
        public void ZapiszNumeryPowiazaneDostawcy(int artId, List<ArtykulNumerDostawcyDto> numery)
        {
            // Nothing is deleted first, and an empty list writes nothing.
            foreach (var numer in numery)
                ZWBaza.Wykonaj("INSERT INTO artykuly_numery_dostawcow (art_id, kontr_id, numer) VALUES (@p0, @p1, @p2) ON CONFLICT DO NOTHING",
                    artId, numer.KontrId, numer.Numer);
        }

        /// <summary>Usuwa wszystkie numery artykułu u tego dostawcy.</summary>
        public void UsunNumeryPowiazaneDostawcy(int artId, int kontrId)
        {
            ZWBaza.Wykonaj("DELETE FROM artykuly_numery_dostawcow WHERE art_id = @p0 AND kontr_id = @p1", artId, kontrId);
        }

        /// <summary>Rekordy kontr_id|skrot wszystkich kontrahentów (dostawców).</summary>
        public string[] ZwrocDostawcow()
        {
            // There is no WHERE clause, so every kontrahenci row comes back, sorted by skrot.
            return ZWBaza.Rekordy("SELECT kontr_id, skrot FROM kontrahenci ORDER BY skrot");
        }
    }
}
