/*
 * Builds the warehouses of one branch from bulk records, keyed by warehouse number.
 */
using System.Collections.Generic;
using SelroTro.Zwrotnica;

namespace SelroTro.ObiektyDanych
{
    public static class MagazynyDlaFilii
    {
        /// <summary>Magazyny filii według numeru magazynu.</summary>
        public static Dictionary<int, CLMagazyn> ZwrocMagazyny(int filiaId)
        {
            var wynik = new Dictionary<int, CLMagazyn>();
            foreach (string rekord in new ZWMagazyny().ZwrocMagazynyFilii(filiaId))
            {
                var magazyn = new CLMagazyn(rekord.Split('|'));
                // This uses indexer assignment rather than Add, so a repeated warehouse number
                // keeps the last record instead of throwing.
                wynik[magazyn.NrMagazynu] = magazyn;
            }
            return wynik;
        }
    }
}
