/*
 * Shows two read-only histories for one article: its moves between locations, and its quantity
 * changes per location within one warehouse. The constructor stores the ids, builds the controls
 * and loads both grids at once, so the data is fetched only when the form is created. Each loader
 * adds one row per entry returned by ZWHistoria, in the grid's column order. If any rows came
 * back, it passes the row count to PaintGrid, which stripes the rows and selects the first.
 */
using System;
using System.Windows.Forms;
using SelroTro.ObiektyDanych;
using SelroTro.Zwrotnica;

namespace SelroTro.Artykuly
{
    public partial class FmHistoriaLokalizacjiArtykulu : Form
    {
        private int _artId { get; set; }
        private int _magazynId { get; set; }

        private readonly ZWHistoria _historyService;

        public FmHistoriaLokalizacjiArtykulu(int artId, int magazynId)
        {
            _artId = artId;
            _magazynId = magazynId;
            _historyService = new ZWHistoria();

            // Must run before LoadData, because the grids that LoadData fills are created here.
            InitializeComponent();

            LoadData();
        }

        private void LoadData()
        {
            LoadHistoryOfArticleLocation();
            LoadHistoryOfArticleCountChanges();
        }

        private void LoadHistoryOfArticleCountChanges()
        {
            // Filtered by both article and warehouse, unlike the location history, which takes
            // only the article id.
            foreach (var loc in _historyService.ListOfArticleCountHistory(_artId, _magazynId))
            {
                // The values are positional and must stay in the designer's column order: article,
                // user, location, old quantity, new quantity, date.
                _histCountDataGrid.Rows.Add(loc.PrefiksIndeks, loc.UzytkownikNazwa, loc.NazwaLokalizacji, loc.PoprzedniaIlosc, loc.NowaIlosc, loc.DataWpisu);
            }
            // The empty case is skipped because PaintGrid selects Rows[0]. Since
            // AllowUserToAddRows is false, Rows.Count counts only data rows.
            if (_histCountDataGrid.Rows.Count > 0)
                PaintGrid(_histCountDataGrid.Rows.Count, 1);
        }

        private void LoadHistoryOfArticleLocation()
        {
            foreach (var loc in _historyService.ListOfArticleHistory(_artId))
            {
                _histLocDataGrid.Rows.Add(loc.PrefiksIndeks, loc.UzytkownikNazwa, loc.NazwaPoprzedniejLokalizacji, loc.NazwaNowejLokalizacji, loc.DataWpisu);
            }
            if (_histLocDataGrid.Rows.Count > 0)
                PaintGrid(_histLocDataGrid.Rows.Count, 2);
        }

        /// <summary>
        /// noOfGrid 1 means the count grid and 2 the location grid; any other value does nothing.
        /// Even indexes get a pale blue and odd ones white, so with three rows, rows 0 and 2 are
        /// tinted and row 1 is white. The first row is then selected, so count must be at least 1.
        /// </summary>
        private void PaintGrid(int count, int noOfGrid)
        {
            switch (noOfGrid)
            {
                case 1:
                    for (int i = 0; i < count; i++)
                    {
                        if (i % 2 == 0)
                            _histCountDataGrid.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(240, 248, 255);
                        else _histCountDataGrid.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.White;
                    }
                    _histCountDataGrid.Rows[0].Selected = true;
                    break;
                case 2:
                    for (int i = 0; i < count; i++)
                    {
                        if (i % 2 == 0)
                            _histLocDataGrid.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(240, 248, 255);
                        else _histLocDataGrid.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.White;
                    }
                    _histLocDataGrid.Rows[0].Selected = true;
                    break;
            }
        }
    }
}
