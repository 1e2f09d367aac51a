/*
 * Keeps the logged-in user in a static property. Zaloguj reads the user record, the general rights
 * and the per-branch rights, and only then publishes the object. CLConfig and the permission
 * classes read CLUzytkownik.Uzytkownik, so that property is null until Zaloguj has succeeded.
 */
using System;
using System.Collections.Generic;
using SelroTro.Zwrotnica;

namespace SelroTro.ObiektyDanych
{
    /// <summary>
    /// Zalogowany użytkownik. Logowanie to prosty zastępnik: Zaloguj wczytuje użytkownika o loginie
    /// z ustawienia Login w App.config, bez okna hasła.
    /// </summary>
    public class CLUzytkownik
    {
        public static CLUzytkownik Uzytkownik { get; private set; }

        public int Uzyt_id { get; private set; }
        public string Nazwa { get; private set; }
        public bool Admin { get; private set; }
        public bool SuperAdmin { get; private set; }
        internal HashSet<string> Uprawnienia { get; private set; }
        Dictionary<int, char> uprawnieniaFilii;

        public static void Zaloguj(string login)
        {
            var zw = new ZWUstawienia();
            string rekord = zw.ZwrocUzytkownika(login);
            // An unknown login throws rather than leaving a null user behind.
            if (rekord == null)
                throw new InvalidOperationException("Brak użytkownika " + login);
            string[] pola = rekord.Split('|');
            // Indexes 0, 2, 3 and 4 are read and pola[1] is skipped, so the record needs at least
            // five fields.
            var uzytkownik = new CLUzytkownik
            {
                Uzyt_id = int.Parse(pola[0]),
                Nazwa = pola[2],
                Admin = bool.Parse(pola[3]),
                SuperAdmin = bool.Parse(pola[4])
            };
            uzytkownik.Uprawnienia = zw.ZwrocUprawnienia(uzytkownik.Uzyt_id);
            uzytkownik.uprawnieniaFilii = zw.ZwrocUprawnieniaDoFilii(uzytkownik.Uzyt_id);
            // The user is assigned last, so a parsing or loading failure leaves any previous user
            // in place.
            Uzytkownik = uzytkownik;
        }

        /// <summary>Uprawnienie do filii ('F' pełne), 'N' gdy użytkownik go nie ma.</summary>
        public char ZwrocUprawnienieDoFilii(int filiaId)
        {
            char uprawnienie;
            // A branch with no entry reads as 'N'. For example, filiaId 7 missing from the map
            // gives 'N'.
            return uprawnieniaFilii.TryGetValue(filiaId, out uprawnienie) ? uprawnienie : 'N';
        }
    }
}
