using System.Windows.Forms;

namespace SelroTro.FormatkiOgolne
{
    /// <summary>
    /// Pytanie o liczbę.
    /// </summary>
    public partial class FmWyborLiczby : Form
    {
        public FmWyborLiczby()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Liczba nieujemna o miejscaDziesietne miejscach, z wartością początkową wartosc; przy
        /// zMaksimum nie większa niż max. Przy rezygnacji zwraca wartosc.
        /// </summary>
        public static decimal FormShow(decimal wartosc, int miejscaDziesietne, string tytul, bool zMaksimum, decimal max)
        {
            using (var fm = new FmWyborLiczby())
            {
                fm.Text = tytul;
                fm.edLiczba.DecimalPlaces = miejscaDziesietne;
                fm.edLiczba.Maximum = zMaksimum ? max : decimal.MaxValue;
                fm.lbMaksimum.Text = zMaksimum ? "Maksymalnie: " + max : "";
                fm.edLiczba.Value = System.Math.Max(fm.edLiczba.Minimum, System.Math.Min(wartosc, fm.edLiczba.Maximum));
                fm.edLiczba.Select(0, fm.edLiczba.Text.Length);
                return fm.ShowDialog() == DialogResult.OK ? fm.edLiczba.Value : wartosc;
            }
        }
    }
}
