/*
 * Shows a dialog for one article and depot that displays the article's prefix and index and lets
 * the user pick a date range. Pressing Generate shows a small progress window and builds an
 * ExportSummaryGenerator with a data loader and permissions for the "PRC" and "PRS" codes. It asks
 * for a text summary of the article over that period. It closes the progress window, writes the
 * text to a .txt file in the reports folder and opens that file. Escape closes the form.
 */
using System;
using SelroTro.Artykuly.KartaKontowa.Export;
using SelroTro.Artykuly.KartaKontowa.Models;
using SelroTro.Ogolne;
using SelroTro.Ogolne.DataTypes;
using SelroTro.Ogolne.Utilities;

namespace SelroTro.Artykuly.KartaKontowa
{
    using System.Diagnostics;
    using System.IO;
    using System.Windows.Forms;
    using ObiektyDanych;

    public partial class FmKartaKontowa : Form
    {
        private readonly CLArtykul _article;
        private readonly int _depotId;


        public FmKartaKontowa(CLArtykul article, int depotId)
        {
            InitializeComponent();
            _article = article;
            _depotId = depotId;
            edPrefiks.Text = _article.Prefiks;
            edIndeks.Text = _article.Indeks;
        }

        /// <summary>
        /// Generation runs synchronously on the UI thread, so the progress window stays up until
        /// Generate returns or throws.
        /// </summary>
        private void btGeneruj_Click(object sender, EventArgs e)
        {
            var wnd = new FmProgressMaly();
            wnd.Pokaz();


            var generator = new ExportSummaryGenerator(new ExportDataLoader(),
                new ExportPermissions(new[] { "PRC", "PRS" }));

            var articleInfo = new ArticleInfo(_article.Art_id, _article.Nazwa, _article.Prefiks, _article.Indeks);

            string text;
            try
            {
                // Both picker values go into the period as they are, with no reordering.
                text = generator.Generate(new DatePeriod(edDataOd.Value, edDataDo.Value), _depotId, articleInfo);
            }
            finally
            {
                // Closing in finally keeps the progress window from staying open when Generate
                // throws. The exception still propagates, so no file is written in that case.
                wnd.Zamknij();
            }
            ExportSummaryToFile(text);
        }

        private void ExportSummaryToFile(string summary)
        {
            // The name comes only from the article's PrefiksIndeks, so a later export for the same
            // article overwrites the earlier file.
            var path = Path.Combine(CLOgolne.SciezkaRaportow, $"KartaKontowa_ {_article.PrefiksIndeks}.txt".CleanFileName());
            File.WriteAllText(path, summary);
            // Opens the saved file with the program the system associates with .txt.
            CLOgolne.OtworzWSystemie(path);
        }

        //wszystkie formatki powinny mieć poniższy kod
        private void FmKartaKontowa_KeyDown(
            object sender,
            KeyEventArgs e)
            //obsługa wciskanych klawiszy
        {
            // KeyPreview is set on the form, so Escape reaches this handler even when a child
            // control has focus.
            if (e.KeyCode == Keys.Escape)
                this.Close();
        }

    }
}
