/*
 * Loads the prefix names keyed by prefix on the first call and caches them in a static dictionary.
 */
using System.Collections.Generic;
using System.Linq;
using SelroTro.Zwrotnica;

namespace SelroTro.ObiektyDanych
{
    public static class Prefiksy
    {
        static Dictionary<string, string> prefiksy;

        /// <summary>Nazwy prefiksów według prefiksu, wczytane raz.</summary>
        public static Dictionary<string, string> ZwrocPrefiksy()
        {
            // Each record is split at the first '|' only, so a name may contain '|'. A duplicate
            // prefix, or a record with no '|', throws.
            return prefiksy ?? (prefiksy = new ZWArtykul().ZwrocPrefiksy().Select(r => r.Split(new[] { '|' }, 2)).ToDictionary(p => p[0], p => p[1]));
        }
    }
}
