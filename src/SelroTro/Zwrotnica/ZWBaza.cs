using System;
using System.Collections.Generic;
using System.Configuration;
using System.Globalization;
using Npgsql;

namespace SelroTro.Zwrotnica
{
    /// <summary>
    /// Połączenie z bazą PostgreSQL z ustawienia PolaczenieBazy (App.config). Wartości zapytań
    /// idą zawsze jako parametry @p0, @p1, ... w kolejności podania.
    /// </summary>
    public static class ZWBaza
    {
        public static string Polaczenie = ConfigurationManager.AppSettings["PolaczenieBazy"];

        static NpgsqlCommand Polecenie(NpgsqlConnection polaczenie, string sql, object[] parametry)
        {
            var polecenie = new NpgsqlCommand(sql, polaczenie);
            for (int i = 0; i < parametry.Length; i++)
                polecenie.Parameters.AddWithValue("p" + i, parametry[i] ?? DBNull.Value);
            return polecenie;
        }

        /// <summary>Wiersze wyniku, każdy jako tablica wartości kolumn (DBNull zamieniony na null).</summary>
        public static List<object[]> Wiersze(string sql, params object[] parametry)
        {
            var wynik = new List<object[]>();
            using (var polaczenie = new NpgsqlConnection(Polaczenie))
            {
                polaczenie.Open();
                using (var czytnik = Polecenie(polaczenie, sql, parametry).ExecuteReader())
                    while (czytnik.Read())
                    {
                        var wiersz = new object[czytnik.FieldCount];
                        for (int i = 0; i < wiersz.Length; i++)
                            wiersz[i] = czytnik.IsDBNull(i) ? null : czytnik.GetValue(i);
                        wynik.Add(wiersz);
                    }
            }
            return wynik;
        }

        /// <summary>Wiersze wyniku jako rekordy z polami złączonymi znakiem '|' (liczby z kropką).</summary>
        public static string[] Rekordy(string sql, params object[] parametry)
        {
            return Zlacz(Wiersze(sql, parametry), CultureInfo.InvariantCulture);
        }

        /// <summary>Jak Rekordy, ale liczby w bieżącej kulturze (do pokazania albo dla kodu, który czyta je w tej kulturze).</summary>
        public static string[] RekordyWBiezacejKulturze(string sql, params object[] parametry)
        {
            return Zlacz(Wiersze(sql, parametry), CultureInfo.CurrentCulture);
        }

        static string[] Zlacz(List<object[]> wiersze, CultureInfo kultura)
        {
            return wiersze.ConvertAll(w => string.Join("|", Array.ConvertAll(w, v => Convert.ToString(v, kultura)))).ToArray();
        }

        public static object Wartosc(string sql, params object[] parametry)
        {
            var wiersze = Wiersze(sql, parametry);
            return wiersze.Count == 0 ? null : wiersze[0][0];
        }

        public static int Wykonaj(string sql, params object[] parametry)
        {
            using (var polaczenie = new NpgsqlConnection(Polaczenie))
            {
                polaczenie.Open();
                return Polecenie(polaczenie, sql, parametry).ExecuteNonQuery();
            }
        }
    }
}
