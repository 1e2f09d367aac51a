using System.Drawing;
using System.Windows.Forms;

namespace SelroTro.FormatkiOgolne
{
    /// <summary>
    /// Obraz w dużym oknie, dopasowany do jego rozmiaru.
    /// </summary>
    public partial class FmGrafika : Form
    {
        public FmGrafika(Image obraz)
        {
            InitializeComponent();
            pbObraz.Image = obraz;
        }

        private void FmGrafika_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                Close();
        }
    }
}
