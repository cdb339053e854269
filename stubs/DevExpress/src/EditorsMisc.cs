// Stand-in for DevExpress.XtraEditors.Controls, .Mask, .Popup (the popup base form), .Calendar, .Events and
// .ViewInfo: the enums, editor buttons, lookup column infos, masks and event arguments of the editors.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors.Controls
{
    /// <summary>
    /// Holds the editors' enums, buttons, lookup columns, masks and event arguments as plain data;
    /// the combo item collection calls its owner's OnChanged after every insert, removal, clear or
    /// AddRange, and several enums here carry fewer members than the real DevExpress ones.
    /// </summary>
    public enum BorderStyles { Default, NoBorder, Simple, Flat, Style3D }
    public enum ButtonPredefines { Glyph, Down, Combo, Delete }
    public enum CameraMenuItemVisibility { Auto }
    public enum ExceptionMode { DisplayError, NoAction, Ignore }
    public enum PictureSizeMode { Stretch, Zoom }
    public enum PictureStoreMode { Default, Image }
    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }

    public class EditorButton
    {
        public EditorButton(ButtonPredefines kind)
        {
            Kind = kind;
        }

        public ButtonPredefines Kind { get; set; }
        public Bitmap Image { get; set; }
    }

    public class EditorButtonCollection : List<EditorButton>
    {
    }

    public class ComboBoxItemCollection : Collection<object>
    {
        private readonly RepositoryItem owner;

        internal ComboBoxItemCollection(RepositoryItem owner)
        {
            this.owner = owner;
        }

        public void AddRange(object[] items)
        {
            foreach (object item in items)
                Items.Add(item);
            owner.OnChanged();
        }

        protected override void InsertItem(int index, object item)
        {
            base.InsertItem(index, item);
            owner.OnChanged();
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            owner.OnChanged();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            owner.OnChanged();
        }
    }

    public class LookUpColumnInfo
    {
        public LookUpColumnInfo(string fieldName, string caption)
        {
            FieldName = fieldName;
            Caption = caption;
        }

        public string FieldName { get; }
        internal string Caption { get; }
        public bool Visible { get; set; } = true;
    }

    public class LookUpColumnInfoCollection : List<LookUpColumnInfo>
    {
        public LookUpColumnInfo this[string fieldName] => Find(c => c.FieldName == fieldName);
    }

    public delegate void BaseContainerValidateEditorEventHandler(object sender, BaseContainerValidateEditorEventArgs e);

    public class BaseContainerValidateEditorEventArgs : EventArgs
    {
        internal BaseContainerValidateEditorEventArgs(object value)
        {
            Value = value;
        }

        public object Value { get; set; }
        public bool Valid { get; set; } = true;
        public string ErrorText { get; set; }
    }

    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

    public class ButtonPressedEventArgs : EventArgs
    {
        internal ButtonPressedEventArgs(EditorButton button)
        {
            Button = button;
        }

        internal EditorButton Button { get; }
    }

    public delegate void InvalidValueExceptionEventHandler(object sender, InvalidValueExceptionEventArgs e);

    public class InvalidValueExceptionEventArgs : EventArgs
    {
        internal InvalidValueExceptionEventArgs(string errorText)
        {
            ErrorText = errorText;
        }

        public string ErrorText { get; set; }
        public ExceptionMode ExceptionMode { get; set; }
        public string WindowCaption { get; set; } = "Error";
    }
}

namespace DevExpress.XtraEditors.Mask
{
    /// <summary>
    /// Only four mask kinds here; the real MaskType also has RegEx, Regular, Simple and others.
    /// </summary>
    public enum MaskType { None, DateTime, DateTimeAdvancingCaret, Numeric }

    public class MaskProperties
    {
        public string EditMask { get; set; } = "";
        public MaskType MaskType { get; set; }
        public bool ShowPlaceHolders { get; set; } = true;
        public bool UseMaskAsDisplayFormat { get; set; }
    }

    public class TextBoxMaskBox : TextBox
    {
    }
}

namespace DevExpress.XtraEditors.Calendar
{
    public delegate void CustomDrawDayNumberCellEventHandler(object sender, CustomDrawDayNumberCellEventArgs e);

    public class CustomDrawDayNumberCellEventArgs : EventArgs
    {
        internal CustomDrawDayNumberCellEventArgs(DateTime date)
        {
            Date = date;
        }

        public DateTime Date { get; }
        public AppearanceObject Style { get; } = new AppearanceObject();
    }
}

namespace DevExpress.XtraEditors.ViewInfo
{
    public class BaseEditViewInfo
    {
        public bool ShowErrorIcon { get; set; }
        public string ErrorIconText { get; set; }
    }
}

namespace DevExpress.XtraEditors.Popup
{
    public class PopupBaseForm : Form
    {
        internal PopupBaseForm()
        {
            FormBorderStyle = FormBorderStyle.SizableToolWindow;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            KeyPreview = true;
        }
    }
}

namespace DevExpress.XtraEditors.Events
{
    public class PopupMenuShowingEventArgs : EventArgs
    {
    }
}
