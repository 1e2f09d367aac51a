using System.Collections.Generic;
using SelroTro.Zwrotnica;

namespace SelroTro.ObiektyDanych
{
    public static class Waluty
    {
        /// <summary>Nazwa waluty (np. PLN) według numeru waluty.</summary>
        public static Dictionary<int, string> ZwrocNazwyWalut()
        {
            return new ZWSlowniki().ZwrocNazwyWalut();
        }
    }
}
