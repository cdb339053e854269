// Stand-in for DevExpress.Utils, DevExpress.Utils.Menu, DevExpress.Utils.Svg, DevExpress.Utils.Behaviors,
// DevExpress.LookAndFeel and DevExpress.Export (appearance, format, tooltip and menu objects): plain
// objects that keep what they are given; nothing is drawn from them.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum VertAlignment { Default, Center }
    public enum WordWrap { Default, Wrap, NoWrap }
    public enum FormatType { None, Numeric, DateTime }
    public enum EditorShowMode { Default, Click }
    public enum ToolTipIconType { None, Application, Information }

    public class AppearanceOptions
    {
        public bool UseBackColor { get; set; }
        public bool UseFont { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseTextOptions { get; set; }
    }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
        public VertAlignment VAlignment { get; set; }
        public WordWrap WordWrap { get; set; }
    }

    public class AppearanceObject
    {
        private Font font;
        public Color BackColor { get; set; }
        public Color BackColor2 { get; set; }
        public Color ForeColor { get; set; }
        public Font Font
        {
            get { return font ?? Control.DefaultFont; }
            set { font = value; }
        }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();
    }

    public class FormatInfo
    {
        public string FormatString { get; set; } = "";
        public FormatType FormatType { get; set; }

        // The text a value shows under this format.
        internal string Format(object value)
        {
            if (value == null || value == DBNull.Value)
                return "";
            if (FormatType != FormatType.None && !string.IsNullOrEmpty(FormatString) && value is IFormattable f)
            {
                try
                {
                    return FormatString.Contains("{") ? string.Format(FormatString, value) : f.ToString(FormatString, null);
                }
                catch (FormatException)
                {
                    return value.ToString();
                }
            }
            return value.ToString();
        }
    }

    public class ToolTipTitleItem
    {
        public string Text { get; set; }
    }

    public class ToolTipItemCollection : List<ToolTipTitleItem>
    {
    }

    public class SuperToolTip
    {
        public ToolTipItemCollection Items { get; } = new ToolTipItemCollection();
    }

    /// <summary>
    /// Holds no images in this stub, unlike DevExpress, whose ImageCollection keeps an Images list.
    /// </summary>
    public class ImageCollection : Component
    {
    }
}

namespace DevExpress.Utils.Behaviors
{
    public class BehaviorManager : Component, ISupportInitialize
    {
        // No behaviours are attached, so there is nothing to hold back during initialisation.
        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }

        public BehaviorManager(IContainer container)
        {
            container?.Add(this);
        }
    }
}

namespace DevExpress.Utils.Svg
{
    /// <summary>
    /// Has no content in this stub, whereas the DevExpress SvgImage loads and renders an SVG
    /// document.
    /// </summary>
    public class SvgImage
    {
    }
}

namespace DevExpress.Utils.Menu
{
    public interface IDXMenuManager
    {
    }

    public class DXMenuItem
    {
        public DXMenuItem()
        {
        }

        public DXMenuItem(string caption, EventHandler click)
        {
            Caption = caption;
            Click += click;
        }

        internal string Caption { get; set; }
        public object Tag { get; set; }
        internal event EventHandler Click;

        internal virtual ToolStripItem ToToolStripItem()
        {
            var item = new ToolStripMenuItem(Caption);
            item.Click += (s, e) => Click?.Invoke(this, e);
            return item;
        }
    }

    public class DXMenuCheckItem : DXMenuItem
    {
        /// <summary>
        /// The image argument is ignored in this stub, whereas DevExpress shows it beside the
        /// item's caption.
        /// </summary>
        public DXMenuCheckItem(string caption, bool check, Image image, EventHandler checkedChanged)
        {
            Caption = caption;
            Checked = check;
            CheckedChanged += checkedChanged;
        }

        public bool Checked { get; set; }
        internal event EventHandler CheckedChanged;

        internal override ToolStripItem ToToolStripItem()
        {
            var item = new ToolStripMenuItem(Caption) { Checked = Checked };
            item.Click += (s, e) => { Checked = !Checked; CheckedChanged?.Invoke(this, e); };
            return item;
        }
    }

    public class DXMenuItemCollection : List<DXMenuItem>
    {
    }

    public class DXSubMenuItem : DXMenuItem
    {
        public DXMenuItemCollection Items { get; } = new DXMenuItemCollection();
    }

    public class DXPopupMenu : DXSubMenuItem
    {
        // Opens the items as a context menu at a point of a control.
        internal void ShowPopup(Control control, Point location)
        {
            var menu = new ContextMenuStrip();
            foreach (DXMenuItem item in Items)
                menu.Items.Add(item.ToToolStripItem());
            if (menu.Items.Count > 0)
                menu.Show(control, location);
        }
    }
}

namespace DevExpress.LookAndFeel
{
    public class UserLookAndFeel
    {
        public static UserLookAndFeel Default { get; } = new UserLookAndFeel();
        public Color SkinMaskColor { get; set; }
        public Color SkinMaskColor2 { get; set; }
        public string SkinName { get; set; }
        public bool UseDefaultLookAndFeel { get; set; } = true;
    }
}

namespace DevExpress.Export
{
    public enum ExportType { Default }
    public enum LayoutMode { Standard }

    public delegate void CustomizeSheetHeaderEventHandler(ContextEventArgs e);
    public delegate void CustomizeCellEventHandler(CustomizeCellEventArgs e);

    public class CellObject
    {
        public object Value { get; set; }
    }

    // The sheet being written: rows added here go above the exported data.
    public class ExportContext
    {
        internal List<object[]> Rows { get; } = new List<object[]>();

        public void AddRow(CellObject[] cells) => Rows.Add(cells.Select(c => c?.Value).ToArray());

        public void AddRow() => Rows.Add(new object[0]);
    }

    public class ContextEventArgs : EventArgs
    {
        public ExportContext ExportContext { get; } = new ExportContext();
    }

    public class XlFormattingObject
    {
        public string NumberFormat { get; set; }
    }

    public class CustomizeCellEventArgs : EventArgs
    {
        internal CustomizeCellEventArgs(object value)
        {
            Value = value;
        }

        public object Value { get; }
        public XlFormattingObject Formatting { get; } = new XlFormattingObject();
        public bool Handled { get; set; }
    }
}
