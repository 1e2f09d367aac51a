// Zastępnik: klasa ArticleBaseLinkerBase z zewnętrznej biblioteki integracji z BaseLinkerem
// (GALBEVIA.Integrations.BaseLinker), której tu nie ma; tylko to, co czyta okno artykułu.
namespace GALBEVIA.Integrations.BaseLinker.Common.Entities
{
    /// <summary>
    /// Artykuł w bazie BaseLinkera.
    /// </summary>
    public class ArticleBaseLinkerBase
    {
        /// <summary>Id produktu w BaseLinkerze; puste, gdy artykuł jeszcze nie jest z nim powiązany.</summary>
        public string ProductId { get; set; }
    }
}
