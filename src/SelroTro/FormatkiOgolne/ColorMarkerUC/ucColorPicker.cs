using System.Drawing;
using System.Windows.Forms;

namespace SelroTro.FormatkiOgolne.ColorMarkerUC
{
    /// <summary>
    /// Kolorowy znacznik artykułu: jeden z kilku kolorów albo brak (X). Kolor to ARGB, 0 bez koloru.
    /// </summary>
    public class ucColorPicker : UserControl
    {
        static readonly Color[] Kolory = { Color.Empty, Color.Red, Color.Orange, Color.Gold, Color.LimeGreen, Color.DeepSkyBlue, Color.MediumPurple };
        int kolor;

        public ucColorPicker()
        {
            Size = new Size(Kolory.Length * 32, 30);
            for (int i = 0; i < Kolory.Length; i++)
            {
                var bt = new Button { Location = new Point(i * 32, 0), Size = new Size(28, 28), Tag = Kolory[i].ToArgb(), FlatStyle = FlatStyle.Flat };
                bt.BackColor = Kolory[i].IsEmpty ? SystemColors.Control : Kolory[i];
                bt.Click += (s, e) => Kolor = (int)((Button)s).Tag;
                Controls.Add(bt);
            }
            Kolor = 0;
        }

        /// <summary>Wybrany kolor ma znak ✓ i grubą ramkę; przycisk X to brak koloru.</summary>
        public int Kolor
        {
            get { return kolor; }
            set
            {
                kolor = value;
                foreach (Button bt in Controls)
                {
                    bt.FlatAppearance.BorderSize = (int)bt.Tag == value ? 3 : 1;
                    bt.Text = (int)bt.Tag == value ? "✓" : (int)bt.Tag == 0 ? "X" : "";
                }
            }
        }
    }
}
