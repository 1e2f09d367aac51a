using System.Drawing;
using System.Windows.Forms;

namespace SelroTro.FormatkiOgolne
{
    partial class FmGrafika
    {
        private PictureBox pbObraz;

        private void InitializeComponent()
        {
            pbObraz = new PictureBox { Dock = DockStyle.Fill, SizeMode = PictureBoxSizeMode.Zoom, BackColor = Color.White, Name = "pbObraz" };
            Controls.Add(pbObraz);
            ClientSize = new Size(800, 600);
            KeyPreview = true;
            KeyDown += (s, e) => { if (e.KeyCode == Keys.Escape) Close(); };
            StartPosition = FormStartPosition.CenterParent;
            Name = "FmGrafika";
            Text = "Grafika";
        }
    }
}
