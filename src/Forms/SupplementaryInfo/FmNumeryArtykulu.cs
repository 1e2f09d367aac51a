/*
 * Dialog for entering or editing one additional article number and choosing its kind from all
 * values of RodzajNumeru.
 */
using System;
using System.Windows.Forms;
using SelroTro.ObiektyDanych;

namespace SelroTro.Artykuly.Forms.SupplementaryInfo
{
    /// <summary>
    /// Numer dodatkowy artykułu i jego rodzaj; OK tylko z niepustym numerem.
    /// </summary>
    public partial class FmNumeryArtykulu : Form
    {
        public FmNumeryArtykulu(string numer, CLArtykul.RodzajNumeru rodzaj)
        {
            InitializeComponent();
            cbRodzaj.DataSource = Enum.GetValues(typeof(CLArtykul.RodzajNumeru));
            // The combo is bound to the enum values first, so the passed kind can then be selected
            // among them.
            cbRodzaj.SelectedItem = rodzaj;
            edNumer.Text = numer;
            ActiveControl = edNumer;
        }

        public string ZwrocNumer()
        {
            return edNumer.Text.Trim();
        }

        public CLArtykul.RodzajNumeru ZwrocRodzajNumeru()
        {
            return (CLArtykul.RodzajNumeru)cbRodzaj.SelectedItem;
        }

        private void btZapisz_Click(object sender, EventArgs e)
        {
            // ZwrocNumer trims the text, so a number made only of spaces does not close the
            // dialog.
            if (ZwrocNumer() != "")
                DialogResult = DialogResult.OK;
        }
    }
}
