/*
 * Describes the article printed in the account card heading; its properties can be set only
 * through the constructor.
 */
namespace SelroTro.Artykuly.KartaKontowa.Models
{
    /// <summary>
    /// Artykuł karty kontowej.
    /// </summary>
    public class ArticleInfo
    {
        /// <summary>
        /// Passed to the data loader to select the article's documents.
        /// </summary>
        public int Id { get; private set; }
        public string Name { get; private set; }
        public string Prefix { get; private set; }
        public string Index { get; private set; }

        public ArticleInfo(int id, string name, string prefix, string index)
        {
            Id = id;
            Name = name;
            Prefix = prefix;
            Index = index;
        }
    }
}
