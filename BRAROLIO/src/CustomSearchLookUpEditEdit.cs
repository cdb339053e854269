/*
 * Extends the DevExpress SearchLookUpEdit so that pressing Enter in the popup's find box selects
 * the first grid row. It also lets subscribers rewrite the display filter text before it is
 * applied. The static constructor registers the matching repository item, and the editor builds
 * CustomPopupSearchLookUpEditForm as its popup. That popup wraps each filter string in
 * DisplayFilterEventArgs and hands it to the repository item, then applies whatever FilterText
 * holds afterwards. DeleteVouchers is an unrelated holder for a transaction id, series and number.
 */
using System;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using System.Windows.Forms;
using DevExpress.XtraEditors.Popup;
using System.ComponentModel;
using DevExpress.XtraGrid.Views.Grid;

namespace BRAROLIO
{
    public class CustomSearchLookUpEditEdit : SearchLookUpEdit
    {
        /// <summary>
        /// A static constructor runs once before the type is first used, so registration precedes
        /// any instance.
        /// </summary>
        static CustomSearchLookUpEditEdit()
        {
            RepositoryItemCustomSearchLookUpEditEdit.RegisterCustomSearchLookUpEditEdit();
        }

        public CustomSearchLookUpEditEdit()
        {
            // Subscribes at construction, so Enter handling is active from the popup's first
            // opening.
            this.Properties.LookUpPopupForm.FindTextBox.KeyPress +=
                new KeyPressEventHandler(FindTextBox_KeyPress);
        }

        void FindTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // When the view has no rows, Enter does nothing and the popup stays open.
            if (e.KeyChar == '\r')
            {
                GridView gv = Properties.View;
                if (gv.RowCount > 0)
                {
                    // Row handle 0 is the first row left after filtering, and its ValueMember cell
                    // becomes the editor's value.
                    EditValue = gv.GetRowCellValue(0, Properties.ValueMember);
                    gv.FocusedRowHandle = 0;
                    ClosePopup();
                }
            }
        }

        public override string EditorTypeName
        {
            get { return "CustomSearchLookUpEditEdit"; }
        }

        [
        DesignerSerializationVisibility(DesignerSerializationVisibility.Content)
        ]
        public new RepositoryItemCustomSearchLookUpEditEdit Properties
        {
            // Returns null if the repository item is of another type.
            get { return base.Properties as RepositoryItemCustomSearchLookUpEditEdit; }
        }

        protected override PopupBaseForm CreatePopupForm()
        {
            return new CustomPopupSearchLookUpEditForm(this);
        }

        /// <summary>
        /// Handlers are stored on the repository item, not on the editor.
        /// </summary>
        public event UpdateDisplayFilterHandler UpdateDisplayFilter
        {
            add
            {
                Properties.UpdateDisplayFilter += value;
            }
            remove
            {
                Properties.UpdateDisplayFilter -= value;
            }
        }
    }

    public class DisplayFilterEventArgs : EventArgs
    {
        string filterText;
        public DisplayFilterEventArgs (string filterText) 
        {
            this.filterText = filterText;
        }

        public string FilterText
        {
            get
            {
                return filterText;
            }
            set
            {
                if (filterText != value)
                {
                    filterText = value;
                }
            }
        }
    }

    public class CustomPopupSearchLookUpEditForm : PopupSearchLookUpEditForm
    {
        public CustomPopupSearchLookUpEditForm(SearchLookUpEdit edit)
            : base(edit)
        {
        }

        /// <summary>
        /// The handlers run before the base call, so any change they make to FilterText is what the
        /// base filters by.
        /// </summary>
        protected override void UpdateDisplayFilter(string displayFilter)
        {
            DisplayFilterEventArgs eea = new DisplayFilterEventArgs(displayFilter);
            Properties.RaiseUpdateDisplayFilter(eea);
            base.UpdateDisplayFilter(eea.FilterText);
        }

        new public RepositoryItemCustomSearchLookUpEditEdit Properties
        {
            get
            {
                return base.Properties as RepositoryItemCustomSearchLookUpEditEdit;
            }
        }
    }

    public class DeleteVouchers
    {
        private string _TransId;

        public string TransId
        {
            get { return _TransId; }
            set { _TransId = value; }
        }

        private string _VSeries;

        public string VSeries
        {
            get { return _VSeries; }
            set { _VSeries = value; }
        }

        private int _VNumber;

        public int VNumber
        {
            get { return _VNumber; }
            set { _VNumber = value; }
        }
    }


}
