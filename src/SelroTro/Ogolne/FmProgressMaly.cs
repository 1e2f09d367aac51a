using System.Windows.Forms;

namespace SelroTro.Ogolne
{
    /// <summary>
    /// Małe okno "proszę czekać" na czas długiej pracy w wątku okien.
    /// </summary>
    public partial class FmProgressMaly : Form
    {
        public FmProgressMaly()
        {
            InitializeComponent();
        }

        /// <summary>Pokazuje okno i od razu je rysuje (praca, która potem idzie, wstrzymuje wątek okien).</summary>
        public void Pokaz()
        {
            Show();
            Refresh();
        }

        public void Zamknij()
        {
            Close();
        }
    }
}
