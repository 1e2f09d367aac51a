using System.Drawing;
using System.Windows.Forms;

namespace SelroTro.Komponenty
{
    /// <summary>
    /// Cienka linia oddzielająca, jaką kładą projektanci formatek.
    /// </summary>
    public class kLinia : Control
    {
        public kLinia()
        {
            BackColor = SystemColors.ControlDark;
            TabStop = false;
        }
    }
}
