/*
 * Shows one warehouse's name on the first tab and its locations on the second, and lets the user
 * add a location or pick one. Each call to ZaladujLokalizacje rebuilds the list from the
 * warehouse's records and selects the row whose id matches the value passed in. Adding a location
 * reloads the list and selects the row matching the id that DodajLokalizacje returns. A
 * double-click on a row acts as the Wybierz button, which closes the dialog with OK. The caller
 * then reads the chosen location from ZwrocWybranaLokalizacje.
 */
using System;
using System.Windows.Forms;
using SelroTro.ObiektyDanych;
using SelroTro.Zwrotnica;

namespace SelroTro.Slowniki
{
    /// <summary>
    /// Magazyn i jego lokalizacje: dodanie nowej lokalizacji i wybór jednej z nich.
    /// </summary>
    public partial class FmEdycjaMagazyny : Form
    {
        readonly CLMagazyn _magazyn;

        public FmEdycjaMagazyny(CLMagazyn magazyn)
        {
            _magazyn = magazyn;
            InitializeComponent();
            lbMagazyn.Text = "Magazyn " + magazyn.NrMagazynu + ": " + magazyn.Nazwa;
            ZaladujLokalizacje(0);
        }

        public void UstawZakladkeLokalizacje()
        {
            tcMagazyn.SelectedTab = pageLokalizacje;
        }

        /// <summary>Zaznaczona lokalizacja, null gdy żadna.</summary>
        public CLLokalizacjaMagazynowa ZwrocWybranaLokalizacje()
        {
            return lvLokalizacje.SelectedItems.Count == 0 ? null : (CLLokalizacjaMagazynowa)lvLokalizacje.SelectedItems[0].Tag;
        }

        void ZaladujLokalizacje(int zaznaczonaId)
        {
            lvLokalizacje.Items.Clear();
            // The list is cleared and rebuilt from the database on every call, so it holds no
            // edits of its own.
            foreach (string rekord in new ZWMagazyn().ZwrocLokalizacjeMagazynu(_magazyn.NrMagazynu))
            {
                // Each record is a '|'-separated string whose fields go straight to the location
                // constructor.
                var lokalizacja = new CLLokalizacjaMagazynowa(rekord.Split('|'));
                var item = lvLokalizacje.Items.Add(lokalizacja.Nazwa);
                item.SubItems.Add(lokalizacja.Opis);
                item.SubItems.Add(lokalizacja.Komis ? "X" : "");
                item.SubItems.Add(lokalizacja.KomisTemp ? "X" : "");
                item.Tag = lokalizacja;
                // Only a row whose LokalizacjaId equals zaznaczonaId ends up selected, and
                // MultiSelect is off.
                item.Selected = lokalizacja.LokalizacjaId == zaznaczonaId;
            }
        }

        private void btDodajLokalizacje_Click(object sender, EventArgs e)
        {
            string nazwa = edNazwa.Text.Trim();
            if (nazwa == "")
                return;
            // The duplicate check is an exact, case-sensitive match against the names already
            // shown, so "A1" and "a1" both pass.
            foreach (ListViewItem item in lvLokalizacje.Items)
                if (item.Text == nazwa)
                {
                    MessageBox.Show("Lokalizacja " + nazwa + " już istnieje.", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
            // The value DodajLokalizacje returns is passed on as the id to select after the
            // reload.
            ZaladujLokalizacje(new ZWMagazyn().DodajLokalizacje(_magazyn.NrMagazynu, nazwa, edOpis.Text.Trim(), chbKomis.Checked, chbKomisTemp.Checked));
            edNazwa.Text = edOpis.Text = "";
            chbKomis.Checked = chbKomisTemp.Checked = false;
        }

        private void lvLokalizacje_DoubleClick(object sender, EventArgs e)
        {
            btWybierz.PerformClick();
        }
    }
}
