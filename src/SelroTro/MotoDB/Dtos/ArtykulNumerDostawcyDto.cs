/*
 * One supplier-specific number for an article: the supplier's contractor id, its short name and
 * the number. The values can be set only through the constructor.
 */
namespace SelroTro.MotoDB.Dtos
{
    /// <summary>
    /// Numer artykułu u dostawcy (kontrahenta).
    /// </summary>
    public class ArtykulNumerDostawcyDto
    {
        public int KontrId { get; private set; }
        public string Skrot { get; private set; }
        public string Numer { get; private set; }

        public ArtykulNumerDostawcyDto(int kontrId, string skrot, string numer)
        {
            KontrId = kontrId;
            Skrot = skrot;
            Numer = numer;
        }
    }
}
