/*
 * Reads company-wide settings, per-warehouse terminal flags, message texts, a user's record with
 * that user's rights and branch rights, and reads and writes per-user key/value configuration.
 * Most methods fill a dictionary or set from ZWBaza.Wiersze rows. ZapiszKlucz and OdczytajKlucz
 * together work as a per-user store in the konfiguracja table.
 */
using System.Collections.Generic;

namespace SelroTro.Zwrotnica
{
    /// <summary>
    /// Ustawienia firmy, teksty komunikatów, użytkownik i jego prawa oraz ustawienia użytkownika.
    /// </summary>
    public class ZWUstawienia
    {
        public Dictionary<string, string> ZwrocUstawienia()
        {
            var wynik = new Dictionary<string, string>();
            // A key that appears more than once keeps the value from the last row read.
            foreach (var w in ZWBaza.Wiersze("SELECT klucz, wartosc FROM ustawienia"))
                wynik[(string)w[0]] = (string)w[1];
            return wynik;
        }

        public Dictionary<int, bool> ZwrocObslugeTerminali()
        {
            var wynik = new Dictionary<int, bool>();
            // One flag per warehouse number, taken from the same magazyny table that ZWMagazyny
            // reads.
            foreach (var w in ZWBaza.Wiersze("SELECT nr_magazynu, obsluga_terminali FROM magazyny"))
                wynik[(int)w[0]] = (bool)w[1];
            return wynik;
        }

        public Dictionary<int, string> ZwrocTeksty()
        {
            var wynik = new Dictionary<int, string>();
            foreach (var w in ZWBaza.Wiersze("SELECT nr, tekst FROM teksty"))
                wynik[(int)w[0]] = (string)w[1];
            return wynik;
        }

        /// <summary>Rekord uzyt_id|login|nazwa|admin|super_admin, null gdy nie ma takiego loginu.</summary>
        public string ZwrocUzytkownika(string login)
        {
            var rekordy = ZWBaza.Rekordy("SELECT uzyt_id, login, nazwa, admin, super_admin FROM uzytkownicy WHERE login = @p0", login);
            // A login with no match gives null rather than an exception, unlike
            // ZWMagazyny.ZwrocMagazyn.
            return rekordy.Length == 0 ? null : rekordy[0];
        }

        public HashSet<string> ZwrocUprawnienia(int uzytId)
        {
            var wynik = new HashSet<string>();
            // The HashSet collapses repeated permission codes, so callers can only test
            // membership.
            foreach (var w in ZWBaza.Wiersze("SELECT kod FROM uprawnienia WHERE uzyt_id = @p0", uzytId))
                wynik.Add((string)w[0]);
            return wynik;
        }

        public Dictionary<int, char> ZwrocUprawnieniaDoFilii(int uzytId)
        {
            var wynik = new Dictionary<int, char>();
            foreach (var w in ZWBaza.Wiersze("SELECT filia_id, uprawnienie FROM uprawnienia_filii WHERE uzyt_id = @p0", uzytId))
                wynik[(int)w[0]] = ((string)w[1])[0];
            return wynik;
        }

        public string OdczytajKlucz(int uzytId, string klucz)
        {
            // Returns whatever ZWBaza.Wartosc gives for the (user, key) pair, cast to string.
            return (string)ZWBaza.Wartosc("SELECT wartosc FROM konfiguracja WHERE uzyt_id = @p0 AND klucz = @p1", uzytId, klucz);
        }

        public void ZapiszKlucz(int uzytId, string klucz, string wartosc)
        {
            // An upsert: the first save inserts the row, and any later save for the same user and
            // key replaces the value. It depends on a unique constraint over (uzyt_id, klucz).
            ZWBaza.Wykonaj("INSERT INTO konfiguracja (uzyt_id, klucz, wartosc) VALUES (@p0, @p1, @p2) " +
                "ON CONFLICT (uzyt_id, klucz) DO UPDATE SET wartosc = EXCLUDED.wartosc", uzytId, klucz, wartosc);
        }
    }
}
