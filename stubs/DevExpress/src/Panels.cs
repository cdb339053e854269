// Stand-in for DevExpress.XtraTab (tab control and pages over a WinForms TabControl),
// DevExpress.XtraBars.Docking2010 (the button panel, and the tabbed document manager's documents),
// DevExpress.XtraEditors.ButtonPanel, DevExpress.XtraNavBar, DevExpress.XtraTreeList,
// DevExpress.XtraSplashScreen and DevExpress.XtraWaitForm.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Svg;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ButtonPanel;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraTab
{
    public class PageAppearance
    {
        public AppearanceObject Header { get; } = new AppearanceObject();
        public AppearanceObject HeaderActive { get; } = new AppearanceObject();
        public AppearanceObject HeaderDisabled { get; } = new AppearanceObject();
        public AppearanceObject HeaderHotTracked { get; } = new AppearanceObject();
        public AppearanceObject PageClient { get; } = new AppearanceObject();
    }

    public class XtraTabPage : TabPage, ISupportInitialize
    {
        void ISupportInitialize.BeginInit() => SuspendLayout();

        void ISupportInitialize.EndInit() => ResumeLayout();

        private bool pageVisible = true;
        private XtraTabControl hiddenFrom;
        private int hiddenAt;

        public PageAppearance Appearance { get; } = new PageAppearance();
        public bool AllowTouchScroll { get; set; }
        public bool FireScrollEventOnMouseWheel { get; set; }
        public bool InvertTouchScroll { get; set; }
        public ToolTipIconType TooltipIconType { get; set; }

        // A hidden page leaves its tab control and comes back at the same place.
        public bool PageVisible
        {
            get { return pageVisible; }
            // Hiding a page in this stub removes it from TabPages, and showing it again puts it
            // back at its old index, capped at the current count, unlike DevExpress, where a
            // hidden page stays in TabPages and only its header is hidden.
            set
            {
                if (pageVisible == value)
                    return;
                pageVisible = value;
                if (!value && Parent is XtraTabControl owner)
                {
                    hiddenFrom = owner;
                    hiddenAt = owner.TabPages.IndexOf(this);
                    owner.TabPages.Remove(this);
                }
                else if (value && hiddenFrom != null)
                {
                    hiddenFrom.TabPages.Insert(Math.Min(hiddenAt, hiddenFrom.TabPages.Count), this);
                    hiddenFrom = null;
                }
            }
        }
    }

    public class XtraTabPageCollection : IEnumerable<XtraTabPage>
    {
        private readonly TabControl.TabPageCollection pages;

        internal XtraTabPageCollection(TabControl.TabPageCollection pages)
        {
            this.pages = pages;
        }

        public int Count => pages.Count;
        public XtraTabPage this[int index] => (XtraTabPage)pages[index];
        public void Add(XtraTabPage page) => pages.Add(page);
        public void AddRange(XtraTabPage[] newPages) => pages.AddRange(newPages);
        public bool Contains(XtraTabPage page) => pages.Contains(page);
        internal int IndexOf(XtraTabPage page) => pages.IndexOf(page);
        public void Insert(int index, XtraTabPage page) => pages.Insert(index, page);
        public void Remove(XtraTabPage page) => pages.Remove(page);
        public void RemoveAt(int index) => pages.RemoveAt(index);
        public IEnumerator<XtraTabPage> GetEnumerator() => pages.OfType<XtraTabPage>().GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class XtraTabControl : TabControl, ISupportInitialize
    {
        void ISupportInitialize.BeginInit() => SuspendLayout();

        void ISupportInitialize.EndInit() => ResumeLayout();

        public XtraTabControl()
        {
            TabPages = new XtraTabPageCollection(base.TabPages);
        }

        public new XtraTabPageCollection TabPages { get; }
        public new AppearanceObject Appearance { get; } = new AppearanceObject();
        public PageAppearance AppearancePage { get; } = new PageAppearance();
        public BorderStyles BorderStyle { get; set; }
        public BorderStyles BorderStylePage { get; set; }
        public DefaultBoolean ShowHeaderFocus { get; set; }

        public XtraTabPage SelectedTabPage
        {
            get { return SelectedTab as XtraTabPage; }
            set { SelectedTab = value; }
        }

        public int SelectedTabPageIndex
        {
            get { return SelectedIndex; }
            set { SelectedIndex = value; }
        }
    }
}

namespace DevExpress.XtraEditors.ButtonPanel
{
    public interface IButtonProperties
    {
        bool Enabled { get; set; }
        object Tag { get; set; }
    }

    public interface IBaseButton
    {
        IButtonProperties Properties { get; }
    }

    public class BaseButton : IBaseButton, IButtonProperties
    {
        private bool enabled = true;
        // The WinForms button that shows this button in its panel.
        internal Button View;

        internal string Caption { get; set; }
        public object Tag { get; set; }
        IButtonProperties IBaseButton.Properties => this;

        internal bool Enabled
        {
            get { return enabled; }
            set
            {
                enabled = value;
                if (View != null)
                    View.Enabled = value;
            }
        }

        bool IButtonProperties.Enabled
        {
            get { return Enabled; }
            set { Enabled = value; }
        }
    }

    public class BaseButtonCollection : List<IBaseButton>
    {
        private readonly Control panel;

        internal BaseButtonCollection(Control panel)
        {
            this.panel = panel;
        }

        /// <summary>
        /// In this stub only AddRange rebuilds the panel's WinForms buttons, so buttons put in with
        /// Add or Insert are not shown until the next AddRange, unlike DevExpress, where the panel
        /// shows every button in its collection.
        /// </summary>
        public new void AddRange(IEnumerable<IBaseButton> buttons)
        {
            base.AddRange(buttons);
            ((XtraBars.Docking2010.WindowsUIButtonPanel)panel).ShowButtons();
        }
    }
}

namespace DevExpress.XtraBars.Docking2010
{
    public enum ButtonStyle { PushButton }

    public delegate void ButtonEventHandler(object sender, ButtonEventArgs e);

    public class ButtonEventArgs : EventArgs
    {
        public ButtonEventArgs(IBaseButton button)
        {
            Button = button;
        }

        public IBaseButton Button { get; }
    }

    public class WindowsUIButtonImageOptions
    {
        public Image Image { get; set; }
        public SvgImage SvgImage { get; set; }
    }

    public class WindowsUIButton : BaseButton
    {
        public WindowsUIButton(string caption, bool useCaption, WindowsUIButtonImageOptions imageOptions)
        {
            Caption = caption;
            ImageOptions = imageOptions;
        }

        /// <summary>
        /// This stub ignores useCaption, style, width, superTip, isChecked, isSeparator, groupIndex
        /// and allowGlyphSkinning, and its panel never shows toolTip or the SvgImage, so a caption
        /// shows even when useCaption is false, whereas DevExpress uses these arguments.
        /// </summary>
        public WindowsUIButton(string caption, bool useCaption, WindowsUIButtonImageOptions imageOptions, ButtonStyle style, string toolTip, int width,
            bool enabled, SuperToolTip superTip, bool visible, bool isChecked, bool isSeparator, object tag, int groupIndex, bool allowGlyphSkinning)
            : this(caption, useCaption, imageOptions)
        {
            ToolTip = toolTip;
            Enabled = enabled;
            Visible = visible;
            Tag = tag;
        }

        internal WindowsUIButtonImageOptions ImageOptions { get; }
        internal string ToolTip { get; }
        internal bool Visible { get; } = true;
    }

    public class WindowsUIButtonPanel : FlowLayoutPanel
    {
        public WindowsUIButtonPanel()
        {
            Buttons = new BaseButtonCollection(this);
        }

        public BaseButtonCollection Buttons { get; }
        public bool AllowGlyphSkinning { get; set; }
        public ContentAlignment ContentAlignment { get; set; }

        public event ButtonEventHandler ButtonClick;

        // One WinForms button for each button of the panel.
        internal void ShowButtons()
        {
            Controls.Clear();
            foreach (BaseButton button in Buttons.OfType<BaseButton>())
            {
                var ui = button as WindowsUIButton;
                var view = new Button
                {
                    Text = button.Caption,
                    Image = ui?.ImageOptions?.Image,
                    TextImageRelation = TextImageRelation.ImageAboveText,
                    AutoSize = true,
                    Enabled = button.Enabled,
                    Visible = ui?.Visible ?? true,
                };
                view.Click += (s, e) => ButtonClick?.Invoke(this, new ButtonEventArgs(button));
                button.View = view;
                Controls.Add(view);
            }
        }
    }

    // Shows the child forms of an MDI parent as documents: with a tabbed view, one tab each above them.
    public class DocumentManager : Component, ISupportInitialize
    {
        private readonly Dictionary<Control, Views.Tabbed.Document> documents = new Dictionary<Control, Views.Tabbed.Document>();
        private Form mdiParent;
        private TabControl tabs;

        public DocumentManager(IContainer container)
        {
            container?.Add(this);
        }

        public Views.BaseView View { get; set; }
        public Views.BaseViewCollection ViewCollection { get; } = new Views.BaseViewCollection();

        void ISupportInitialize.BeginInit()
        {
            tabs?.SuspendLayout();
        }

        void ISupportInitialize.EndInit()
        {
            tabs?.ResumeLayout();
        }

        public Form MdiParent
        {
            get { return mdiParent; }
            set
            {
                if (mdiParent != null)
                    mdiParent.MdiChildActivate -= ChildActivated;
                mdiParent = value;
                if (value == null)
                    return;
                value.IsMdiContainer = true;
                value.MdiChildActivate += ChildActivated;
            }
        }

        // The document that stands for a child form.
        public Views.Tabbed.Document GetDocument(Control control)
        {
            if (control == null)
                return null;
            if (!documents.TryGetValue(control, out Views.Tabbed.Document document))
                documents[control] = document = new Views.Tabbed.Document(control);
            return document;
        }

        private void ChildActivated(object sender, EventArgs e)
        {
            Form child = mdiParent.ActiveMdiChild;
            if (child == null || !(View is Views.Tabbed.TabbedView))
                return;
            if (tabs == null)
            {
                tabs = new TabControl { Dock = DockStyle.Top, Height = 24 };
                tabs.SelectedIndexChanged += (s, a) => (tabs.SelectedTab?.Tag as Form)?.Activate();
                mdiParent.Controls.Add(tabs);
            }
            TabPage page = tabs.TabPages.Cast<TabPage>().FirstOrDefault(p => p.Tag == child);
            if (page == null)
            {
                page = new TabPage(child.Text) { Tag = child };
                tabs.TabPages.Add(page);
                child.TextChanged += (s, a) => page.Text = child.Text;
                child.FormClosed += (s, a) =>
                {
                    tabs.TabPages.Remove(page);
                    documents.Remove(child);
                };
                child.WindowState = FormWindowState.Maximized;
            }
            tabs.SelectedTab = page;
        }
    }
}

namespace DevExpress.XtraBars.Docking2010.Views
{
    public class BaseView : Component
    {
    }

    public class BaseViewCollection : List<BaseView>
    {
    }
}

namespace DevExpress.XtraBars.Docking2010.Views.Tabbed
{
    public class DocumentProperties
    {
        public DefaultBoolean AllowClose { get; set; }
        public DefaultBoolean AllowFloat { get; set; }
    }

    public class Document
    {
        internal Document(Control control)
        {
            Control = control;
        }

        internal Control Control { get; }
        public XtraTab.PageAppearance Appearance { get; } = new XtraTab.PageAppearance();
        public DocumentProperties Properties { get; } = new DocumentProperties();
    }

    public class TabbedView : BaseView, ISupportInitialize
    {
        public TabbedView(IContainer container)
        {
            container?.Add(this);
        }

        // The tabs are laid out by the document manager; nothing is held back here.
        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }
}

namespace DevExpress.XtraNavBar
{
    public enum NavPaneState { Collapsed }

    public class OptionsNavPane
    {
        public NavPaneState NavPaneState { get; set; }
    }

    public class NavBarControl : Panel
    {
        public OptionsNavPane OptionsNavPane { get; } = new OptionsNavPane();
    }

    public class NavBarGroup
    {
    }

    public class NavBarGroupControlContainer : Panel
    {
    }
}

namespace DevExpress.XtraTreeList
{
    public class TreeList : TreeView
    {
    }
}

namespace DevExpress.XtraWaitForm
{
    public class WaitForm : XtraForm
    {
    }
}

namespace DevExpress.XtraSplashScreen
{
    public class SplashScreenManager : Component
    {
        private static Form current;

        public static void ShowForm(Form parentForm, Type splashFormType, bool useFadeIn, bool useFadeOut) =>
            ShowForm(parentForm, splashFormType, useFadeIn, useFadeOut, true);

        // Shows a wait form of the given type over the parent form until CloseForm.
        public static void ShowForm(Form parentForm, Type splashFormType, bool useFadeIn, bool useFadeOut, bool throwExceptionIfAlreadyOpened)
        {
            if (current != null && !current.IsDisposed)
            {
                if (throwExceptionIfAlreadyOpened)
                    throw new InvalidOperationException("Splash Form has already been opened");
                return;
            }
            // In this stub the splash form is created and shown on the calling thread and
            // useFadeIn and useFadeOut are ignored, whereas DevExpress runs the splash form on a
            // thread of its own and can fade it in and out.
            current = (Form)Activator.CreateInstance(splashFormType);
            current.StartPosition = parentForm != null ? FormStartPosition.CenterParent : FormStartPosition.CenterScreen;
            current.TopMost = true;
            current.ShowInTaskbar = false;
            current.Show(parentForm);
            current.Refresh();
        }

        public static void CloseForm() => CloseForm(true);

        public static void CloseForm(bool throwExceptionIfAlreadyClosed)
        {
            if (current == null || current.IsDisposed)
            {
                current = null;
                if (throwExceptionIfAlreadyClosed)
                    throw new InvalidOperationException("Splash Form is not opened");
                return;
            }
            current.Close();
            current.Dispose();
            current = null;
        }
    }
}
