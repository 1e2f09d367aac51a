/*
 * Text box with a settable tooltip: assigning ToolTipEraseText stores the text and registers it on
 * an owned ToolTip for this box.
 */
using System.Windows.Forms;

namespace SelroTro.Komponenty.TreeList
{
    /// <summary>
    /// Pole tekstowe filtru listy z podpowiedzią ToolTipEraseText.
    /// </summary>
    public class FilterTextBox : TextBox
    {
        private readonly ToolTip podpowiedz = new ToolTip();
        private string tekstPodpowiedzi;

        public string ToolTipEraseText
        {
            get { return tekstPodpowiedzi; }
            set
            {
                tekstPodpowiedzi = value;
                podpowiedz.SetToolTip(this, value);
            }
        }

        /// <summary>
        /// The owned ToolTip is released only on explicit disposal, before the base TextBox
        /// cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
                podpowiedz.Dispose();
            base.Dispose(disposing);
        }
    }
}
