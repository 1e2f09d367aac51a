using SelroTro.UslugiZewnetrzne;
using SelroTro.Zwrotnica;

namespace SelroTro.ObiektyDanych
{
    /// <summary>
    /// Dostawca online artykułu i pytanie go o stan i cenę artykułu.
    /// </summary>
    public partial class CLDostawcaOnLine
    {
        /// <summary>Kod dostawcy online (skrót kontrahenta-dostawcy).</summary>
        public string Kod { get; private set; }
        /// <summary>Numer artykułu u dostawcy.</summary>
        public string NumerArtykulu { get; private set; }

        /// <summary>
        /// Pierwszy z dostawców artykułu (numery u dostawców), który ma usługę online w filii albo w
        /// całej firmie; null, gdy żaden.
        /// </summary>
        public static CLDostawcaOnLine ZwrocDostawceArtykulu(CLArtykul artykul, int filiaId)
        {
            artykul.ZaladujNumeryPowiazaneDostawca();
            var zw = new ZWIntegrations();
            foreach (var numer in artykul.NumeryPowiazaneDostawca)
                foreach (int filia in new[] { filiaId, -1 })
                {
                    string[] rekordy = zw.ZwrocNumeryDostawcyOnLine(numer.Skrot, filia);
                    if (rekordy.Length > 0)
                        return new CLDostawcaOnLine { Kod = numer.Skrot, NumerArtykulu = numer.Numer, Numery = new CLDostawcaOnLineNumery(rekordy) };
                }
            return null;
        }

        /// <summary>Odpowiedź usługi dostawcy stan|cena netto|waluta; null, gdy nie ma artykułu w ofercie.</summary>
        public string ZapytajOStanICene()
        {
            return new SerwisDostawcyOnLine(Kod).ZapytajOStanICene(NumerArtykulu);
        }
    }
}
