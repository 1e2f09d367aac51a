namespace SelroTro.Artykuly
{
    partial class FmKopiaPytanie
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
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
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lbPrefiks = new System.Windows.Forms.Label();
            this.lbIndeks = new System.Windows.Forms.Label();
            this.btKopiuj = new System.Windows.Forms.Button();
            this.btAnuluj = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rbBezZamiennikow = new System.Windows.Forms.RadioButton();
            this.rbZamienniki = new System.Windows.Forms.RadioButton();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbPrefiks
            // 
            this.lbPrefiks.AutoSize = true;
            this.lbPrefiks.Location = new System.Drawing.Point(23, 12);
            this.lbPrefiks.Name = "lbPrefiks";
            this.lbPrefiks.Size = new System.Drawing.Size(35, 13);
            this.lbPrefiks.TabIndex = 0;
            this.lbPrefiks.Text = "label1";
            // 
            // lbIndeks
            // 
            this.lbIndeks.AutoSize = true;
            this.lbIndeks.Location = new System.Drawing.Point(85, 12);
            this.lbIndeks.Name = "lbIndeks";
            this.lbIndeks.Size = new System.Drawing.Size(35, 13);
            this.lbIndeks.TabIndex = 1;
            this.lbIndeks.Text = "label2";
            // 
            // btKopiuj
            // 
            this.btKopiuj.Location = new System.Drawing.Point(140, 94);
            this.btKopiuj.Name = "btKopiuj";
            this.btKopiuj.Size = new System.Drawing.Size(75, 23);
            this.btKopiuj.TabIndex = 2;
            this.btKopiuj.Text = "Kopiuj";
            this.btKopiuj.UseVisualStyleBackColor = true;
            this.btKopiuj.Click += new System.EventHandler(this.btKopiuj_Click);
            // 
            // btAnuluj
            // 
            this.btAnuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btAnuluj.Location = new System.Drawing.Point(221, 94);
            this.btAnuluj.Name = "btAnuluj";
            this.btAnuluj.Size = new System.Drawing.Size(75, 23);
            this.btAnuluj.TabIndex = 3;
            this.btAnuluj.Text = "Anuluj";
            this.btAnuluj.UseVisualStyleBackColor = true;
            this.btAnuluj.Click += new System.EventHandler(this.btAnuluj_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rbZamienniki);
            this.groupBox1.Controls.Add(this.rbBezZamiennikow);
            this.groupBox1.Location = new System.Drawing.Point(7, 28);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(289, 60);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            // 
            // rbBezZamiennikow
            // 
            this.rbBezZamiennikow.AutoSize = true;
            this.rbBezZamiennikow.Location = new System.Drawing.Point(159, 23);
            this.rbBezZamiennikow.Name = "rbBezZamiennikow";
            this.rbBezZamiennikow.Size = new System.Drawing.Size(107, 17);
            this.rbBezZamiennikow.TabIndex = 0;
            this.rbBezZamiennikow.TabStop = true;
            this.rbBezZamiennikow.Text = "Bez zamienników";
            this.rbBezZamiennikow.UseVisualStyleBackColor = true;
            // 
            // rbZamienniki
            // 
            this.rbZamienniki.AutoSize = true;
            this.rbZamienniki.Location = new System.Drawing.Point(25, 23);
            this.rbZamienniki.Name = "rbZamienniki";
            this.rbZamienniki.Size = new System.Drawing.Size(98, 17);
            this.rbZamienniki.TabIndex = 1;
            this.rbZamienniki.TabStop = true;
            this.rbZamienniki.Text = "Z zamiennikami";
            this.rbZamienniki.UseVisualStyleBackColor = true;
            // 
            // FmKopiaPytanie
            // 
            this.AcceptButton = this.btKopiuj;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btAnuluj;
            this.ClientSize = new System.Drawing.Size(308, 129);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btAnuluj);
            this.Controls.Add(this.btKopiuj);
            this.Controls.Add(this.lbIndeks);
            this.Controls.Add(this.lbPrefiks);
            this.ForeColor = System.Drawing.Color.Black;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FmKopiaPytanie";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Kopiowanie artykułu";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lbPrefiks;
        private System.Windows.Forms.Label lbIndeks;
        private System.Windows.Forms.Button btKopiuj;
        private System.Windows.Forms.Button btAnuluj;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton rbZamienniki;
        private System.Windows.Forms.RadioButton rbBezZamiennikow;

    }
}
