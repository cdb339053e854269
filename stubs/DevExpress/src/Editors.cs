// Stand-in for the DevExpress.XtraEditors controls (editors, labels, buttons, panels, forms, message box).
// Every editor derives from BaseEdit, a Control that hosts one plain WinForms control (TextBox, ComboBox,
// DateTimePicker, CheckBox or PictureBox) and keeps EditValue, Text and the repository item in step with it.
// Appearance and look-and-feel objects are kept and not drawn.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors.Calendar;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public enum ImageLocation { Default, MiddleLeft, TopLeft }
    public enum LabelAutoSizeMode { Default, None }
    public enum LabelLineOrientation { Default, Horizontal }

    internal static class ToolTips
    {
        private static readonly ToolTip tip = new ToolTip();

        internal static void Set(Control control, string text)
        {
            tip.SetToolTip(control, text);
            foreach (Control child in control.Controls)
                tip.SetToolTip(child, text);
        }
    }

    public class BaseControl : Control
    {
        private string toolTip;

        public string ToolTip
        {
            get { return toolTip; }
            set { toolTip = value; ToolTips.Set(this, value); }
        }
    }

    public class BaseEdit : BaseControl
    {
        private RepositoryItem properties;
        private object editValue;
        private bool syncing;

        internal bool Syncing => syncing;
        internal readonly Control Inner;

        internal BaseEdit(Control inner)
        {
            // The hosted control takes the focus and the tab stops, not the editor around it.
            SetStyle(ControlStyles.Selectable, false);
            Inner = inner;
            inner.Dock = DockStyle.Fill;
            Controls.Add(inner);
            Size = new Size(100, 20);
            inner.TextChanged += (s, e) => { if (!syncing) InnerChanged(); OnTextChanged(e); };
            inner.KeyDown += (s, e) => { OnKeyDown(e); Properties.RaiseKeyDown(this, e); if (!e.Handled && e.KeyCode == Keys.Enter && EnterMoveNextControl) { Parent?.SelectNextControl(this, true, true, true, true); e.Handled = true; } };
            inner.KeyPress += (s, e) => { OnKeyPress(e); Properties.RaiseKeyPress(this, e); };
            inner.KeyUp += (s, e) => OnKeyUp(e);
            inner.Click += (s, e) => { OnClick(e); (Properties as RepositoryItemButtonEdit)?.RaiseClick(this); };
            inner.DoubleClick += (s, e) => { OnDoubleClick(e); (Properties as RepositoryItemPictureEdit)?.RaiseDoubleClick(this); };
            inner.MouseDown += (s, e) => OnMouseDown(e);
            inner.MouseUp += (s, e) => OnMouseUp(e);
            inner.MouseMove += (s, e) => OnMouseMove(e);
        }

        public virtual string EditorTypeName => GetType().Name;

        // A popup of the editor has the focus.
        internal virtual bool IsPopupOpen => false;

        // The repository item of this editor: the one registered for its EditorTypeName, else its own kind.
        public RepositoryItem Properties
        {
            get
            {
                if (properties == null)
                {
                    Type type = EditorRegistrationInfo.Default.Editors[EditorTypeName]?.PropertiesType;
                    properties = type != null ? (RepositoryItem)Activator.CreateInstance(type) : CreateProperties();
                    properties.OwnerEdit = this;
                    properties.Changed += (s, e) => PropertiesChanged();
                    PropertiesChanged();
                }
                return properties;
            }
        }

        internal virtual RepositoryItem CreateProperties() => new RepositoryItemTextEdit();

        // Applies a repository item's settings (a grid column's editor) to this editor.
        internal void Assign(RepositoryItem item)
        {
            properties = null;
            properties = item;
            properties.OwnerEdit = this;
            properties.Changed += (s, e) => PropertiesChanged();
            PropertiesChanged();
        }

        internal virtual void PropertiesChanged()
        {
            if (Inner is TextBoxBase box)
                box.ReadOnly = properties.ReadOnly;
            ShowValue();
        }

        public virtual object EditValue
        {
            get { return editValue; }
            set
            {
                if (Equals(editValue, value))
                    return;
                editValue = value;
                ShowValue();
                OnEditValueChanged();
            }
        }

        public event EventHandler EditValueChanged;

        internal void OnEditValueChanged()
        {
            EditValueChanged?.Invoke(this, EventArgs.Empty);
            Properties.RaiseEditValueChanged(this);
        }

        // Writes the edit value into the hosted control.
        internal void ShowValue()
        {
            syncing = true;
            try { ShowValueCore(editValue); }
            finally { syncing = false; }
        }

        internal virtual void ShowValueCore(object value)
        {
            Inner.Text = Properties.DisplayFormat.Format(value);
        }

        // The user changed the hosted control: read the new edit value from it.
        internal virtual void InnerChanged()
        {
            SetValueFromInner(Inner.Text);
        }

        internal void SetValueFromInner(object value)
        {
            if (Equals(editValue, value))
                return;
            editValue = value;
            OnEditValueChanged();
        }

        public override string Text
        {
            get { return Inner.Text; }
            set { Inner.Text = value; }
        }

        public bool ReadOnly
        {
            get { return Properties.ReadOnly; }
            set { Properties.ReadOnly = value; }
        }

        public bool EnterMoveNextControl { get; set; }
        public IDXMenuManager MenuManager { get; set; }

        public new bool Focus() => Inner.Focus();

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            Inner.Focus();
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            Inner.Enabled = Enabled;
            if (properties != null)
                PropertiesChanged();
        }

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            Inner.Font = Font;
        }

        // A colour set on the editor is the hosted control's; an editor without one keeps the control's own.
        public override Color BackColor
        {
            get { return base.BackColor; }
            set
            {
                base.BackColor = value;
                Inner.BackColor = value;
            }
        }
    }

    public class TextEdit : BaseEdit
    {
        public TextEdit() : this(new TextBoxMaskBox())
        {
        }

        internal TextEdit(TextBoxMaskBox box) : base(box)
        {
            // The repository item is made now: made on the first change of the text, it would show the old value over it.
            _ = Properties;
            // A number mask takes digits, the decimal separator and the sign only.
            box.KeyPress += (s, e) =>
            {
                // Here a number mask only filters the keys typed, unlike DevExpress, which also
                // keeps the text in the mask's format while it is typed.
                if (Properties.Mask.MaskType == MaskType.Numeric && !char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar)
                    && e.KeyChar.ToString() != CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator && e.KeyChar != '-')
                    e.Handled = true;
            };
        }

        internal override RepositoryItem CreateProperties() => new RepositoryItemTextEdit();

        public new RepositoryItemTextEdit Properties => (RepositoryItemTextEdit)base.Properties;

        public TextBoxMaskBox MaskBox => (TextBoxMaskBox)Inner;

        internal override void PropertiesChanged()
        {
            base.PropertiesChanged();
            var box = (TextBox)Inner;
            // A MaxLength of 0 caps the text at 32767 characters here, unlike DevExpress, where 0
            // sets no limit.
            box.MaxLength = Properties.MaxLength > 0 ? Properties.MaxLength : 32767;
            box.CharacterCasing = Properties.CharacterCasing;
            box.PasswordChar = Properties.PasswordChar;
        }

        // A number mask shows the value in the mask's format when it is also the display format.
        internal override void ShowValueCore(object value)
        {
            MaskProperties mask = Properties.Mask;
            if (mask.MaskType == MaskType.Numeric && mask.UseMaskAsDisplayFormat && !string.IsNullOrEmpty(mask.EditMask) && value is IFormattable number)
            {
                try
                {
                    Inner.Text = number.ToString(mask.EditMask, CultureInfo.CurrentCulture);
                }
                catch (FormatException)
                {
                    base.ShowValueCore(value);
                }
            }
            else
                base.ShowValueCore(value);
        }

        // A number mask gives the typed text back as a number.
        internal override void InnerChanged()
        {
            string text = Inner.Text;
            object value = text;
            if (Properties.Mask.MaskType == MaskType.Numeric)
                value = decimal.TryParse(text, NumberStyles.Any, CultureInfo.CurrentCulture, out decimal d) ? (object)d : text.Length == 0 ? null : text;
            SetValueFromInner(value);
        }
    }

    // The editor of a button edit item: a text box with a button for the item's first button.
    internal class ButtonEdit : TextEdit
    {
        private readonly Button button = new Button { Dock = DockStyle.Right, Width = 22, Text = "..." };

        internal ButtonEdit()
        {
            Controls.Add(button);
            button.Click += (s, e) =>
            {
                var item = (RepositoryItemButtonEdit)Properties;
                item.RaiseButtonClick(this, item.Buttons.Count > 0 ? item.Buttons[0] : new EditorButton(ButtonPredefines.Glyph));
            };
        }

        internal override RepositoryItem CreateProperties() => new RepositoryItemButtonEdit();
    }

    public class MemoEdit : TextEdit
    {
        public MemoEdit() : base(new TextBoxMaskBox { Multiline = true, ScrollBars = ScrollBars.Vertical, AcceptsReturn = true })
        {
            // Mono sizes the box to one line when its handle is made: lay it out again to fill the memo.
            Inner.HandleCreated += (s, e) => BeginInvoke((Action)PerformLayout);
        }

        internal override RepositoryItem CreateProperties() => new RepositoryItemMemoEdit();

        public new RepositoryItemMemoEdit Properties => (RepositoryItemMemoEdit)base.Properties;
    }

    public class DateEdit : BaseEdit
    {
        public DateEdit() : base(new DateTimePicker { Format = DateTimePickerFormat.Custom, CustomFormat = " ", ShowCheckBox = false })
        {
            Picker.ValueChanged += (s, e) =>
            {
                if (Syncing)
                    return;
                Picker.CustomFormat = DateFormat;
                SetValueFromInner(Picker.Value);
            };
        }

        // The mask, else the display format, else day/month/year.
        private string DateFormat
        {
            get
            {
                string format = Properties.Mask.EditMask;
                if (string.IsNullOrEmpty(format) || format.Contains("{"))
                    format = Properties.DisplayFormat.FormatString;
                // The fallback is a fixed day/month/year pattern in this stub, unlike DevExpress,
                // which falls back to the current culture's short date pattern.
                return string.IsNullOrEmpty(format) || format.Contains("{") ? "dd/MM/yyyy" : format;
            }
        }

        private DateTimePicker Picker => (DateTimePicker)Inner;

        internal override RepositoryItem CreateProperties() => new RepositoryItemDateEdit();

        public new RepositoryItemDateEdit Properties => (RepositoryItemDateEdit)base.Properties;

        public DateTime DateTime
        {
            get { return EditValue is DateTime d ? d : DateTime.MinValue; }
            set { EditValue = value; }
        }

        public override object EditValue
        {
            get { return base.EditValue; }
            set { base.EditValue = value is string s ? (DateTime.TryParse(s, out DateTime d) ? (object)d : null) : value; }
        }

        public override string Text
        {
            get { return EditValue is DateTime d ? d.ToString(DateFormat) : ""; }
            set { EditValue = value; }
        }

        // A date edit with no date shows nothing.
        internal override void ShowValueCore(object value)
        {
            if (value is DateTime d && d >= Picker.MinDate && d <= Picker.MaxDate)
            {
                Picker.CustomFormat = DateFormat;
                Picker.Value = d;
            }
            else
                Picker.CustomFormat = " ";
        }

        internal override void InnerChanged()
        {
        }

        // Day cells are not custom drawn: the calendar is the DateTimePicker's own.
        public event CustomDrawDayNumberCellEventHandler DrawItem;
    }

    public class ComboBoxEdit : BaseEdit
    {
        public ComboBoxEdit() : base(new ComboBox { DropDownStyle = ComboBoxStyle.DropDown })
        {
            Box.SelectedIndexChanged += (s, e) =>
            {
                if (!Syncing && Box.SelectedIndex >= 0)
                    SetValueFromInner(Box.SelectedItem);
                SelectedIndexChanged?.Invoke(this, e);
            };
        }

        private ComboBox Box => (ComboBox)Inner;

        internal override RepositoryItem CreateProperties() => new RepositoryItemComboBox();

        public new RepositoryItemComboBox Properties => (RepositoryItemComboBox)base.Properties;

        public event EventHandler SelectedIndexChanged;

        internal override void PropertiesChanged()
        {
            Box.DropDownStyle = Properties.TextEditStyle == TextEditStyles.Standard ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
            Box.Items.Clear();
            foreach (object item in Properties.Items)
                Box.Items.Add(item);
            base.PropertiesChanged();
        }

        internal override void ShowValueCore(object value)
        {
            int index = value == null ? -1 : Box.Items.IndexOf(value);
            if (index < 0 && value != null)
                for (int i = 0; i < Box.Items.Count && index < 0; i++)
                    if (Equals(Box.Items[i]?.ToString(), value.ToString()))
                        index = i;
            Box.SelectedIndex = index;
            if (index < 0 && Box.DropDownStyle == ComboBoxStyle.DropDown)
                Box.Text = value?.ToString() ?? "";
        }
    }

    public class LookUpEdit : BaseEdit
    {
        private IList rows;

        public LookUpEdit() : base(new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList })
        {
            Box.SelectionChangeCommitted += (s, e) =>
                SetValueFromInner(Box.SelectedIndex >= 0 ? Properties.GetValue(rows[Box.SelectedIndex], Properties.ValueMember) : null);
            Box.DropDown += (s, e) => ButtonClick?.Invoke(this, new ButtonPressedEventArgs(Properties.Buttons.Count > 0 ? Properties.Buttons[0] : new EditorButton(ButtonPredefines.Combo)));
        }

        internal ComboBox Box => (ComboBox)Inner;

        internal override RepositoryItem CreateProperties() => new RepositoryItemLookUpEdit();

        public new RepositoryItemLookUpEdit Properties => (RepositoryItemLookUpEdit)base.Properties;

        public event ButtonPressedEventHandler ButtonClick;

        // Lists the data source's display texts in the hosted combo box.
        internal override void PropertiesChanged()
        {
            rows = Properties.Rows;
            Box.BeginUpdate();
            Box.Items.Clear();
            foreach (object row in rows)
                Box.Items.Add(Convert.ToString(Properties.GetValue(row, Properties.DisplayMember)));
            Box.EndUpdate();
            Box.Enabled = Enabled && !Properties.ReadOnly;
            base.PropertiesChanged();
        }

        internal override void ShowValueCore(object value)
        {
            int index = value == null ? -1 : Properties.IndexOfValue(value);
            Box.SelectedIndex = index < Box.Items.Count ? index : -1;
        }

        internal override void InnerChanged()
        {
        }

        public override string Text
        {
            get { return EditValue == null ? "" : Properties.GetDisplayText(EditValue); }
            set { EditValue = Properties.GetKeyValueByDisplayText(value); }
        }

        public string GetDisplayText(object editValue) => Properties.GetDisplayText(editValue);
    }

    public class CheckEdit : BaseEdit
    {
        public CheckEdit() : base(new CheckBox())
        {
            Box.CheckedChanged += (s, e) => { SetValueFromInner(Box.Checked); CheckedChanged?.Invoke(this, e); };
            EditValue = false;
        }

        private CheckBox Box => (CheckBox)Inner;

        internal override RepositoryItem CreateProperties() => new RepositoryItemCheckEdit();

        public new RepositoryItemCheckEdit Properties => (RepositoryItemCheckEdit)base.Properties;

        public bool Checked
        {
            get { return EditValue is bool b && b; }
            set { EditValue = value; }
        }

        public event EventHandler CheckedChanged;

        internal override void PropertiesChanged()
        {
            Box.Text = Properties.Caption;
            Box.AutoCheck = !Properties.ReadOnly;
            base.PropertiesChanged();
        }

        internal override void ShowValueCore(object value)
        {
            Box.Checked = value is bool b && b;
        }

        internal override void InnerChanged()
        {
        }

        public override string Text
        {
            get { return Properties.Caption; }
            set { Properties.Caption = value; }
        }
    }

    /// <summary>
    /// Shown as a plain check box in this stub, unlike DevExpress, which draws an on/off switch.
    /// </summary>
    public class ToggleSwitch : CheckEdit
    {
    }

    public class PictureEdit : BaseEdit
    {
        private object shown;
        private string loadedImageLocation = "";

        public PictureEdit() : base(new PictureBox())
        {
        }

        private PictureBox Box => (PictureBox)Inner;

        internal override RepositoryItem CreateProperties() => new RepositoryItemPictureEdit();

        public new RepositoryItemPictureEdit Properties => (RepositoryItemPictureEdit)base.Properties;

        public Image Image
        {
            get { return Box.Image; }
            set { EditValue = value; }
        }

        // Asks for an image file and shows it; GetLoadedImageLocation gives the file it came from.
        public void LoadImage()
        {
            using (var dialog = new OpenFileDialog { Filter = "Images|*.bmp;*.gif;*.jpg;*.jpeg;*.png;*.tif;*.tiff|All files|*.*" })
            {
                if (dialog.ShowDialog(FindForm()) != DialogResult.OK)
                    return;
                using (var stream = System.IO.File.OpenRead(dialog.FileName))
                using (Image image = Image.FromStream(stream))
                    EditValue = new Bitmap(image);
                loadedImageLocation = dialog.FileName;
            }
        }

        public string GetLoadedImageLocation() => loadedImageLocation;

        internal override void PropertiesChanged()
        {
            Box.SizeMode = Properties.SizeMode == PictureSizeMode.Stretch ? PictureBoxSizeMode.StretchImage
                : Properties.SizeMode == PictureSizeMode.Zoom ? PictureBoxSizeMode.Zoom : PictureBoxSizeMode.Normal;
            base.PropertiesChanged();
        }

        // An image, or the bytes of one.
        internal static Image ToImage(object value)
        {
            if (!(value is byte[] bytes) || bytes.Length == 0)
                return value as Image;
            try
            {
                return Image.FromStream(new System.IO.MemoryStream(bytes));
            }
            catch (ArgumentException)
            {
                return null;
            }
        }

        // A new edit value shows a new image.
        internal override void ShowValueCore(object value)
        {
            if (ReferenceEquals(shown, value))
                return;
            shown = value;
            Box.Image = ToImage(value);
            Properties.RaiseImageChanged(this);
        }

        internal override void InnerChanged()
        {
        }
    }

    public class LabelControl : Label
    {
        private string toolTip;

        public LabelControl()
        {
            AutoSize = true;
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
        private LabelAutoSizeMode autoSizeMode;

        public LabelAutoSizeMode AutoSizeMode
        {
            get { return autoSizeMode; }
            set { autoSizeMode = value; AutoSize = value != LabelAutoSizeMode.None; }
        }
        /// <summary>
        /// Kept and not drawn in this stub, unlike DevExpress, which draws the label's border in
        /// the chosen style.
        /// </summary>
        public new BorderStyles BorderStyle { get; set; }
        public LabelLineOrientation LineOrientation { get; set; }
        public bool LineVisible { get; set; }

        public string ToolTip
        {
            get { return toolTip; }
            set { toolTip = value; ToolTips.Set(this, value); }
        }
    }

    /// <summary>
    /// A plain label in this stub, unlike DevExpress, which shows link text and raises a click
    /// event for the link.
    /// </summary>
    public class HyperlinkLabelControl : LabelControl
    {
    }

    public class SimpleButton : Button
    {
        private string toolTip;

        public AppearanceObject Appearance { get; } = new AppearanceObject();
        /// <summary>
        /// Kept and not drawn in this stub, unlike DevExpress, which draws the button's border in
        /// this style.
        /// </summary>
        public BorderStyles ButtonStyle { get; set; }
        public SimpleButtonImageOptions ImageOptions { get; }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();

        public SimpleButton()
        {
            ImageOptions = new SimpleButtonImageOptions(this);
        }

        public string ToolTip
        {
            get { return toolTip; }
            set { toolTip = value; ToolTips.Set(this, value); }
        }
    }

    public class SimpleButtonImageOptions
    {
        private readonly Button button;
        private ImageLocation location;

        internal SimpleButtonImageOptions(Button button)
        {
            this.button = button;
        }

        public Image Image
        {
            get { return button.Image; }
            set { button.Image = value; }
        }

        public ImageLocation Location
        {
            get { return location; }
            set
            {
                location = value;
                button.ImageAlign = value == ImageLocation.TopLeft ? ContentAlignment.TopLeft
                    : value == ImageLocation.MiddleLeft ? ContentAlignment.MiddleLeft : ContentAlignment.MiddleCenter;
            }
        }
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        void ISupportInitialize.BeginInit() => SuspendLayout();

        void ISupportInitialize.EndInit() => ResumeLayout();

        public AppearanceObject Appearance { get; } = new AppearanceObject();

        public new BorderStyles BorderStyle
        {
            // Any style but NoBorder becomes one fixed single border here, so reading the property
            // back gives Default. DevExpress instead keeps and draws the style that was set.
            get { return base.BorderStyle == System.Windows.Forms.BorderStyle.None ? BorderStyles.NoBorder : BorderStyles.Default; }
            set { base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle; }
        }
    }

    public class GroupControl : GroupBox, ISupportInitialize
    {
        void ISupportInitialize.BeginInit() => SuspendLayout();

        void ISupportInitialize.EndInit() => ResumeLayout();

        private bool showCaption = true;
        private string caption = "";

        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();

        public bool ShowCaption
        {
            get { return showCaption; }
            set { showCaption = value; base.Text = value ? caption : ""; }
        }

        public override string Text
        {
            get { return caption; }
            set { caption = value ?? ""; base.Text = showCaption ? caption : ""; }
        }
    }

    public class XtraScrollableControl : ScrollableControl
    {
        public XtraScrollableControl()
        {
            AutoScroll = true;
        }
    }

    public class XtraForm : Form
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        /// <summary>
        /// Kept and ignored in this stub, unlike DevExpress, which shows the active MDI child's
        /// caption in the parent form's title.
        /// </summary>
        public bool ShowMdiChildCaptionInParentTitle { get; set; }
    }

    public static class XtraMessageBox
    {
        public static DialogResult Show(string text) => MessageBox.Show(text);

        public static DialogResult Show(string text, string caption) => MessageBox.Show(text, caption);

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) => MessageBox.Show(text, caption, buttons, icon);
    }
}
