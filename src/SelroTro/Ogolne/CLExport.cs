using System.Windows.Forms;

namespace SelroTro.Ogolne
{
    /// <summary>
    /// Wybór pliku, do którego zapisuje się eksport.
    /// </summary>
    public class CLExport
    {
        /// <summary>
        /// Pyta o plik .csv do zapisu; "" gdy użytkownik zrezygnuje.
        /// </summary>
        public string Export_SciezkaCSV(string nazwaPliku, bool pytajONadpisanie)
        {
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                dialog.Filter = "Pliki CSV (*.csv)|*.csv";
                dialog.DefaultExt = "csv";
                dialog.FileName = nazwaPliku;
                dialog.OverwritePrompt = pytajONadpisanie;
                return dialog.ShowDialog() == DialogResult.OK ? dialog.FileName : "";
            }
        }
    }
}
