/*
 * Shows message boxes from a given text or from a message number. The numbered overloads get their
 * text through ZwrocTekst, which loads the whole text table on first use into a static dictionary
 * shared by every instance.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using SelroTro.Zwrotnica;

namespace SelroTro.Ogolne
{
    /// <summary>
    /// Teksty komunikatów według numeru (tabela teksty) i okna komunikatów.
    /// </summary>
    public class CLKomunikaty
    {
        static Dictionary<int, string> teksty;

        public string ZwrocTekst(int nr)
        {
            // The table is loaded only once, so text changes made afterwards are not seen until
            // the process restarts.
            if (teksty == null)
                teksty = new ZWUstawienia().ZwrocTeksty();
            string tekst;
            // An unknown number shows as "#" plus the number, so 512 gives "#512" instead of an
            // error.
            return teksty.TryGetValue(nr, out tekst) ? tekst : "#" + nr;
        }

        public void Blad(int nr) { Blad(ZwrocTekst(nr)); }

        public void Blad(string tekst)
        {
            MessageBox.Show(tekst, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public void Uwaga(int nr) { Uwaga(ZwrocTekst(nr)); }

        public void Uwaga(string tekst)
        {
            MessageBox.Show(tekst, "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        public void Informacja(int nr) { Informacja(ZwrocTekst(nr)); }

        public void Informacja(string tekst)
        {
            MessageBox.Show(tekst, "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public DialogResult Pytanie(int nr) { return Pytanie(ZwrocTekst(nr)); }

        public DialogResult Pytanie(string tekst)
        {
            // The box offers only Yes and No buttons.
            return MessageBox.Show(tekst, "Pytanie", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        }
    }
}
