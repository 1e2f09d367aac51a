namespace SelroTro.Artykuly
{
    partial class FmHistoriaLokalizacjiArtykulu
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.DataGridView _histLocDataGrid;
        private System.Windows.Forms.Label _historiaStatusuArtukulu_label;
        private System.Windows.Forms.DataGridView _histCountDataGrid;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridViewTextBoxColumn ArticleId_c;
        private System.Windows.Forms.DataGridViewTextBoxColumn UserId_c;
        private System.Windows.Forms.DataGridViewTextBoxColumn LocalizationId_c;
        private System.Windows.Forms.DataGridViewTextBoxColumn OldValue;
        private System.Windows.Forms.DataGridViewTextBoxColumn NewValue;
        private System.Windows.Forms.DataGridViewTextBoxColumn Date_c;
        private SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader lvcNazwa;
        private SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader lvcOpis;
        private SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader lvcStan;
        private SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader lvcDomyslna;
        private SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader lvcKomis;
        private SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader lvcKolejnosc;
        private System.Windows.Forms.DataGridViewTextBoxColumn ArticleId;
        private System.Windows.Forms.DataGridViewTextBoxColumn UserId;
        private System.Windows.Forms.DataGridViewTextBoxColumn OldLocalization;
        private System.Windows.Forms.DataGridViewTextBoxColumn NewLocalization;
        private System.Windows.Forms.DataGridViewTextBoxColumn Date;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) 
                components.Dispose();
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        new private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            _histLocDataGrid = new System.Windows.Forms.DataGridView();
            ArticleId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            UserId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            OldLocalization = new System.Windows.Forms.DataGridViewTextBoxColumn();
            NewLocalization = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Date = new System.Windows.Forms.DataGridViewTextBoxColumn();
            _historiaStatusuArtukulu_label = new System.Windows.Forms.Label();
            _histCountDataGrid = new System.Windows.Forms.DataGridView();
            ArticleId_c = new System.Windows.Forms.DataGridViewTextBoxColumn();
            UserId_c = new System.Windows.Forms.DataGridViewTextBoxColumn();
            LocalizationId_c = new System.Windows.Forms.DataGridViewTextBoxColumn();
            OldValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            NewValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Date_c = new System.Windows.Forms.DataGridViewTextBoxColumn();
            label1 = new System.Windows.Forms.Label();
            lvcNazwa = new SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader();
            lvcOpis = new SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader();
            lvcStan = new SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader();
            lvcDomyslna = new SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader();
            lvcKomis = new SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader();
            lvcKolejnosc = new SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader();
            ((System.ComponentModel.ISupportInitialize)(_histLocDataGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_histCountDataGrid)).BeginInit();
            SuspendLayout();
            // 
            // _histLocDataGrid
            // 
            _histLocDataGrid.AllowUserToAddRows = false;
            _histLocDataGrid.AllowUserToDeleteRows = false;
            _histLocDataGrid.BackgroundColor = System.Drawing.Color.White;
            _histLocDataGrid.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleVertical;
            _histLocDataGrid.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            _histLocDataGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            _histLocDataGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { ArticleId, UserId, OldLocalization, NewLocalization, Date });
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(199, 225, 246);
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            _histLocDataGrid.DefaultCellStyle = dataGridViewCellStyle3;
            _histLocDataGrid.Location = new System.Drawing.Point(13, 35);
            _histLocDataGrid.Name = "_histLocDataGrid";
            _histLocDataGrid.ReadOnly = true;
            _histLocDataGrid.RowHeadersVisible = false;
            _histLocDataGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            _histLocDataGrid.Size = new System.Drawing.Size(852, 146);
            _histLocDataGrid.TabIndex = 0;
            // 
            // ArticleId
            // 
            ArticleId.HeaderText = "Artykuł";
            ArticleId.Name = "ArticleId";
            ArticleId.ReadOnly = true;
            // 
            // UserId
            // 
            UserId.HeaderText = "Użytkownik";
            UserId.Name = "UserId";
            UserId.ReadOnly = true;
            UserId.Width = 200;
            // 
            // OldLocalization
            // 
            OldLocalization.HeaderText = "Poprzednia lokalizacja";
            OldLocalization.Name = "OldLocalization";
            OldLocalization.ReadOnly = true;
            OldLocalization.Width = 150;
            // 
            // NewLocalization
            // 
            NewLocalization.HeaderText = "Nowa lokalizacja";
            NewLocalization.Name = "NewLocalization";
            NewLocalization.ReadOnly = true;
            NewLocalization.Width = 150;
            // 
            // Date
            // 
            Date.HeaderText = "Data modyfikacji";
            Date.Name = "Date";
            Date.ReadOnly = true;
            Date.Width = 248;
            // 
            // _historiaStatusuArtukulu_label
            // 
            _historiaStatusuArtukulu_label.AutoSize = true;
            _historiaStatusuArtukulu_label.Location = new System.Drawing.Point(13, 13);
            _historiaStatusuArtukulu_label.Name = "_historiaStatusuArtukulu_label";
            _historiaStatusuArtukulu_label.Size = new System.Drawing.Size(170, 13);
            _historiaStatusuArtukulu_label.TabIndex = 1;
            _historiaStatusuArtukulu_label.Text = "Historia zmian lokalizacji artykułów";
            // 
            // _histCountDataGrid
            // 
            _histCountDataGrid.AllowUserToAddRows = false;
            _histCountDataGrid.AllowUserToDeleteRows = false;
            _histCountDataGrid.BackgroundColor = System.Drawing.Color.White;
            _histCountDataGrid.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleVertical;
            _histCountDataGrid.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            _histCountDataGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            _histCountDataGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { ArticleId_c, UserId_c, LocalizationId_c, OldValue, NewValue, Date_c });
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(199, 225, 246);
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            _histCountDataGrid.DefaultCellStyle = dataGridViewCellStyle4;
            _histCountDataGrid.Location = new System.Drawing.Point(12, 215);
            _histCountDataGrid.Name = "_histCountDataGrid";
            _histCountDataGrid.ReadOnly = true;
            _histCountDataGrid.RowHeadersVisible = false;
            _histCountDataGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            _histCountDataGrid.Size = new System.Drawing.Size(853, 146);
            _histCountDataGrid.TabIndex = 2;
            // 
            // ArticleId_c
            // 
            ArticleId_c.HeaderText = "Artykuł";
            ArticleId_c.Name = "ArticleId_c";
            ArticleId_c.ReadOnly = true;
            // 
            // UserId_c
            // 
            UserId_c.HeaderText = "Użytkownik";
            UserId_c.Name = "UserId_c";
            UserId_c.ReadOnly = true;
            UserId_c.Width = 200;
            // 
            // LocalizationId_c
            // 
            LocalizationId_c.HeaderText = "Lokalizacja";
            LocalizationId_c.Name = "LocalizationId_c";
            LocalizationId_c.ReadOnly = true;
            LocalizationId_c.Width = 150;
            // 
            // OldValue
            // 
            OldValue.HeaderText = "Poprzednia ilość";
            OldValue.Name = "OldValue";
            OldValue.ReadOnly = true;
            OldValue.Width = 150;
            // 
            // NewValue
            // 
            NewValue.HeaderText = "Nowa ilość";
            NewValue.Name = "NewValue";
            NewValue.ReadOnly = true;
            // 
            // Date_c
            // 
            Date_c.HeaderText = "Data modyfikacji";
            Date_c.Name = "Date_c";
            Date_c.ReadOnly = true;
            Date_c.Width = 150;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(9, 199);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(226, 13);
            label1.TabIndex = 3;
            label1.Text = "Historia zmian ilości artykułów w lokalizacjach ";
            // 
            // lvcNazwa
            // 
            lvcNazwa.CustomSortTag = null;
            lvcNazwa.InternalSortOrder = System.Windows.Forms.SortOrder.None;
            lvcNazwa.OmitDefaultSortColumnClick = false;
            lvcNazwa.OmitFixedSortColumn = false;
            lvcNazwa.Tag = null;
            lvcNazwa.Text = "Lokalizacja";
            lvcNazwa.Width = 80;
            // 
            // lvcOpis
            // 
            lvcOpis.CustomSortTag = null;
            lvcOpis.InternalSortOrder = System.Windows.Forms.SortOrder.None;
            lvcOpis.OmitDefaultSortColumnClick = false;
            lvcOpis.OmitFixedSortColumn = false;
            lvcOpis.Tag = null;
            lvcOpis.Text = "Opis";
            lvcOpis.Width = 130;
            // 
            // lvcStan
            // 
            lvcStan.CustomSortTag = null;
            lvcStan.InternalSortOrder = System.Windows.Forms.SortOrder.None;
            lvcStan.OmitDefaultSortColumnClick = false;
            lvcStan.OmitFixedSortColumn = false;
            lvcStan.Tag = null;
            lvcStan.Text = "Stan";
            lvcStan.Width = 60;
            // 
            // lvcDomyslna
            // 
            lvcDomyslna.CustomSortTag = null;
            lvcDomyslna.InternalSortOrder = System.Windows.Forms.SortOrder.None;
            lvcDomyslna.OmitDefaultSortColumnClick = false;
            lvcDomyslna.OmitFixedSortColumn = false;
            lvcDomyslna.Tag = null;
            lvcDomyslna.Text = "Domyślna";
            lvcDomyslna.Width = 70;
            // 
            // lvcKomis
            // 
            lvcKomis.CustomSortTag = null;
            lvcKomis.InternalSortOrder = System.Windows.Forms.SortOrder.None;
            lvcKomis.OmitDefaultSortColumnClick = false;
            lvcKomis.OmitFixedSortColumn = false;
            lvcKomis.Tag = null;
            lvcKomis.Text = "Komis";
            lvcKomis.Width = 85;
            // 
            // lvcKolejnosc
            // 
            lvcKolejnosc.CustomSortTag = null;
            lvcKolejnosc.InternalSortOrder = System.Windows.Forms.SortOrder.None;
            lvcKolejnosc.OmitDefaultSortColumnClick = false;
            lvcKolejnosc.OmitFixedSortColumn = false;
            lvcKolejnosc.SortDataType = SelroTro.Komponenty.TreeList.SortDataType.Integer;
            lvcKolejnosc.Tag = null;
            lvcKolejnosc.Text = "Kolejność";
            lvcKolejnosc.Visible = false;
            // 
            // FmHistoriaLokalizacjiArtykulu
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(876, 387);
            Controls.Add(label1);
            Controls.Add(_histCountDataGrid);
            Controls.Add(_historiaStatusuArtukulu_label);
            Controls.Add(_histLocDataGrid);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FmHistoriaLokalizacjiArtykulu";
            ShowIcon = false;
            ShowInTaskbar = false;
            Text = "Historia lokalizacji artykułu";
            TopMost = true;
            ((System.ComponentModel.ISupportInitialize)(_histLocDataGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_histCountDataGrid)).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
