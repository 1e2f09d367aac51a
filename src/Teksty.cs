using SelroTro.Ogolne;

namespace SelroTro.Artykuly
{
    /// <summary>
    /// Teksty według numeru dla kodu projektanta (ta sama tabela co CLKomunikaty).
    /// </summary>
    public static class Teksty
    {
        public static string ZwrocTekst(int nr)
        {
            return new CLKomunikaty().ZwrocTekst(nr);
        }
    }
}
