using System.Collections.Generic;
using SelroTro.Zwrotnica;

namespace SelroTro.ObiektyDanych
{
    public static class JednostkiMiary
    {
        static List<string> jednostki;

        /// <summary>Jednostki miary, wczytane raz.</summary>
        public static List<string> ZwrocJednMiar()
        {
            return jednostki ?? (jednostki = new ZWArtykul().ZwrocJednostkiMiary());
        }
    }
}
