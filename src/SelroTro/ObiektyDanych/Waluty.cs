using System.Collections.Generic;
using SelroTro.Zwrotnica;

namespace SelroTro.ObiektyDanych
{
    public static class Waluty
    {
        /// <summary>Nazwy walut (np. PLN) według numeru waluty.</summary>
        public static Dictionary<int, string> ZwrocNazwyWalut()
        {
            var wynik = new Dictionary<int, string>();
            foreach (string rekord in new ZWSlowniki().ZwrocWaluty())
            {
                string[] pola = rekord.Split('|');
                wynik[int.Parse(pola[0])] = pola[1];
            }
            return wynik;
        }
    }
}
