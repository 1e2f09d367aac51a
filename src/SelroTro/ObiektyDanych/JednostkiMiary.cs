/*
 * Caches the units of measure in a static array on the first call. Later calls return that same
 * array without reloading it.
 */
using SelroTro.Zwrotnica;

namespace SelroTro.ObiektyDanych
{
    public static class JednostkiMiary
    {
        static string[] jednostki;

        /// <summary>Jednostki miary, wczytane raz.</summary>
        public static string[] ZwrocJednMiar()
        {
            return jednostki ?? (jednostki = new ZWArtykul().ZwrocJednostkiMiary());
        }
    }
}
