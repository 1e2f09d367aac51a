namespace SelroTro.FormatkiOgolne
{
    partial class FmGrafika
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.pbObraz = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pbObraz)).BeginInit();
            this.SuspendLayout();
            // 
            // pbObraz
            // 
            this.pbObraz.BackColor = System.Drawing.Color.White;
            this.pbObraz.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbObraz.Location = new System.Drawing.Point(0, 0);
            this.pbObraz.Name = "pbObraz";
            this.pbObraz.Size = new System.Drawing.Size(800, 600);
            this.pbObraz.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbObraz.TabIndex = 0;
            // 
            // FmGrafika
            // 
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.pbObraz);
            this.KeyPreview = true;
            this.Name = "FmGrafika";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Grafika";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FmGrafika_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.pbObraz)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.PictureBox pbObraz;
    }
}
