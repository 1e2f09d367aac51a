using System.Collections.Generic;
using Npgsql;

namespace SelroTro.Zwrotnica
{
    /// <summary>
    /// Dane artykułu w magazynie: zmiany z dziennikiem zmian, lokalizacje magazynowe artykułu
    /// z historią przeniesień i zmian stanu, lokalizacje magazynu i prawa do magazynów.
    /// </summary>
    public class ZWMagazyn
    {
        /// <summary>
        /// Wpisy "kolumna = nowa|stara": część przed '|' (poza apostrofami) to gotowy fragment SET,
        /// stosowany do wiersza mag_id tak, jak podany; każda zmiana trafia do dziennika zmian
        /// (tabela MAGAZYN) ze starą i nową wartością, użytkownikiem i czasem. 'b' przy błędzie.
        /// </summary>
        public char AktualizujDaneMagazynowe(List<string> zmiany, int magId, int uzytId)
        {
            var ustaw = new List<string>();
            var wartosci = new List<string>();
            var parametry = new List<object> { magId, uzytId };
            foreach (string zmiana in zmiany)
            {
                int separator = Separator(zmiana);
                string fragment = zmiana.Substring(0, separator);
                int rowne = fragment.IndexOf('=');
                string nowa = fragment.Substring(rowne + 1).Trim();
                if (nowa.StartsWith("'"))
                    nowa = nowa.Substring(1, nowa.Length - 2).Replace("''", "'");
                ustaw.Add(fragment);
                wartosci.Add(string.Format("(@p{0}, @p{1}, @p{2})", parametry.Count, parametry.Count + 1, parametry.Count + 2));
                parametry.AddRange(new object[] { fragment.Substring(0, rowne).Trim(), zmiana.Substring(separator + 1), nowa });
            }
            try
            {
                int zapisane = ZWBaza.Wykonaj("WITH z AS (UPDATE artykuly_magazyny SET " + string.Join(", ", ustaw) +
                    " WHERE mag_id = @p0 RETURNING mag_id) " +
                    "INSERT INTO dziennik_zmian (tabela, rekord_id, pole, stara_wartosc, nowa_wartosc, uzyt_id) " +
                    "SELECT 'MAGAZYN', z.mag_id, v.pole, v.stara, v.nowa, @p1 FROM z, (VALUES " + string.Join(", ", wartosci) +
                    ") AS v (pole, stara, nowa)", parametry.ToArray());
                return zapisane == 0 ? 'b' : 't';
            }
            catch (NpgsqlException)
            {
                return 'b';
            }
        }

        /// <summary>Pozycja pierwszego '|' poza tekstem w apostrofach.</summary>
        static int Separator(string zmiana)
        {
            bool wTekscie = false;
            for (int i = 0; i < zmiana.Length; i++)
            {
                if (zmiana[i] == '\'')
                    wTekscie = !wTekscie;
                else if (zmiana[i] == '|' && !wTekscie)
                    return i;
            }
            return zmiana.Length;
        }

        /// <summary>
        /// Rekordy id|nazwa|opis|kolejność|stan|komis T/N|domyślna T/N lokalizacji artykułu; stan w formacie
        /// bieżącej kultury, bo tak go czyta FmDaneMagazynowe.
        /// </summary>
        public string[] ZwrocLokalizacjeArtykulu(int magId)
        {
            return ZWBaza.RekordyWBiezacejKulturze("SELECT l.lokalizacja_id, l.nazwa, l.opis, l.kolejnosc, al.stan, " +
                "CASE WHEN l.komis THEN 'T' ELSE 'N' END, CASE WHEN al.domyslna THEN 'T' ELSE 'N' END " +
                "FROM artykuly_lokalizacje al JOIN lokalizacje_magazynowe l USING (lokalizacja_id) " +
                "WHERE al.mag_id = @p0 ORDER BY l.kolejnosc, l.nazwa", magId);
        }

        /// <summary>Czy artykuł ma już lokalizację komisową (nie tymczasową).</summary>
        public bool SprawdzCzyArtykulMaLokalizacjeKomisowa(int magId)
        {
            return (bool)ZWBaza.Wartosc("SELECT EXISTS (SELECT 1 FROM artykuly_lokalizacje al JOIN lokalizacje_magazynowe l " +
                "USING (lokalizacja_id) WHERE al.mag_id = @p0 AND l.komis AND NOT l.komis_temp)", magId);
        }

