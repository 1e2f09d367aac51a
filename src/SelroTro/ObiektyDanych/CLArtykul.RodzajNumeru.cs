/*
 * Kinds of extra article numbers; ZaladujNumery turns the stored kind text into these members by
 * name.
 */
namespace SelroTro.ObiektyDanych
{
    public partial class CLArtykul
    {
        /// <summary>Rodzaj dodatkowego numeru artykułu.</summary>
        public enum RodzajNumeru
        {
            PAP,
            OEM,
            Producenta,
            Inny
        }
    }
}
