namespace SelroTro.Ogolne
{
    partial class FmProgressMaly
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lbCzekaj = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lbCzekaj
            // 
            this.lbCzekaj.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbCzekaj.Location = new System.Drawing.Point(0, 0);
            this.lbCzekaj.Name = "lbCzekaj";
            this.lbCzekaj.Size = new System.Drawing.Size(200, 50);
            this.lbCzekaj.TabIndex = 0;
            this.lbCzekaj.Text = "Proszę czekać...";
            this.lbCzekaj.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // FmProgressMaly
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(200, 50);
            this.ControlBox = false;
            this.Controls.Add(this.lbCzekaj);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "FmProgressMaly";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Proszę czekać";
            this.TopMost = true;
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label lbCzekaj;
    }
}
