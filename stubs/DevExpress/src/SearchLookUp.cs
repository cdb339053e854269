// Stand-in for DevExpress.XtraEditors.SearchLookUpEdit and DevExpress.XtraEditors.Popup.PopupSearchLookUpEditForm:
// the editor shows the display text of its value; its popup lists the data source in a grid view with a find
// box above it, filters the rows by the typed text, and takes the picked row's value.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Popup;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;

namespace DevExpress.XtraEditors
{
    public class SearchLookUpEdit : BaseEdit
    {
        private PopupSearchLookUpEditForm popupForm;

        public SearchLookUpEdit() : base(new TextBox { ReadOnly = true, BackColor = SystemColors.Window })
        {
            Inner.Click += (s, e) => ShowPopup(null);
            Inner.KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.Down || e.KeyCode == Keys.F4)
                {
                    ShowPopup(null);
                    e.Handled = true;
                }
                else if (e.KeyCode == Keys.Delete && !Properties.ReadOnly)
                    EditValue = null;
            };
            Inner.KeyPress += (s, e) =>
            {
                if (!char.IsControl(e.KeyChar))
                {
                    ShowPopup(e.KeyChar.ToString());
                    e.Handled = true;
                }
            };
        }

        internal override RepositoryItem CreateProperties() => new RepositoryItemSearchLookUpEdit();

        internal override bool IsPopupOpen => popupForm != null && popupForm.Visible;

        public new RepositoryItemSearchLookUpEdit Properties => (RepositoryItemSearchLookUpEdit)base.Properties;

        internal override void ShowValueCore(object value)
        {
            Inner.Text = value == null ? Properties.NullText : Properties.GetDisplayText(value);
        }

        internal override void InnerChanged()
        {
        }

        protected virtual PopupBaseForm CreatePopupForm() => new PopupSearchLookUpEditForm(this);

        // The popup, made once by CreatePopupForm.
        internal PopupSearchLookUpEditForm PopupForm => popupForm ?? (popupForm = (PopupSearchLookUpEditForm)CreatePopupForm());

        private void ShowPopup(string findText)
        {
            if (Properties.ReadOnly || !Enabled)
                return;
            PopupSearchLookUpEditForm form = PopupForm;
            form.Open(findText);
        }

        public void ClosePopup()
        {
            popupForm?.Hide();
            Inner.Focus();
        }

        // The user picked a row of the popup.
        internal void Pick(object value)
        {
            SetValueFromInner(value);
            ShowValue();
            ClosePopup();
        }
    }
}

namespace DevExpress.XtraEditors.Popup
{
    public class PopupSearchLookUpEditForm : PopupBaseForm
    {
        private readonly SearchLookUpEdit owner;
        private readonly GridControl grid = new GridControl { Dock = DockStyle.Fill };

        public PopupSearchLookUpEditForm(SearchLookUpEdit ownerEdit)
        {
            owner = ownerEdit;
            FindTextBox = new TextBox { Dock = DockStyle.Top };
            Controls.Add(grid);
            Controls.Add(FindTextBox);
            Size = new Size(Math.Max(ownerEdit.Width, 400), 300);
            FindTextBox.TextChanged += (s, e) => UpdateDisplayFilter(FindTextBox.Text);
            FindTextBox.KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.Down)
                {
                    grid.Table.Focus();
                    e.Handled = true;
                }
            };
            grid.Table.KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.Enter)
                {
                    PickFocused();
                    e.Handled = true;
                }
            };
            grid.Table.CellDoubleClick += (s, e) => PickFocused();
            KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.Escape)
                    owner.ClosePopup();
            };
            Deactivate += (s, e) => Hide();
        }

        public RepositoryItemSearchLookUpEdit Properties => owner.Properties;

        public TextBox FindTextBox { get; }

        // Filters the listed rows by the text in the find box.
        protected virtual void UpdateDisplayFilter(string displayFilter)
        {
            Properties.View.ApplyFindFilter(displayFilter);
        }

        internal void Open(string findText)
        {
            var view = Properties.View;
            view.OptionsBehavior.Editable = false;
            if (grid.MainView != view)
                grid.MainView = view;
            grid.DataSource = Properties.DataSource;
            Location = owner.PointToScreen(new Point(0, owner.Height));
            Show(owner.FindForm());
            if (FindTextBox.Text == (findText ?? ""))
                UpdateDisplayFilter(FindTextBox.Text);
            else
                FindTextBox.Text = findText ?? "";
            FindTextBox.Focus();
            FindTextBox.SelectionStart = FindTextBox.Text.Length;
        }

        private void PickFocused()
        {
            var view = Properties.View;
            if (view.IsDataRow(view.FocusedRowHandle))
                owner.Pick(view.GetRowCellValue(view.FocusedRowHandle, Properties.ValueMember));
        }
    }
}
