using System.Windows.Forms;

namespace SelroTro.Ogolne.Interfaces
{
    /// <summary>
    /// Okno wyboru grupy rabatowej: po ShowDialog z wynikiem OK GetSelectedDiscountGroup zwraca
    /// wybraną grupę, inaczej null.
    /// </summary>
    public interface IDiscountGroupSelection
    {
        IDiscountGroup GetSelectedDiscountGroup();
        DialogResult ShowDialog();
        DialogResult DialogResult { get; set; }
    }
}
