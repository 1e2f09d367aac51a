/*
 * Dialog that collects a supplier, chosen from a list loaded from the database, and the article's
 * number at that supplier, which ZwrocNowyNumer returns after OK.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using SelroTro.MotoDB.Dtos;
using SelroTro.Zwrotnica;

namespace SelroTro.Artykuly.Forms.SupplementaryInfo
{
    /// <summary>
    /// Nowy numer artykułu u dostawcy: dostawca z kontrahentów i numer; OK tylko z oboma.
    /// </summary>
    public partial class FmNumerPowiazany : Form
    {
        public FmNumerPowiazany()
        {
            InitializeComponent();
            cbDostawca.DisplayMember = "Value";
            cbDostawca.ValueMember = "Key";
            // Each record is split on '|' into an int id and a display name, and a non-numeric id
            // makes int.Parse throw while the dialog is being built.
            cbDostawca.DataSource = new ZWArtykul().ZwrocDostawcow().Select(r => r.Split('|'))
                .Select(p => new System.Collections.Generic.KeyValuePair<int, string>(int.Parse(p[0]), p[1])).ToList();
            ActiveControl = edNumer;
        }

        public ArtykulNumerDostawcyDto ZwrocNowyNumer()
        {
            return new ArtykulNumerDostawcyDto((int)cbDostawca.SelectedValue, cbDostawca.Text, edNumer.Text.Trim());
        }

        private void btZapisz_Click(object sender, EventArgs e)
        {
            // With no supplier selected or a blank number, the click does nothing and the dialog
            // stays open.
            if (cbDostawca.SelectedIndex >= 0 && edNumer.Text.Trim() != "")
                DialogResult = DialogResult.OK;
        }
    }
}
