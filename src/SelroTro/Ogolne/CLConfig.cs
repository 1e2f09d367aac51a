/*
 * Reads and writes per-user settings under the logged-in user's id. Both methods need
 * CLUzytkownik.Zaloguj to have run first.
 */
using SelroTro.ObiektyDanych;
using SelroTro.Zwrotnica;

namespace SelroTro.Ogolne
{
    /// <summary>
    /// Własne ustawienia zalogowanego użytkownika (klucz - wartość), trzymane w bazie.
    /// </summary>
    public static class CLConfig
    {
        public static string OdczytajWartosc(string klucz)
        {
            // A missing key reads as an empty string, never as null.
            return new ZWUstawienia().OdczytajKlucz(CLUzytkownik.Uzytkownik.Uzyt_id, klucz) ?? "";
        }

        public static void ZapiszKlucz(string klucz, string wartosc)
        {
            new ZWUstawienia().ZapiszKlucz(CLUzytkownik.Uzytkownik.Uzyt_id, klucz, wartosc);
        }
    }
}
