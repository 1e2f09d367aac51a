/*
 * Discount group versions; none is zero, so an unset value means none.
 */
namespace SelroTro.Artykuly
{
    public enum GrupaRabatowaVersja
    {
        none = 0,
        Standard = 1,
        GrupyRabatoweKsztaltowanieCeny = 2
    }
}
