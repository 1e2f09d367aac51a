/*
 * Pressing Enter in the code box submits a scan through the same handler as the confirm button;
 * other keys are ignored.
 */
using System.Windows.Forms;
using SelroTro.ModulBazowy;

namespace SelroTro.Artykuly
{
    public partial class FmArtykuly : FmModulBazowy
    {
        private void edKod_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return)
            {
                return;
            }
            // Null sender and event arguments are passed, so the confirm handler runs without
            // either.
            this.btZatwierdzSkan_Click(null, null);
        }

        private enum Strona { Pierwsza, Kolejna, Poprzednia, Ostatnia };

        private delegate void ZmienFiltrCallBack(string filtr);
    }
}
