using System.Windows.Forms;

namespace SelroTro.Komponenty
{
    /// <summary>
    /// Pole tekstowe nazw i indeksów artykułu.
    /// </summary>
    public class RestrictedTextBox : TextBox
    {
    }
}
