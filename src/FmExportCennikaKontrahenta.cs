/*
 * Collects settings for exporting one contractor's price list and runs the export on bwExport: a
 * prefix group from GrupyPrefiksow.xml, a currency, an output CSV path, a warehouse and several
 * option checkboxes. The Export button copies the prefixes and path into fields on the UI thread
 * before the worker starts. DoWork checks them, reads the currency through Invoke and passes
 * everything to CLExportOfertaKontrahent, with this form registered as its observer. Powiadom adds
 * report lines to lbRaport on the UI thread, each stamped with the time since start. On close the
 * path, currency and group name are saved with CLConfig, and Load reads the currency and group
 * name back.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using SelroTro.Artykuly;
using SelroTro.FormatkiOgolne;
using SelroTro.ObiektyDanych;
using SelroTro.Ogolne;
using SelroTro.Slowniki;
using System.IO.Ports;


namespace SelroTro.Artykuly
{
    public partial class FmExportCennikaKontrahenta : Form, IObserwator
    {
        /// <summary>
        /// Used by Powiadom to run DodajTekstLbRaport on the UI thread through Invoke.
        /// </summary>
        private delegate void powiadom(string tekst);

        /// <summary>
        /// Wraps DajWalute so the worker thread can read the currency combo through Invoke.
        /// </summary>
        private delegate string zwrocWaluta();
        private SelroTro.ObiektyDanych.CLMagazyn magazyn;
        /// <summary>
        /// Setting the warehouse also updates tbMagazyn: null clears the box, otherwise the
        /// warehouse name is shown.
        /// </summary>
        private SelroTro.ObiektyDanych.CLMagazyn Magazyn
        {
            get { return magazyn; }
            set
            {
                magazyn = value;
                if (magazyn == null)
                {
                    tbMagazyn.Text = String.Empty;
                    return;
                }
                tbMagazyn.Text = magazyn.Nazwa;
            }
        }
        /// <summary>
        /// Stays 0, and the name fields stay empty, when the constructor gets a null kontr; the
        /// default file name is then "cennik_.csv".
        /// </summary>
        private int kontrahentId;
        private string kontrahentNazwa = "";
        private string kontrSkrot = "";
        /// <summary>
        /// Reset at the start of DoWork; Powiadom measures elapsed time from it.
        /// </summary>
        private DateTime start;
        /// <summary>
        /// Each table is one prefix group named by its TableName, and the first column of each row
        /// holds one prefix.
        /// </summary>
        private DataSet ds;

        private string plikExportu = "";
        /// <summary>
        /// Configuration keys for the saved path, currency and prefix-group name.
        /// </summary>
        private string katalogExportuKlucz = "EksportSkroconySciezka";
        private string walutaKlucz = "EksportSkroconyWaluta";
        private string prefiksyKlucz = "EksportSkroconyPrefiksy";

        /// <summary>
        /// Taken on the UI thread in btExportCennika_Click, so the worker never reads the combo or
        /// the DataSet.
        /// </summary>
        private string[] wybranePrefiksy;

        private CLKomunikaty Teksty;
        
        /// <summary>
        /// The warehouse is built from nr_mag, and the extra-export group box starts hidden.
        /// </summary>
        public FmExportCennikaKontrahenta(CLKontrahent kontr, int nr_mag)
        {
            InitializeComponent();
            Teksty = new CLKomunikaty();
            Magazyn = new CLMagazyn(nr_mag);
            if (kontr != null)
            {
                kontrahentId = kontr.Kontr_id;
                kontrahentNazwa = kontr.Nazwa;
                kontrSkrot = kontr.Skrot;
            }

            //Ustawienia wyswietlania elementu wyboru dokumentu
            gbExportDodatkowy.Visible = false;
            // The report list takes the hidden box's place: its top moves up to the box's top and
            // it grows by the box's height.
            lbRaport.Top = gbExportDodatkowy.Top;
            lbRaport.Height = lbRaport.Height + gbExportDodatkowy.Height;
        }

        private void FmExportCennikaKontrahenta_Load(object sender, EventArgs e)
        {
            // generuj sam cennik
            string fileName = CLOgolne.SciezkaRaportow + @"\cennik_" + kontrSkrot.Replace('"', '_').Replace("'", "_").Replace("\r\n", "") + ".csv";
            //wygeneruj sciezke
            string waluta = CLConfig.OdczytajWartosc(walutaKlucz);
            // The stored value is a group name, passed in as the group to preselect.
            string prefSciezka = CLConfig.OdczytajWartosc(prefiksyKlucz);
            WczytajGrupyPrefiksow(prefSciezka);
            WczytajWaluty(waluta);

            // The text box and the field start with the same default path.
            tbKatalogExportu.Text = fileName;
            plikExportu = fileName;
        }



        /// <summary>
        /// Returns the Value of the selected pair; any failure, such as no selection, is caught and
        /// yields an empty string, which DoWork then rejects.
        /// </summary>
        public string DajWalute()
        {
            string result = string.Empty;
            try
            {
                result = ((System.Collections.Generic.KeyValuePair<int,string>)cBWaluty.SelectedItem).Value;
            }
            catch
            {
            }
            return result;
        }

        /// <summary>
        /// True when "Tylko oferowane" is checked, which is the default.
        /// </summary>
        public bool CzyTylkoOferowane()
        {
            if (rBOferowane.Checked)
            {
                return true;
            }
            return false;
        }

        private string DajKatalog()
        {
            return tbKatalogExportu.Text;
        }

        public bool TylkoNiezerowe
        {
            get { return cbTylkoNiezerowe.Checked; }
        }

        /// <summary>
        /// Blok obliczen znajduje sie w watku
        /// </summary>
        private void bwExport_DoWork(object sender, DoWorkEventArgs e)
        {
            start = DateTime.Now;
            Powiadom("Generowanie pliku - start: " + start);
            string[] selectedPrefix = wybranePrefiksy;
            Powiadom("Pobranie waluty");
            zwrocWaluta wal = new zwrocWaluta(DajWalute);
            // Invoke runs DajWalute on the UI thread and blocks until it returns.
            string selectedWaluta = (string)this.Invoke(wal);
            bool czyTylkoOferowane = CzyTylkoOferowane();
            Powiadom("Walidacja danych");
            // The currency must be exactly three characters, e.g. "PLN"; an empty result from
            // DajWalute stops here.
            if (selectedWaluta.Length != 3)
            {
                Powiadom("Brak poprawnie wskazanej waluty.");
                return;
            }

            // An empty array from DajPrefiksy, whether there is no data or no matching group, ends
            // the run here.
            if (selectedPrefix.Length == 0)
            {
                Powiadom("Brak wskazanych prefiksów.");
                return;
            }

            if (plikExportu == "")
            {
                Powiadom("Brak katalogu eksportu.");
                return;
            }

            CLExportOfertaKontrahent export = new CLExportOfertaKontrahent(plikExportu);
            // Registers this form, as an IObserwator, with the export before generation starts.
            export.WyrazZainteresowanie(this);
            // The worker and its DoWorkEventArgs are passed on together with all the options.
            export.GenerujArtykulyExportSkr(kontrahentId, Magazyn.NrMagazynu, selectedPrefix, czyTylkoOferowane, this.TylkoNiezerowe, selectedWaluta, kontrahentNazwa, tbKatalogExportu.Text, cbCenySpecjalne.Checked, cbStanMp.Checked, bwExport, e);
            Powiadom("Generowanie oferty - koniec: " + DateTime.Now);
        }

        /// <summary>
        /// Runs on the UI thread; an exception from DoWork is written with a timestamp and stack
        /// trace to eksport_cen_blad.txt in the startup folder, overwriting the file.
        /// </summary>
        private void bwExport_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                Powiadom("Wystąpił błąd podczas generowania oferty. Skontaktuj się z administratorem");
                StreamWriter sw = new StreamWriter(Application.StartupPath + "\\eksport_cen_blad.txt", false);
                sw.WriteLine(DateTime.Now.ToString());
                sw.WriteLine(e.Error.Message + "\n" + e.Error.StackTrace);
                sw.Close();
            }
            if (e.Cancelled)
            {
                Powiadom("Generowanie oferty zostało przerwane");
            }
        }

        

        

        /// <summary>
        /// Elapsed time is shown as hh:mm:ss from the TimeSpan parts, e.g. 75 s gives "00:01:15";
        /// days are dropped. Invoke blocks the caller until the line has been added.
        /// </summary>
        public void Powiadom(string info)
        {
            TimeSpan czas = DateTime.Now - start;
            string dl = String.Format("{0:D2}:{1:D2}:{2:D2}",
                                        czas.Hours,
                                        czas.Minutes,
                                        czas.Seconds);
           

            powiadom dodajTekst = new powiadom(this.DodajTekstLbRaport);
                this.Invoke(dodajTekst, new object[] {
                    dl + " - " + info});
        }

        public void DodajTekstLbRaport(string tekst)
        {
            lbRaport.Items.Add(tekst);
        }

        /// <summary>
        /// The picker's result replaces the warehouse, and a null result clears the box.
        /// </summary>
        private void btMagazyn_Click(object sender, EventArgs e)
        {
            Magazyn = FmWyborFiliaMagazyn.ShowFmWyborMagazyn();
        }
        /// <summary>
        /// The path and group name are saved only if non-empty, but the currency text is saved even
        /// when empty.
        /// </summary>
        private void btZamknij_Click(object sender, EventArgs e)
        {
            if (plikExportu != "")
            {
                CLConfig.ZapiszKlucz(katalogExportuKlucz, plikExportu);
            }
            CLConfig.ZapiszKlucz(walutaKlucz, cBWaluty.Text);
            if (cBPrefiksGrupy.Text != "")
            {
                CLConfig.ZapiszKlucz(prefiksyKlucz, cBPrefiksGrupy.Text);
            }
            Close();
        }

        /// <summary>
        /// A null or empty result from the picker leaves the current path unchanged.
        /// </summary>
        private void btWybierzPlik_Click(object sender, EventArgs e)
        {
            // wybierz sciezke zapisu
            string fileName = new SelroTro.Ogolne.CLExport().Export_SciezkaCSV("", true);
            if (String.IsNullOrEmpty(fileName))
            {
                return;
            }
            plikExportu = fileName;
            if (plikExportu != string.Empty)
            {
                tbKatalogExportu.Text = plikExportu;
            }
        }

        private void btExportCennika_Click(object sender, EventArgs e)
        {
            // Clears the report and then copies prefixes and path; DajPrefiksy may show a message
            // and return an empty array, in which case the worker still starts and stops at
            // validation.
            lbRaport.Items.Clear();
            wybranePrefiksy=DajPrefiksy();
            plikExportu=tbKatalogExportu.Text;

            //Sprawdzenie czy plik juz istnieje - wyrzuc pytanie
            if (File.Exists(plikExportu))
                if (Teksty.Pytanie("Czy chcesz nadpisać istniejący plik?") != DialogResult.Yes) return;

            // A click while the worker is still running does nothing.
            if (!bwExport.IsBusy)
            {
                bwExport.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Remembers the current group, opens the prefix editor modally, then reloads the groups
        /// and selects the same name again.
        /// </summary>
        private void bPrefiksGrupy_Click(object sender, EventArgs e)
        {
            string wybrany = cBPrefiksGrupy.Text;
            using (FmPrefiksy fmPrefix = new FmPrefiksy())
                fmPrefix.ShowDialog();
            WczytajGrupyPrefiksow(wybrany);
        }

        private void WczytajGrupyPrefiksow(string wybrany)
        {
            // The relative path is resolved against the working directory, and a missing file
            // leaves the combo unchanged.
            if (File.Exists("GrupyPrefiksow.xml"))
            {
                ds = new DataSet();
                ds.Clear();
                ds.ReadXml("GrupyPrefiksow.xml");
                cBPrefiksGrupy.Items.Clear();
                foreach (DataTable table in ds.Tables)
                {
                    cBPrefiksGrupy.Items.Add(table.TableName);
                }

                // IndexOf returns -1 for a name that is no longer present, which leaves nothing
                // selected.
                cBPrefiksGrupy.SelectedIndex = cBPrefiksGrupy.Items.IndexOf(wybrany);
            }
        }

        private string[] DajPrefiksy()
        {
            if (ds == null || ds.Tables.Count==0) 
            {
                MessageBox.Show("Brak wybranych prefiksów");
                return new string[0];
            }
            List<string> prefs = new List<string>();
            // A group name that is not in the DataSet gives a null table and so an empty array.
            DataTable table = ds.Tables[cBPrefiksGrupy.Text];
            if (table != null)
            {
                foreach (DataRow row in table.Rows)
                {
                    prefs.Add(row[0].ToString());
                }
            }
            return prefs.ToArray();
        }

        /// <summary>
        /// Items are KeyValuePair&lt;int,string&gt; shown by Value; the one whose Value matches the
        /// saved name is selected, and if none match, nothing is.
        /// </summary>
        private void WczytajWaluty(string wybrana)
        {
            var waluty = Waluty.ZwrocNazwyWalut();
            cBWaluty.DisplayMember = "Value";
            cBWaluty.ValueMember = "Key";
            foreach (KeyValuePair<int,string> oWal in waluty)
            {
                cBWaluty.Items.Add(oWal);
                if (oWal.Value == wybrana)
                    cBWaluty.SelectedItem = oWal;
            }
        }
    }
}
