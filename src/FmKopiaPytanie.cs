/*
 * Shows the two strings passed to the constructor in labels and asks, through two radio buttons,
 * how to copy. The caller checks the result of ShowDialog and then reads the chosen mode with
 * ZwrocTrybKopi.
 */
using System;
using System.Windows.Forms;

namespace SelroTro.Artykuly
{
    public partial class FmKopiaPytanie : Form
    {
        public FmKopiaPytanie(string prefiks, string indeks)
        {
            InitializeComponent();
            lbPrefiks.Text = prefiks;
            lbIndeks.Text = indeks;
        }

        private void btKopiuj_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
        }

        private void btAnuluj_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// When rbZamienniki is not checked, including when neither button is, the mode is
        /// KopiujBezZamiennikow.
        /// </summary>
        public ObiektyDanych.CLArtykul.TrybKopiowania ZwrocTrybKopi()
        {
            if (rbZamienniki.Checked)
            {
                return ObiektyDanych.CLArtykul.TrybKopiowania.KopiujZamiennikami;
            }
            return ObiektyDanych.CLArtykul.TrybKopiowania.KopiujBezZamiennikow;
        }
    }
}
