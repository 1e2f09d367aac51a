/*
 * Wraps one permission code and can bind it to a menu item and a toolbar item. The right is
 * checked once, at construction, against the logged-in user. The longer constructors then copy the
 * text, tooltip and resulting Enabled state onto whichever items are non-null. Later Enabled
 * assignments keep both items in step.
 */
using System.Windows.Forms;

namespace SelroTro.ObiektyDanych
{
    /// <summary>
    /// Prawo o danym kodzie: Enabled gdy zalogowany użytkownik je ma (administrator ma wszystkie).
    /// Dłuższe konstruktory ustawiają też tekst, podpowiedź i Enabled pozycji menu i przycisku.
    /// </summary>
    public class CLAkcja
    {
        readonly ToolStripItem pozycjaMenu;
        readonly ToolStripItem przycisk;
        bool enabled;

        public string Nazwa { get; private set; }
        public string Kod { get; private set; }

        /// <summary>
        /// The right is evaluated only here, so a later change to the user's rights does not change
        /// this object.
        /// </summary>
        public CLAkcja(string kod)
        {
            Kod = kod;
            enabled = SprawdzPrawo(kod);
        }

        public CLAkcja(string nazwa, object grupa, ToolStripMenuItem pozycjaMenu, ToolStripItem przycisk, string tekst, string podpowiedz, string kod)
            : this(kod)
        {
            Nazwa = nazwa;
            this.pozycjaMenu = pozycjaMenu;
            this.przycisk = przycisk;
            foreach (var element in new[] { pozycjaMenu, przycisk })
                if (element != null)
                {
                    element.Text = tekst;
                    element.ToolTipText = podpowiedz;
                }
            // Goes through the property setter so the bound items receive the permission result.
            Enabled = enabled;
        }

        public CLAkcja(string nazwa, ToolStripMenuItem pozycjaMenu, object grupa, string tekst, string podpowiedz, string kod)
            : this(nazwa, grupa, pozycjaMenu, null, tekst, podpowiedz, kod)
        {
        }

        public bool Enabled
        {
            get { return enabled; }
            set
            {
                enabled = value;
                if (pozycjaMenu != null) pozycjaMenu.Enabled = value;
                if (przycisk != null) przycisk.Enabled = value;
            }
        }

        /// <summary>
        /// Admin short-circuits the check, so an administrator passes for any code, even one
        /// missing from Uprawnienia.
        /// </summary>
        public static bool SprawdzPrawo(string kod)
        {
            var uzytkownik = CLUzytkownik.Uzytkownik;
            return uzytkownik.Admin || uzytkownik.Uprawnienia.Contains(kod);
        }
    }
}
