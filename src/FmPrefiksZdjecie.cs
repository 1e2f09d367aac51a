/*
 * Edits the comma-separated prefixes assigned to a photo folder and writes them straight to the
 * database when OK is pressed.
 */
using System;
using System.Windows.Forms;
using SelroTro.Zwrotnica;

namespace SelroTro.Artykuly
{
    /// <summary>
    /// Prefiksy artykułów, których zdjęcia leżą w katalogu; OK zastępuje nimi dotychczasowe.
    /// </summary>
    public partial class FmPrefiksZdjecie : Form
    {
        private string _sciezka;

        public FmPrefiksZdjecie(string sciezka, string prefiksy)
        {
            InitializeComponent();
            _sciezka = sciezka;
            edSciezka.Text = sciezka;
            edPrefiksy.Text = prefiksy;
        }

        private void btOk_Click(object sender, EventArgs e)
        {
            // Each part is trimmed and empty parts are dropped, so "AB, ,CD," saves AB and CD, and
            // an empty box saves an empty array.
            var prefiksy = Array.ConvertAll(edPrefiksy.Text.Split(','), p => p.Trim());
            new ZWArtykul().ZapiszPrefiksyZdjec(_sciezka, Array.FindAll(prefiksy, p => p.Length > 0));
            DialogResult = DialogResult.OK;
        }
    }
}
