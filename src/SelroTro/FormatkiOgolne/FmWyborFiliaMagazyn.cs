/*
 * Lets the user pick a branch and then one of its warehouses. The constructor fills the branch
 * combo from "id|name" records and preselects the branch equal to CLOgolne.AktualnieWybranaFilia.
 * That selection raises cbFilia_SelectedIndexChanged, which loads that branch's warehouses and
 * selects the first. ShowFmWyborMagazyn then returns whichever list item is selected when the
 * dialog closes with OK.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using SelroTro.ObiektyDanych;
using SelroTro.Ogolne;
using SelroTro.Zwrotnica;

namespace SelroTro.FormatkiOgolne
{
    /// <summary>
    /// Wybór magazynu filii.
    /// </summary>
    public partial class FmWyborFiliaMagazyn : Form
    {
        public FmWyborFiliaMagazyn()
        {
            InitializeComponent();
            foreach (string rekord in new ZWMagazyny().ZwrocFilie())
            {
                string[] pola = rekord.Split('|');
                // int.Parse throws on a non-numeric first field, and a record without a '|' has no
                // pola[1].
                var filia = new KeyValuePair<int, string>(int.Parse(pola[0]), pola[1]);
                cbFilia.Items.Add(filia);
                // KeyValuePair is a struct compared field by field, so SelectedItem finds the
                // matching item. If no branch matches, nothing is selected and the warehouse list
                // stays empty.
                if (filia.Key == CLOgolne.AktualnieWybranaFilia)
                {
                    cbFilia.SelectedItem = filia;
                }
            }
        }

        /// <summary>Wybrany magazyn lub null, gdy użytkownik zrezygnuje.</summary>
        public static CLMagazyn ShowFmWyborMagazyn()
        {
            using (FmWyborFiliaMagazyn fm = new FmWyborFiliaMagazyn())
            {
                if (fm.ShowDialog() != DialogResult.OK)
                {
                    return null;
                }
                // With an empty list, OK still yields null here.
                return fm.lbMagazyny.SelectedItem as CLMagazyn;
            }
        }

        private void cbFilia_SelectedIndexChanged(object sender, EventArgs e)
        {
            lbMagazyny.Items.Clear();
            foreach (CLMagazyn magazyn in MagazynyDlaFilii.ZwrocMagazyny(((KeyValuePair<int, string>)cbFilia.SelectedItem).Key).Values)
            {
                lbMagazyny.Items.Add(magazyn);
            }
            if (lbMagazyny.Items.Count > 0)
            {
                // Preselecting the first warehouse lets OK return a warehouse without an extra
                // click.
                lbMagazyny.SelectedIndex = 0;
            }
        }

        private void lbMagazyny_DoubleClick(object sender, EventArgs e)
        {
            // Goes through the OK button, so its DialogResult closes the dialog as if OK were
            // pressed.
            btOk.PerformClick();
        }
    }
}
