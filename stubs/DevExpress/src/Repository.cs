// Stand-in for DevExpress.XtraEditors.Repository: the settings objects of the editors (an editor's
// Properties, or a grid column's ColumnEdit). Lookup items list their data source and translate between
// value members and display members.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Popup;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : Component, ISupportInitialize
    {
        private bool readOnly;
        private bool initializing;

        // Raised when a setting that the editor shows changes; held back between BeginInit and EndInit.
        internal event EventHandler Changed;

        internal void OnChanged()
        {
            if (!initializing)
                Changed?.Invoke(this, EventArgs.Empty);
        }

        void ISupportInitialize.BeginInit() => initializing = true;

        void ISupportInitialize.EndInit()
        {
            initializing = false;
            OnChanged();
        }

        // The editor that owns this item as its Properties, if any.
        internal BaseEdit OwnerEdit { get; set; }

        public string Name { get; set; }
        public object Tag { get; set; }
        public bool AutoHeight { get; set; } = true;
        public string NullText { get; set; } = "";
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();

        public bool ReadOnly
        {
            get { return readOnly; }
            set { readOnly = value; OnChanged(); }
        }

        public event EventHandler EditValueChanged;
        public event KeyEventHandler KeyDown;
        public event KeyPressEventHandler KeyPress;

        internal void RaiseEditValueChanged(object edit) => EditValueChanged?.Invoke(edit, EventArgs.Empty);
        internal void RaiseKeyDown(object edit, KeyEventArgs e) => KeyDown?.Invoke(edit, e);
        internal void RaiseKeyPress(object edit, KeyPressEventArgs e) => KeyPress?.Invoke(edit, e);

        // The text a value shows in an editor of this kind.
        public virtual string GetDisplayText(object editValue) => DisplayFormat.Format(editValue);

        // A copy of these settings for one editor: what that editor changes stays with it.
        internal RepositoryItem Copy()
        {
            var copy = (RepositoryItem)MemberwiseClone();
            copy.Changed = null;
            copy.OwnerEdit = null;
            return copy;
        }

        // A new editor for this item (a grid cell being edited): the editor registered with this kind of
        // item, else the item's own editor.
        internal BaseEdit CreateEditor()
        {
            Type editor = EditorRegistrationInfo.Default.Editors.FirstOrDefault(i => i.PropertiesType == GetType())?.EditorType;
            return editor != null ? (BaseEdit)Activator.CreateInstance(editor) : CreateDefaultEditor();
        }

        internal virtual BaseEdit CreateDefaultEditor() => new TextEdit();
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        private int maxLength;
        private CharacterCasing characterCasing;
        private char passwordChar;

        public FormatInfo EditFormat { get; } = new FormatInfo();
        public MaskProperties Mask { get; } = new MaskProperties();

        public char PasswordChar
        {
            get { return passwordChar; }
            set { passwordChar = value; OnChanged(); }
        }

        public int MaxLength
        {
            get { return maxLength; }
            set { maxLength = value; OnChanged(); }
        }

        public CharacterCasing CharacterCasing
        {
            get { return characterCasing; }
            set { characterCasing = value; OnChanged(); }
        }
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        internal override BaseEdit CreateDefaultEditor() => new MemoEdit();
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        private TextEditStyles textEditStyle;

        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();

        public TextEditStyles TextEditStyle
        {
            get { return textEditStyle; }
            set { textEditStyle = value; OnChanged(); }
        }

        public event EventHandler Click;
        public event ButtonPressedEventHandler ButtonClick;

        internal void RaiseClick(object edit) => Click?.Invoke(edit, EventArgs.Empty);
        internal void RaiseButtonClick(object edit, EditorButton button) => ButtonClick?.Invoke(edit, new ButtonPressedEventArgs(button));

        internal override BaseEdit CreateDefaultEditor() => new ButtonEdit();
    }

    /// <summary>
    /// Unless an editor is registered for this item, CreateEditor falls back to the inherited
    /// ButtonEdit, and the item has no time settings of its own, unlike DevExpress, where a time
    /// item edits through a TimeEdit.
    /// </summary>
    public class RepositoryItemTimeEdit : RepositoryItemButtonEdit
    {
    }

    public class RepositoryItemDateEdit : RepositoryItemButtonEdit
    {
        public DefaultBoolean AllowNullInput { get; set; }
        public bool CalendarDateEditing { get; set; } = true;
        public DefaultBoolean CalendarTimeEditing { get; set; }
        public RepositoryItemTimeEdit CalendarTimeProperties { get; } = new RepositoryItemTimeEdit();

        public override string GetDisplayText(object editValue)
        {
            if (editValue is DateTime d)
            {
                string format = !string.IsNullOrEmpty(DisplayFormat.FormatString) ? DisplayFormat.FormatString : Mask.EditMask;
                return string.IsNullOrEmpty(format) ? d.ToShortDateString() : format.Contains("{") ? string.Format(format, d) : d.ToString(format);
            }
            return base.GetDisplayText(editValue);
        }

        internal override BaseEdit CreateDefaultEditor() => new DateEdit();
    }

    public class RepositoryItemComboBox : RepositoryItemButtonEdit
    {
        public ComboBoxItemCollection Items { get; }
        public bool AutoComplete { get; set; } = true;

        public RepositoryItemComboBox()
        {
            Items = new ComboBoxItemCollection(this);
        }

        internal override BaseEdit CreateDefaultEditor() => new ComboBoxEdit();
    }

    public class RepositoryItemLookUpEditBase : RepositoryItemButtonEdit
    {
        private object dataSource;
        private string displayMember = "";
        private string valueMember = "";
        private IBindingList watched;

        public object DataSource
        {
            get { return dataSource; }
            set
            {
                if (watched != null)
                    watched.ListChanged -= ListChanged;
                dataSource = value;
                watched = Rows as IBindingList;
                if (watched != null)
                    watched.ListChanged += ListChanged;
                OnChanged();
            }
        }

        private void ListChanged(object sender, ListChangedEventArgs e) => OnChanged();

        public string DisplayMember
        {
            get { return displayMember; }
            set { displayMember = value ?? ""; OnChanged(); }
        }

        public string ValueMember
        {
            get { return valueMember; }
            set { valueMember = value ?? ""; OnChanged(); }
        }

        // The rows of the data source.
        internal IList Rows => (dataSource == null ? null : ListBindingHelper.GetList(dataSource) as IList) ?? new object[0];

        internal object GetValue(object row, string member)
        {
            if (row == null || string.IsNullOrEmpty(member))
                return row;
            PropertyDescriptor pd = TypeDescriptor.GetProperties(row).Find(member, true);
            object value = pd?.GetValue(row);
            return value == DBNull.Value ? null : value;
        }

        internal static bool SameValue(object a, object b)
        {
            if (a == null || b == null || a == DBNull.Value || b == DBNull.Value)
                return (a == null || a == DBNull.Value) && (b == null || b == DBNull.Value);
            if (Equals(a, b))
                return true;
            if (a is IConvertible && b is IConvertible && !(a is string) && !(b is string) && !(a is DateTime) && !(b is DateTime))
            {
                try { return Convert.ToDecimal(a) == Convert.ToDecimal(b); }
                catch (Exception ex) when (ex is FormatException || ex is InvalidCastException || ex is OverflowException) { }
            }
            return string.Equals(a.ToString().Trim(), b.ToString().Trim(), StringComparison.Ordinal);
        }

        internal int IndexOf(object value, string member)
        {
            IList rows = Rows;
            for (int i = 0; i < rows.Count; i++)
                if (SameValue(GetValue(rows[i], member), value))
                    return i;
            return -1;
        }

        internal int IndexOfValue(object value) => IndexOf(value, ValueMember);

        public override string GetDisplayText(object editValue)
        {
            if (editValue == null || editValue == DBNull.Value)
                return NullText ?? "";
            int index = IndexOfValue(editValue);
            return index < 0 ? "" : Convert.ToString(GetValue(Rows[index], DisplayMember));
        }

        public object GetKeyValueByDisplayText(string displayText)
        {
            int index = IndexOf(displayText, DisplayMember);
            return index < 0 ? null : GetValue(Rows[index], ValueMember);
        }

        public object GetDisplayValueByKeyValue(object keyValue)
        {
            int index = IndexOfValue(keyValue);
            return index < 0 ? null : GetValue(Rows[index], DisplayMember);
        }

        public object GetKeyValueByDisplayValue(object displayValue)
        {
            int index = IndexOf(displayValue, DisplayMember);
            return index < 0 ? null : GetValue(Rows[index], ValueMember);
        }
    }

    public class RepositoryItemLookUpEdit : RepositoryItemLookUpEditBase
    {
        private bool enabled = true;

        public LookUpColumnInfoCollection Columns { get; } = new LookUpColumnInfoCollection();
        public string AccessibleDescription { get; set; }
        public int BestFitWidth { get; set; }

        public bool Enabled
        {
            get { return enabled; }
            set { enabled = value; ReadOnly = !value; }
        }

        // One column for each field of the data source.
        public void PopulateColumns()
        {
            Columns.Clear();
            IList rows = Rows;
            foreach (PropertyDescriptor pd in ListBindingHelper.GetListItemProperties(rows))
                Columns.Add(new LookUpColumnInfo(pd.Name, pd.DisplayName));
        }

        public void ForceInitialize()
        {
            if (Columns.Count == 0 && DataSource != null)
                PopulateColumns();
            OnChanged();
        }

        internal override BaseEdit CreateDefaultEditor() => new LookUpEdit();
    }

    public class RepositoryItemSearchLookUpEdit : RepositoryItemLookUpEditBase
    {
        private GridView view;

        // The view that lists the data source in the popup.
        public GridView View
        {
            get { return view ?? (view = new GridView()); }
            set { view = value; }
        }

        // The popup of the editor that owns this item.
        public PopupSearchLookUpEditForm LookUpPopupForm => (OwnerEdit as SearchLookUpEdit)?.PopupForm;

        // The view's columns: one for each field of the data source.
        public void PopulateViewColumns()
        {
            View.SetListSource(Rows);
            View.PopulateColumns();
        }

        internal override BaseEdit CreateDefaultEditor() => new SearchLookUpEdit();
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        private string caption = "";

        public string Caption
        {
            get { return caption; }
            set { caption = value ?? ""; OnChanged(); }
        }

        internal override BaseEdit CreateDefaultEditor() => new CheckEdit();
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        private PictureSizeMode sizeMode;

        public BorderStyles BorderStyle { get; set; }
        public int CustomHeight { get; set; }
        public PictureStoreMode PictureStoreMode { get; set; }
        public CameraMenuItemVisibility ShowCameraMenuItem { get; set; }
        public double ZoomAccelerationFactor { get; set; }

        public PictureSizeMode SizeMode
        {
            get { return sizeMode; }
            set { sizeMode = value; OnChanged(); }
        }

        public event EventHandler DoubleClick;
        public event EventHandler ImageChanged;

        internal void RaiseDoubleClick(object edit) => DoubleClick?.Invoke(edit, EventArgs.Empty);
        internal void RaiseImageChanged(object edit) => ImageChanged?.Invoke(edit, EventArgs.Empty);

        internal override BaseEdit CreateDefaultEditor() => new PictureEdit();
    }
}
