/*
 * Edits prefix groups in memory and writes them to the XML file only when Zapisz is pressed;
 * Anuluj leaves the file as it was. Groups are read from the file once, in the constructor. The
 * group list shows table names. The prefix list is rebuilt from the selected table's rows in row
 * order, so a list index is also a row index. Each handler changes the DataSet first and then
 * refreshes the list boxes from it.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;

namespace SelroTro.Slowniki
{
    /// <summary>
    /// Grupy prefiksów eksportu cennika: DataSet w pliku GrupyPrefiksow.xml (w katalogu
    /// bieżącym, jak czyta go FmExportCennikaKontrahenta), jedna tabela na grupę, prefiksy
    /// w jej pierwszej kolumnie.
    /// </summary>
    public partial class FmPrefiksy : Form
    {
        private const string Plik = "GrupyPrefiksow.xml";
        private DataSet ds = new DataSet("GrupyPrefiksow");

        public FmPrefiksy()
        {
            InitializeComponent();
            if (File.Exists(Plik))
            {
                // If the file is missing, the DataSet stays empty and the form starts with no
                // groups.
                ds.ReadXml(Plik);
            }
            foreach (DataTable table in ds.Tables)
            {
                lbGrupy.Items.Add(table.TableName);
            }
        }

        private DataTable Grupa
        {
            // The table is looked up by the selected name on every access, not by list position,
            // because lbGrupy is sorted and its order need not match the table order. The result
            // is null when no group is selected.
            get { return lbGrupy.SelectedItem == null ? null : ds.Tables[(string)lbGrupy.SelectedItem]; }
        }

        private void PokazPrefiksy()
        {
            lbPrefiksy.Items.Clear();
            if (Grupa != null)
            {
                foreach (DataRow row in Grupa.Rows)
                {
                    lbPrefiksy.Items.Add(row[0].ToString());
                }
            }
        }

        private void lbGrupy_SelectedIndexChanged(object sender, EventArgs e)
        {
            PokazPrefiksy();
        }

        private void btDodajGrupe_Click(object sender, EventArgs e)
        {
            string nazwa = tbGrupa.Text.Trim();
            if (nazwa == "")
            {
                return;
            }
            if (!ds.Tables.Contains(nazwa))
            {
                // A new group gets a single "prefiks" column, which is why PokazPrefiksy reads
                // row[0].
                ds.Tables.Add(nazwa).Columns.Add("prefiks");
                lbGrupy.Items.Add(nazwa);
            }
            // Selecting the group raises SelectedIndexChanged, which shows its prefixes; an
            // existing name is only selected again.
            lbGrupy.SelectedItem = ds.Tables[nazwa].TableName;
            tbGrupa.Clear();
        }

        private void btUsunGrupe_Click(object sender, EventArgs e)
        {
            if (Grupa != null)
            {
                ds.Tables.Remove(Grupa);
                lbGrupy.Items.Remove(lbGrupy.SelectedItem);
                // This clears the prefix list, because the removed group is no longer selected.
                PokazPrefiksy();
            }
        }

        private void btDodajPrefiks_Click(object sender, EventArgs e)
        {
            string prefiks = tbPrefiks.Text.Trim();
            // Duplicates are checked against the displayed prefixes of the selected group only;
            // tbPrefiks upper-cases whatever is typed.
            if (Grupa == null || prefiks == "" || lbPrefiksy.Items.Contains(prefiks))
            {
                return;
            }
            Grupa.Rows.Add(prefiks);
            PokazPrefiksy();
            tbPrefiks.Clear();
        }

        private void btUsunPrefiks_Click(object sender, EventArgs e)
        {
            if (Grupa != null && lbPrefiksy.SelectedIndex >= 0)
            {
                // Removing by list index works only because PokazPrefiksy lists the rows in row
                // order.
                Grupa.Rows.RemoveAt(lbPrefiksy.SelectedIndex);
                PokazPrefiksy();
            }
        }

        private void btZapisz_Click(object sender, EventArgs e)
        {
            // Ze schematem, by grupa bez prefiksów (pusta tabela) też została w pliku.
            ds.WriteXml(Plik, XmlWriteMode.WriteSchema);
            DialogResult = DialogResult.OK;
        }
    }
}
