using System.Collections.Generic;
using SelroTro.Zwrotnica;

namespace SelroTro.ObiektyDanych
{
    public static class StawkiVat
    {
        /// <summary>Stawka VAT w procentach według numeru stawki.</summary>
        public static Dictionary<int, decimal> ZwrocWartoscVat()
        {
            return new ZWSlowniki().ZwrocStawkiVat();
        }
    }
}
