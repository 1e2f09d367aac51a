/*
 * Passes the call straight to the data layer. A new dictionary is built on every call, with no
 * cache, unlike JednostkiMiary and Prefiksy.
 */
using System.Collections.Generic;
using SelroTro.Zwrotnica;

namespace SelroTro.ObiektyDanych
{
    public static class GrupyRabatowe
    {
        /// <summary>Nazwa grupy rabatowej według numeru grupy.</summary>
        public static Dictionary<int, string> ZwrocGrupyRabatowe()
        {
            return new ZWSlowniki().ZwrocGrupyRabatowe();
        }
    }
}