        /// <summary>Wiąże lokalizację z artykułem ze stanem stan; nowe powiązanie trafia do historii lokalizacji.</summary>
        public void DodajLokalizacjaDoArtykulu(int artId, int lokalizacjaId, int magId, decimal stan, int uzytId)
        {
            ZWBaza.Wykonaj("WITH n AS (INSERT INTO artykuly_lokalizacje (mag_id, lokalizacja_id, stan) " +
                "SELECT mag_id, @p1, @p3 FROM artykuly_magazyny WHERE mag_id = @p2 AND art_id = @p0 " +
                "ON CONFLICT DO NOTHING RETURNING mag_id) " +
                "INSERT INTO historia_lokalizacji (mag_id, nowa_lokalizacja_id, uzyt_id) SELECT mag_id, @p1, @p4 FROM n",
                artId, lokalizacjaId, magId, stan, uzytId);
        }

        /// <summary>Ustawia lokalizację jako jedyną domyślną; przeniesienie ze starej domyślnej trafia do historii.</summary>
        public void UstawLokalizacjeJakoDomyslna(int magId, int lokalizacjaId, int uzytId)
        {
            ZWBaza.Wykonaj("WITH s AS (SELECT (SELECT lokalizacja_id FROM artykuly_lokalizacje WHERE mag_id = @p0 AND domyslna) AS stara), " +
                "u AS (UPDATE artykuly_lokalizacje SET domyslna = (lokalizacja_id = @p1) WHERE mag_id = @p0) " +
                "INSERT INTO historia_lokalizacji (mag_id, poprzednia_lokalizacja_id, nowa_lokalizacja_id, uzyt_id) " +
                "SELECT @p0, s.stara, @p1, @p2 FROM s WHERE s.stara IS DISTINCT FROM @p1", magId, lokalizacjaId, uzytId);
        }

        public bool UsunPowiazanieZLokalizacja(int magId, int lokalizacjaId)
        {
            return ZWBaza.Wykonaj("DELETE FROM artykuly_lokalizacje WHERE mag_id = @p0 AND lokalizacja_id = @p1", magId, lokalizacjaId) > 0;
        }

        /// <summary>Zapisuje stan artykułu w lokalizacji; zmiana ze starym i nowym stanem trafia do historii.</summary>
        public void ZapiszNowyStanLokalizacji(int magId, int lokalizacjaId, decimal stan, int uzytId)
        {
            ZWBaza.Wykonaj("WITH s AS (SELECT stan FROM artykuly_lokalizacje WHERE mag_id = @p0 AND lokalizacja_id = @p1), " +
                "u AS (UPDATE artykuly_lokalizacje SET stan = @p2 WHERE mag_id = @p0 AND lokalizacja_id = @p1) " +
                "INSERT INTO historia_stanow_lokalizacji (mag_id, lokalizacja_id, poprzednia_ilosc, nowa_ilosc, uzyt_id) " +
                "SELECT @p0, @p1, s.stan, @p2, @p3 FROM s", magId, lokalizacjaId, stan, uzytId);
        }

        /// <summary>Rekordy lokalizacja_id|nr_magazynu|nazwa|opis|komis|komis_temp lokalizacji magazynu.</summary>
        public string[] ZwrocLokalizacjeMagazynu(int nrMagazynu)
        {
            return ZWBaza.Rekordy("SELECT lokalizacja_id, nr_magazynu, nazwa, opis, komis, komis_temp FROM lokalizacje_magazynowe " +
                "WHERE nr_magazynu = @p0 ORDER BY kolejnosc, nazwa", nrMagazynu);
        }

        /// <summary>Nowa lokalizacja na końcu kolejności magazynu; zwraca jej id.</summary>
        public int DodajLokalizacje(int nrMagazynu, string nazwa, string opis, bool komis, bool komisTemp)
        {
            return (int)ZWBaza.Wartosc("INSERT INTO lokalizacje_magazynowe (nr_magazynu, nazwa, opis, kolejnosc, komis, komis_temp) " +
                "SELECT @p0, @p1, @p2, COALESCE(MAX(kolejnosc), 0) + 1, @p3, @p4 FROM lokalizacje_magazynowe WHERE nr_magazynu = @p0 " +
                "RETURNING lokalizacja_id", nrMagazynu, nazwa, opis, komis, komisTemp);
        }

        public bool MaUprawnienie(int uzytId, int nrMagazynu, string kod)
        {
            return ZWBaza.Wartosc("SELECT 1 FROM uprawnienia_magazynow WHERE uzyt_id = @p0 AND nr_magazynu = @p1 AND kod = @p2",
                uzytId, nrMagazynu, kod) != null;
        }
    }
}
