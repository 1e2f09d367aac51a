/*
 * A small control with a label and a "..." button for an article's discount group. UstawGrupe
 * stores the number and shows "number - name" looked up in GrupyRabatowe. The button opens
 * FmWybierzGrupeRabatowa_KsztaltowanieCeny on the current group and applies the selection only
 * when the dialog returns OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using SelroTro.ObiektyDanych;
using SelroTro.Zwrotnica;

namespace SelroTro.Artykuly
{
    /// <summary>
    /// Grupa rabatowa artykułu: pokazuje ją i zmienia przez FmWybierzGrupeRabatowa_KsztaltowanieCeny;
    /// okno artykułu zapisuje GrupaRabatowa. Wersja, artykuł, rabat bazowy i artykuł źródłowy
    /// przychodzą od okna; wybór grupy ich nie potrzebuje.
    /// </summary>
    public class USGrupaRabatowaArtykul : UserControl
    {
        readonly Label lbGrupa = new Label { Location = new Point(0, 3), Size = new Size(230, 20), BorderStyle = BorderStyle.Fixed3D };
        readonly Button btZmien = new Button { Location = new Point(235, 0), Size = new Size(30, 24), Text = "..." };

        /// <summary>
        /// Changes only through UstawGrupe, so the number and the label stay in step.
        /// </summary>
        public int GrupaRabatowa { get; private set; }

        public USGrupaRabatowaArtykul(GrupaRabatowaVersja wersja, int artId, decimal rabatBazowy, ZWArtykul zwArtykul, int grupaRabatowa, int artIdZr)
        {
            Size = new Size(270, 26);
            Controls.Add(lbGrupa);
            Controls.Add(btZmien);
            btZmien.Click += btZmien_Click;
            // Shows the starting group at construction, before the user can open the picker.
            UstawGrupe(grupaRabatowa);
        }

        public void UstawGrupe(int nrGrupy)
        {
            GrupaRabatowa = nrGrupy;
            string nazwa;
            // Group 2 named "Hurt" shows as "2 - Hurt"; a number with no name clears the label but
            // is still stored in GrupaRabatowa.
            lbGrupa.Text = GrupyRabatowe.ZwrocGrupyRabatowe().TryGetValue(nrGrupy, out nazwa) ? nrGrupy + " - " + nazwa : "";
        }

        void btZmien_Click(object sender, EventArgs e)
        {
            var fmGrupa = new FmWybierzGrupeRabatowa_KsztaltowanieCeny(GrupaRabatowa);
            // Cancelling leaves both the group and the label unchanged.
            if (fmGrupa.ShowDialog() == DialogResult.OK)
                UstawGrupe(fmGrupa.GetSelectedDiscountGroup().NrGrupy);
        }
    }
}
