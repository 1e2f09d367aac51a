using GALBEVIA.Integrations.BaseLinker.Common.Entities;

namespace SelroTro.Zwrotnica
{
    /// <summary>
    /// Integracje z usługami zewnętrznymi: powiązanie artykułu z BaseLinkerem, dostawcy online.
    /// </summary>
    public class ZWIntegrations
    {
        /// <summary>Zapis artykułu w BaseLinkerze, null gdy artykułu tam nie ma.</summary>
        public ArticleBaseLinkerBase GetSingleArticle_BaseLinkerCommand(int artId)
        {
            var wiersze = ZWBaza.Wiersze("SELECT product_id FROM baselinker_artykuly WHERE art_id = @p0", artId);
            return wiersze.Count == 0 ? null : new ArticleBaseLinkerBase { ProductId = (string)wiersze[0][0] ?? "" };
        }

        /// <summary>Rekordy fiks|motonet numerów dostawcy online o tym kodzie w filii, po kolei.</summary>
        public string[] ZwrocNumeryDostawcyOnLine(string kod, int filiaId)
        {
            return ZWBaza.Rekordy("SELECT fiks, motonet FROM dostawcy_online WHERE kod = @p0 AND filia_id = @p1 ORDER BY lp", kod, filiaId);
        }
    }
}
