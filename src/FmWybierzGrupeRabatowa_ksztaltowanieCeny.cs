/*
 * Dialog for choosing a discount group from a tree and returning it through
 * IDiscountGroupSelection. The constructor builds the tree from BranchHandler's branches, then
 * preselects the group whose number was passed in, falling back to the first top-level item. Each
 * tree item carries a CLGrupaRabatowa in its Tag. Zapisz copies the selected item's Tag into
 * _discountGroup and closes with OK, and GetSelectedDiscountGroup then returns that group. Anuluj
 * closes without touching _discountGroup.
 */
using System;
using System.Windows.Forms;
using System.Collections.ObjectModel;
using SelroTro.Komponenty.TreeList;
using SelroTro.Ogolne.Interfaces;
using SelroTro.ObiektyDanych;
using KsztaltowanieCeny.Logic.Service;
using KsztaltowanieCeny.Logic.Abstract;
using KsztaltowanieCeny.UI.Helpers;

namespace SelroTro.Artykuly
{
	/// <summary>
	/// Formatka wyboru grupy rabatowej.
	/// </summary>
	public partial class FmWybierzGrupeRabatowa_KsztaltowanieCeny : Form, IDiscountGroupSelection
	{
        /// <summary>
        /// Null until Zapisz is clicked; GetSelectedDiscountGroup returns it as is.
        /// </summary>
        private CLGrupaRabatowa _discountGroup;

		#region Constructors

		public FmWybierzGrupeRabatowa_KsztaltowanieCeny(int selectedDiscountGroup)
		{
			InitializeComponent();
			
			FillDiscountsTable();
			// Must run after FillDiscountsTable, since it searches the items that call creates and
			// assumes at least one exists.
			SetGroupSelected(tvRabaty.Items, selectedDiscountGroup);
		}
		
		#endregion
		
		#region Methods

		#region Private

            private void FillDiscountsTable()
            {
                // The root node built here gets no item; only its children and their descendants
                // are shown.
                var nodeBuilder = new TreeBuilder(new BranchHandler().GetBranches());
                nodeBuilder.CreateTree();

                // kolumny
                tvRabaty.Columns.Add("Nazwa grupy", 300, SortDataType.System).ContentAlign = System.Drawing.ContentAlignment.MiddleLeft;


                // BeginUpdate and EndUpdate wrap the whole recursive fill, so the control can hold
                // off redrawing until every item is added.
                tvRabaty.BeginUpdate();
                CreateTree(tvRabaty.Items, nodeBuilder.TreeNode.Children);
                tvRabaty.EndUpdate();
            }

            /// <summary>
            /// Ustawia zaznaczoną grupę.
            /// </summary>
            /// <param name="list">Kontrolka przechowująca grupy rabatów.</param>
            /// <param name="groupId">ID zaznaczonej grupy rabatowej.</param>
            /// <returns>true jeżeli zaznaczono daną grupę, w przeciwnym razie false.</returns>
            private bool SetGroupSelected(ContainerListViewItemCollection list, int groupId)
            {
                // The first top-level item is selected before searching, so btnSave always finds a
                // selection even when groupId is absent. The list must hold at least one item.
                if (list == tvRabaty.Items)
                    list[0].Selected = true;
                // Depth-first search: a match ends the search at once, and a non-matching item's
                // children are searched before its later siblings. Items with a null Tag are
                // skipped along with their children, though CreateTree gives every item a Tag.
                foreach (ContainerListViewItem item in list)
                {
                    if (item.Tag != null)
                    {
                        if ((item.Tag as CLGrupaRabatowa).NrGrupy == groupId)
                        {
                            item.Selected = true;
                            this.tvRabaty.SetItemSelected(this.tvRabaty.SelectedItems[0], true, false, true);
                            tvRabaty.PerformLayout();

                            return true;
                        }
                        else if (item.Items.Count > 0)
                        {
                            if (SetGroupSelected(item.Items, groupId))
                                return true;
                        }
                    }
                }

                // With no match, the first top-level item selected above stays selected.
                return false;
            }

            private void CreateTree(ContainerListViewItemCollection list, ObservableCollection<ITreeNode> nodes)
            {
                foreach (ITreeNode element in nodes)
                {
                    // Each node becomes one item, with its ID on the item and a new
                    // CLGrupaRabatowa of the same ID and name in Tag; btnSave later returns that
                    // object. The recursion follows the node hierarchy to any depth.
                    ContainerListViewItem item = list.Add(element.Name);
                    item.Id = element.ID;
                    item.Tag = new CLGrupaRabatowa(element.ID, element.Name, 0);

                    if (element.Children.Count > 0)
                    {
                        CreateTree(item.Items, element.Children);
                    }
                }
            } 

		#endregion
		
		#region Event handlers

		private void btnSave_Click(object sender, EventArgs e)
		{
            // Reads only the first selected item, which the constructor's preselection provides.
            _discountGroup = tvRabaty.SelectedItems[0].Tag as CLGrupaRabatowa;
			DialogResult = DialogResult.OK;
			Close();
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			// Sets no DialogResult and leaves _discountGroup unchanged.
			Close();
		}

		#endregion
        
        #region Interface members

        public IDiscountGroup GetSelectedDiscountGroup()
        {
            return _discountGroup;
        }

        /// <summary>
        /// These explicit members forward to the form's own DialogResult and ShowDialog, so a
        /// caller holding only the interface can run the dialog and read its outcome.
        /// </summary>
        DialogResult IDiscountGroupSelection.DialogResult
        {
            get { return DialogResult; }
            set { DialogResult = value; }
        }

        DialogResult IDiscountGroupSelection.ShowDialog()
        {
            return ShowDialog();
        }

        #endregion

		#endregion
	}
}
