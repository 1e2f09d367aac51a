/*
 * Loads an article by id or by prefixed index for a given warehouse, then shows it in the add/edit
 * article window at the requested page. Before the window opens, the article's per-warehouse data
 * is rebuilt from the stored records, keyed by warehouse number. On OK the article is loaded again
 * and returned; on any other result the method returns null.
 */
using SelroTro.ObiektyDanych;
using SelroTro.Zwrotnica;
using System.Collections.Generic;
using System.Windows.Forms;

namespace SelroTro.FormatkiOgolne
{
    public class ArticleDetailsHelper
    {
        private CLArtykul Artykul;
        public ArticleDetailsHelper(int articleId, int warehouseId)
        {
            Artykul = CLArtykul.ZwrocArtykul(articleId, 0, Ogolne.CLOgolne.WalutaDomyslna, true, warehouseId);
        }

        public ArticleDetailsHelper(string prefiksIndeks, int warehouseId)
        {
            Artykul = CLArtykul.ZwrocArtykul(prefiksIndeks, 0, Ogolne.CLOgolne.WalutaDomyslna, true, warehouseId);
        }
        public CLArtykul ShowArticleDetails(DetailsPage detailsPage, CLArtykul.Tryb tryb)
        {
            Artykul.Magazyny = new Dictionary<int, CLDaneMagazynowe>();
            CLDaneMagazynowe daneMagazynowe;
            string[] rekordyMagazynow = new ZWArtykul().ZaladujDaneMagazynowe(Artykul.Art_id);
            // The loop counts from 1 because a record that fails to parse is replaced by a default
            // entry built from its 1-based position.
            for (int i = 1; i <= rekordyMagazynow.Length; i++)
            {
                try
                {
                    daneMagazynowe = new CLDaneMagazynowe(rekordyMagazynow[i - 1].Split('|'));
                }
                catch
                {
                    daneMagazynowe = new CLDaneMagazynowe(i);
                }
                // Assigning through the indexer means a later record with the same warehouse
                // number replaces an earlier one.
                Artykul.Magazyny[daneMagazynowe.NrMagazynu] = daneMagazynowe;
            }

            using (var okno = new Artykuly.FmDodajEdytujArtykul(Artykul, 0, Artykul.NrMagazynu, Ogolne.CLOgolne.AktualnieWybranaFilia, 'N', tryb, CLArtykul.TrybKopiowania.Artykul, "PLN", 0, detailsPage))
                if (okno.ShowDialog() != DialogResult.OK) return null;
            return CLArtykul.ZwrocArtykul(Artykul.Art_id, 0, Ogolne.CLOgolne.WalutaDomyslna, false, Artykul.NrMagazynu);
        }
    }
}
