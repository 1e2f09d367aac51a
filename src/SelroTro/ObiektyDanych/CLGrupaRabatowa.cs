/*
 * Immutable discount group holding a number, a name and a whole-percent rebate, set only in the
 * constructor. It implements IDiscountGroup, so a selection window can return it as a group.
 */
using SelroTro.Ogolne.Interfaces;

namespace SelroTro.ObiektyDanych
{
    /// <summary>
    /// Grupa rabatowa z rabatem (procent).
    /// </summary>
    public class CLGrupaRabatowa : IDiscountGroup
    {
        public CLGrupaRabatowa(int nrGrupy, string nazwa, int rabat)
        {
            NrGrupy = nrGrupy;
            Nazwa = nazwa;
            Rabat = rabat;
        }

        public int NrGrupy { get; private set; }
        public string Nazwa { get; private set; }
        public int Rabat { get; private set; }
    }
}
