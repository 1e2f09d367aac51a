/*
 * Dialog that accepts a 12- or 13-digit barcode typed or scanned into edKod, but only if its check
 * digit is right. Enter in the box and the Zapisz button both go through WeryfikujKod, which reads
 * the box and runs PrzeliczSumeKontrolna. On success it sets DialogResult to OK, which closes the
 * dialog; otherwise it shows a message and the dialog stays open. PrzeliczSumeKontrolna also
 * records whether the code was read as EAN or UPC, and ZwrocKod packs that with the code into a
 * CLKodKreskowy.
 */
using System;
using System.Windows.Forms;

using SelroTro.ObiektyDanych;


namespace SelroTro.Artykuly
{
 
     
    public partial class FmKodKreskowy : Form
    {
        /// <summary>
        /// WeryfikujKod overwrites this from edKod.Text, so the keystrokes collected in
        /// edKod_KeyPress never reach ZwrocKod.
        /// </summary>
        string kod_kreskowy = "";
        /// <summary>
        /// Set only by PrzeliczSumeKontrolna when it computes a checksum; until then it holds the
        /// enum default, EAN.
        /// </summary>
        RodzajKodu kod_rodzaj;

        public FmKodKreskowy()
        {
            InitializeComponent();

            // Puts the cursor in the box so a scanner's keystrokes land there without a click.
            this.ActiveControl = edKod;
        }



        private void btSkanuj_Click(object sender, EventArgs e)
        {
            kod_kreskowy = "";

            edKod.Clear();
            this.ActiveControl = edKod;
        }

        private void edKod_KeyPress(object sender, KeyPressEventArgs e)
        {
            
            // A carriage return, as sent by Enter or by a scanner ending its input, triggers
            // verification; every other character is appended to kod_kreskowy.
            if (e.KeyChar == '\r')
            {
                 WeryfikujKod();
            }
            else
            {
                kod_kreskowy += e.KeyChar.ToString();
            }




        }

        private void WeryfikujKod()
        {
            kod_kreskowy = edKod.Text;
            // The check runs on the upper-cased text, while the stored code keeps the text as
            // typed.
            if (PrzeliczSumeKontrolna(kod_kreskowy.ToUpper()))
            {
                this.DialogResult = DialogResult.OK;

            }
            else
            {
                MessageBox.Show("Błędny kod kreskowy");
            }
        }

        public  bool PrzeliczSumeKontrolna(string kod)
        {
          
            // Any other length fails at once and leaves kod_rodzaj untouched.
            if ((kod.Length != 12 && kod.Length != 13))
            return false;
            else
            {

                try
                {
                    // The last character is the expected check digit. A non-digit here or in the
                    // body throws, and the catch below turns that into false.
                    int cyfra_kontrolna = int.Parse(kod[kod.Length-1].ToString());
                    string kod_bez_sumy = "";
                    // kody 15 cyfrowe
                    if (kod.Length == 15)
                        kod_bez_sumy = kod.Substring(2, kod.Length - 3);
                    else kod_bez_sumy = kod.Substring(0, kod.Length - 1);

                    int suma = 0;
                    int cyfra = 0;
                    //
                    // kody 13 cyfrowe
                    //

                    if (kod.Length == 13)
                    {
                        // EAN-13: of the first 12 digits, counted from 1, even positions get
                        // weight 3 and odd ones weight 1. For 4006381333931 the odd positions give
                        // 20 and the even ones 23×3=69, a total of 89.
                        for (int i = kod_bez_sumy.Length; i >= 1; i--)
                        {
                            cyfra = Convert.ToInt32(kod_bez_sumy.Substring((i - 1), 1));
                            if ((i % 2) == 0)
                                suma += cyfra * 3;
                            else
                                suma += cyfra;

                        }

                        kod_rodzaj = RodzajKodu.EAN;
                    }

                    //
                    // kody 12 cyfrowe
                    //

                    if (kod.Length == 12)
                    {
                        // UPC-A: of the first 11 digits, odd positions get weight 3 and even ones
                        // weight 1. For 036000291452 that is 14×3=42 plus 16, a total of 58.
                        for (int i = 1; i <= kod_bez_sumy.Length; i++)
                        {
                            cyfra = Convert.ToInt32(kod_bez_sumy.Substring((i - 1), 1));
                            
                            if ((i % 2) == 0)
                                suma += cyfra;
                            else
                                suma += cyfra * 3;

                        }

                        kod_rodzaj = RodzajKodu.UPC;
                    }

                    // The check digit is the amount that brings the sum up to a multiple of 10.
                    // The outer % 10 turns a sum already ending in 0 into 0 rather than 10. Sums
                    // of 89 and 58 give 1 and 2, matching the last digits of the examples above.
                    int suma_kontrolna = (10-(suma % 10)) % 10;

                    if (suma_kontrolna != cyfra_kontrolna)
                        return false;
                    else return true;

                }
                catch
                {
                    return false;
                }
            }
        }

        internal CLKodKreskowy ZwrocKod()
        {
            // kod_rodzaj.ToString() passes the member name, "EAN" or "UPC".
            return new CLKodKreskowy(kod_kreskowy, kod_rodzaj.ToString(),false);
        }

        private void btZapisz_Click(object sender, EventArgs e)
        {
            WeryfikujKod();
        }

        [System.Reflection.Obfuscation(Exclude = true)]
        enum RodzajKodu
        {
            EAN,
            UPC
        }
    }
}
