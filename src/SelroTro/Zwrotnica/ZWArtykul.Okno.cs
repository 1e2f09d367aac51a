using System.Collections.Generic;
using System.Linq;

namespace SelroTro.Zwrotnica
{
    /// <summary>
    /// Okno artykułu: pola artykułu, zapis nowego i zmienionego artykułu, słowniki okna.
    /// </summary>
    public partial class ZWArtykul
    {
        /// <summary>Wartości podanych kolumn artykułu, w ich kolejności (DBNull jako null).</summary>
        public object[] ZwrocPolaArtykulu(int artId, string[] kolumny)
        {
            return ZWBaza.Wiersze("SELECT " + string.Join(", ", kolumny) + " FROM artykuly WHERE art_id = @p0", artId)[0];
        }

        /// <summary>Nowy wiersz artykułu z kolumn pola, razem z jego wierszami w każdym magazynie; zwraca jego art_id.</summary>
        public int DodajArtykul(Dictionary<string, object> pola)
        {
            string parametry = string.Join(", ", pola.Keys.Select((k, i) => "@p" + i));
            return (int)ZWBaza.Wartosc("WITH a AS (INSERT INTO artykuly (" + string.Join(", ", pola.Keys) + ") VALUES (" + parametry +
                ") RETURNING art_id), m AS (INSERT INTO artykuly_magazyny (art_id, nr_magazynu) SELECT art_id, nr_magazynu FROM a, magazyny) " +
                "SELECT art_id FROM a", pola.Values.ToArray());
        }

        public void AktualizujArtykul(int artId, Dictionary<string, object> pola)
        {
            string zmiany = string.Join(", ", pola.Keys.Select((k, i) => k + " = @p" + i));
            ZWBaza.Wykonaj("UPDATE artykuly SET " + zmiany + " WHERE art_id = @p" + pola.Count, pola.Values.Concat(new object[] { artId }).ToArray());
        }

        /// <summary>Czy inny artykuł niż pomijanyArtId ma ten prefiks i indeks.</summary>
        public bool CzyIstniejeArtykul(string prefiks, string indeks, int pomijanyArtId)
        {
            return (bool)ZWBaza.Wartosc("SELECT EXISTS (SELECT 1 FROM artykuly WHERE prefiks = @p0 AND indeks = @p1 AND art_id <> @p2)",
                prefiks, indeks, pomijanyArtId);
        }

        /// <summary>
        /// Zamienniki artykułu zrodloArtId dla artykułu celArtId: jego własne i dwukierunkowe, w których
        /// on jest zamiennikiem.
        /// </summary>
        public void KopiujZamienniki(int zrodloArtId, int celArtId)
        {
            ZWBaza.Wykonaj("INSERT INTO zamienniki (art_id, art_id_zam, typ, rodzaj, priorytet) SELECT @p1, art_id_zam, typ, rodzaj, priorytet FROM zamienniki " +
                "WHERE art_id = @p0 AND art_id_zam <> @p1 UNION SELECT art_id, @p1, typ, rodzaj, priorytet FROM zamienniki " +
                "WHERE art_id_zam = @p0 AND typ = 'D' AND art_id <> @p1 ON CONFLICT DO NOTHING", zrodloArtId, celArtId);
        }

        public bool CzyBlokadaInwentaryzacji(int artId, int nrMagazynu)
        {
            return (bool)ZWBaza.Wartosc("SELECT EXISTS (SELECT 1 FROM artykuly_magazyny WHERE art_id = @p0 AND nr_magazynu = @p1 AND inwentaryzacja)",
                artId, nrMagazynu);
        }

        /// <summary>Cena specjalna kontrahenta (PLN netto), 0 gdy jej nie ma.</summary>
        public decimal ZwrocCeneSpecjalna(int artId, int kontrId)
        {
            return (decimal)(ZWBaza.Wartosc("SELECT cena FROM ceny_specjalne WHERE art_id = @p0 AND kontr_id = @p1", artId, kontrId) ?? 0m);
        }

        /// <summary>Ustawia cenę specjalną kontrahenta; 0 ją usuwa.</summary>
        public void ZapiszCeneSpecjalna(int artId, int kontrId, decimal cena)
        {
            if (cena == 0)
                ZWBaza.Wykonaj("DELETE FROM ceny_specjalne WHERE art_id = @p0 AND kontr_id = @p1", artId, kontrId);
            else
                ZWBaza.Wykonaj("INSERT INTO ceny_specjalne (kontr_id, art_id, cena) VALUES (@p1, @p0, @p2) " +
                    "ON CONFLICT (kontr_id, art_id) DO UPDATE SET cena = EXCLUDED.cena", artId, kontrId, cena);
        }

        /// <summary>Rekordy prefiks|nazwa.</summary>
        public string[] ZwrocPrefiksy()
        {
            return ZWBaza.Rekordy("SELECT prefiks, nazwa FROM prefiksy ORDER BY prefiks");
        }

        public string[] ZwrocJednostkiMiary()
        {
            return ZWBaza.Rekordy("SELECT jm FROM jednostki_miary ORDER BY jm");
        }

        /// <summary>Rekordy uzyt_id|nazwa.</summary>
        public string[] ZwrocUzytkownikow()
        {
            return ZWBaza.Rekordy("SELECT uzyt_id, nazwa FROM uzytkownicy ORDER BY nazwa");
        }

        /// <summary>Rekordy kod|opis.</summary>
        public string[] ZwrocKodyGtu()
        {
            return ZWBaza.Rekordy("SELECT kod, opis FROM kody_gtu ORDER BY kod");
        }
    }
}
