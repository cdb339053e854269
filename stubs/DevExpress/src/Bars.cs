// Stand-in for DevExpress.XtraBars (bar manager, bars, bar items and their links), DevExpress.XtraBars.Ribbon
// and DevExpress.XtraBars.Docking: each bar is shown as a WinForms ToolStrip (the main menu as a MenuStrip,
// the status bar as a StatusStrip) in the bar dock control on its side of the form, and the ribbon as a tab
// control of pages, groups and buttons; a click on an item, or its shortcut pressed on the form, raises the
// item's ItemClick.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Menu;

namespace DevExpress.XtraBars
{
    /// <summary>
    /// DevExpress's BarDockStyle also has Left and Standalone; this stub's enum does not.
    /// </summary>
    public enum BarDockStyle { None, Top, Right, Bottom }
    public enum BarItemPaintStyle { Standard, CaptionInMenu, CaptionGlyph }
    public enum BarItemVisibility { Always, Never }
    public enum BarLinkUserDefines { None, PaintStyle }
    public enum ToolTipAnchor { Default, BarItemLink }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    /// <summary>
    /// DevExpress's ItemClickEventArgs also gives the clicked Link. Here only Item is carried, and
    /// PerformClick ignores the link it receives.
    /// </summary>
    public class ItemClickEventArgs : EventArgs
    {
        internal ItemClickEventArgs(BarItem item)
        {
            Item = item;
        }

        public BarItem Item { get; }
    }

    public class BarShortcut
    {
        public BarShortcut(Keys key)
        {
            Key = key;
        }

        internal Keys Key { get; }
    }

    public class BarAppearances
    {
        public AppearanceObject Normal { get; } = new AppearanceObject();
    }

    public class BarItemAppearances
    {
        public AppearanceObject Normal { get; } = new AppearanceObject();
        public AppearanceObject Hovered { get; } = new AppearanceObject();
        public AppearanceObject Pressed { get; } = new AppearanceObject();
        public AppearanceObject Disabled { get; } = new AppearanceObject();
    }

    public class BarItemImageOptions
    {
        private readonly BarItem item;
        private Image image;

        internal BarItemImageOptions(BarItem item)
        {
            this.item = item;
        }

        public Image Image
        {
            get { return image; }
            set { image = value; item.Update(); }
        }

        public Image LargeImage { get; set; }
        public Bitmap DisabledImage { get; set; }
        public DefaultBoolean AllowGlyphSkinning { get; set; }
    }

    public class BarItem : Component
    {
        private string caption = "";
        private bool enabled = true;
        private BarItemVisibility visibility;
        // The tool strip items that show this item.
        internal readonly List<ToolStripItem> Views = new List<ToolStripItem>();

        public BarItem()
        {
            ImageOptions = new BarItemImageOptions(this);
            Links = new BarItemLinkCollection(null);
        }

        public string Name { get; set; } = "";
        public int Id { get; set; }
        public object Tag { get; set; }
        public string Description { get; set; }
        public BarItemImageOptions ImageOptions { get; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public BarItemAppearances ItemAppearance { get; } = new BarItemAppearances();
        public BarItemAppearances ItemInMenuAppearance { get; } = new BarItemAppearances();
        public BarShortcut ItemShortcut { get; set; }
        public BarItemPaintStyle PaintStyle { get; set; }
        public DefaultBoolean ShowItemShortcut { get; set; }
        public SuperToolTip SuperTip { get; set; }

        // The links that show this item in bars and menus.
        public BarItemLinkCollection Links { get; }

        public string Caption
        {
            get { return caption; }
            set { caption = value ?? ""; Update(); }
        }

        public bool Enabled
        {
            get { return enabled; }
            set { enabled = value; Update(); }
        }

        public BarItemVisibility Visibility
        {
            get { return visibility; }
            set { visibility = value; Update(); }
        }

        public event ItemClickEventHandler ItemClick;

        internal void PerformClick(BarItemLink link)
        {
            if (!enabled)
                return;
            var e = new ItemClickEventArgs(this);
            ItemClick?.Invoke(this, e);
        }

        // Brings the tool strip items in step with the item.
        internal void Update()
        {
            foreach (ToolStripItem view in Views)
            {
                view.Text = caption;
                view.Enabled = enabled;
                view.Visible = visibility != BarItemVisibility.Never;
                view.Image = ImageOptions.Image;
                view.ToolTipText = SuperTip?.Items.FirstOrDefault()?.Text ?? caption;
            }
        }

        // A tool strip item that shows this item, in a menu or on a bar.
        internal virtual ToolStripItem CreateView(BarItemLink link, bool inMenu)
        {
            ToolStripItem view;
            if (inMenu)
            {
                var menuItem = new ToolStripMenuItem();
                if (ItemShortcut != null && ShowItemShortcut != DefaultBoolean.False && ToolStripManager.IsValidShortcut(ItemShortcut.Key))
                    menuItem.ShortcutKeyDisplayString = new KeysConverter().ConvertToString(ItemShortcut.Key);
                view = menuItem;
            }
            else
                view = new ToolStripButton
                {
                    DisplayStyle = PaintStyle == BarItemPaintStyle.CaptionGlyph || ImageOptions.Image == null
                        ? ToolStripItemDisplayStyle.ImageAndText : ToolStripItemDisplayStyle.Image,
                    TextImageRelation = TextImageRelation.ImageBeforeText,
                };
            view.Click += (s, e) => PerformClick(link);
            AddView(view);
            return view;
        }

        // Keeps a new view, forgetting those that have left their tool strips.
        internal void AddView(ToolStripItem view)
        {
            Views.RemoveAll(v => v.IsDisposed || v.Owner == null);
            Views.Add(view);
        }
    }

    public class BarButtonItem : BarItem
    {
        public BarButtonItem()
        {
        }

        public BarButtonItem(BarManager manager, string caption)
        {
            Caption = caption;
            manager?.Items.Add(this);
        }
    }

    public class BarLargeButtonItem : BarButtonItem
    {
    }

    public class BarStaticItem : BarItem
    {
        internal override ToolStripItem CreateView(BarItemLink link, bool inMenu)
        {
            var view = new ToolStripLabel();
            AddView(view);
            return view;
        }
    }

    public class BarLinkContainerItem : BarItem
    {
        public BarLinkContainerItem()
        {
            ItemLinks = new BarItemLinkCollection(() =>
            {
                foreach (ToolStripDropDownItem view in Views.OfType<ToolStripDropDownItem>())
                    ItemLinks.Fill(view.DropDownItems, true);
            });
            LinksPersistInfo = new LinksInfo(ItemLinks);
        }

        public BarItemLinkCollection ItemLinks { get; }
        public LinksInfo LinksPersistInfo { get; }

        // A drop-down of the item's own links.
        internal override ToolStripItem CreateView(BarItemLink link, bool inMenu)
        {
            ToolStripDropDownItem view = inMenu ? (ToolStripDropDownItem)new ToolStripMenuItem() : new ToolStripDropDownButton();
            ItemLinks.Fill(view.DropDownItems, true);
            view.Click += (s, e) => PerformClick(link);
            AddView(view);
            return view;
        }
    }

    public class BarSubItem : BarLinkContainerItem
    {
        public BarSubItem()
        {
        }

        public BarSubItem(BarManager manager, string caption)
        {
            Caption = caption;
            manager?.Items.Add(this);
        }
    }

    public class SkinBarSubItem : BarSubItem
    {
    }

    public class BarDockingMenuItem : BarLinkContainerItem
    {
    }

    public class BarItemLink
    {
        internal BarItemLink(BarItem item, bool beginGroup)
        {
            Item = item;
            BeginGroup = beginGroup;
            item.Links.Add(this);
        }

        public BarItem Item { get; }
        internal bool BeginGroup { get; }
        internal bool Visible { get; set; } = true;

        public void Focus()
        {
            ToolStripItem view = Item.Views.FirstOrDefault(v => v.Owner != null && v.Visible);
            if (view == null)
                return;
            view.Owner.Focus();
            view.Select();
        }
    }

    public class BarButtonItemLink : BarItemLink
    {
        internal BarButtonItemLink(BarItem item, bool beginGroup) : base(item, beginGroup)
        {
        }
    }

    public class BarItemLinkCollection : Collection<BarItemLink>
    {
        // Shows the links again wherever they are shown already.
        private readonly Action changed;

        internal BarItemLinkCollection(Action changed)
        {
            this.changed = changed;
        }

        public BarItemLink Add(BarItem item)
        {
            BarItemLink link = item is BarButtonItem ? new BarButtonItemLink(item, false) : new BarItemLink(item, false);
            Add(link);
            return link;
        }

        // The tool strip items for the visible links, a separator before each group.
        internal void Fill(ToolStripItemCollection items, bool inMenu)
        {
            items.Clear();
            foreach (BarItemLink link in this.Where(l => l.Visible))
            {
                if (link.BeginGroup && items.Count > 0)
                    items.Add(new ToolStripSeparator());
                items.Add(link.Item.CreateView(link, inMenu));
                link.Item.Update();
            }
        }

        protected override void InsertItem(int index, BarItemLink item)
        {
            base.InsertItem(index, item);
            changed?.Invoke();
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            changed?.Invoke();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            changed?.Invoke();
        }
    }

    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) : this(item, false)
        {
        }

        public LinkPersistInfo(BarItem item, bool beginGroup)
        {
            Item = item;
            BeginGroup = beginGroup;
        }

        public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, BarItemPaintStyle paintStyle) : this(item, false)
        {
            PaintStyle = paintStyle;
        }

        /// <summary>
        /// caption, userVisible and width are ignored in this stub, while DevExpress applies them
        /// to the link it creates; userDefine is ignored by every constructor here.
        /// </summary>
        public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, string caption, bool beginGroup, bool visible, bool userVisible, int width)
            : this(item, beginGroup)
        {
            Visible = visible;
        }

        public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, string caption, bool beginGroup, bool visible, bool userVisible, int width, SuperToolTip superTip, BarItemPaintStyle paintStyle)
            : this(userDefine, item, caption, beginGroup, visible, userVisible, width)
        {
            PaintStyle = paintStyle;
        }

        internal BarItem Item { get; }
        internal bool BeginGroup { get; }
        internal bool Visible { get; } = true;
        internal BarItemPaintStyle PaintStyle { get; }
    }

    public class LinksInfo
    {
        private readonly BarItemLinkCollection links;

        internal LinksInfo(BarItemLinkCollection links)
        {
            this.links = links;
        }

        public void AddRange(LinkPersistInfo[] infos)
        {
            foreach (LinkPersistInfo info in infos.Where(i => !links.Any(l => l.Item == i.Item)))
            {
                // The paint style is set on the item itself, so it affects every link of that
                // item, whereas DevExpress keeps a link's paint style on that link.
                if (info.PaintStyle != BarItemPaintStyle.Standard)
                    info.Item.PaintStyle = info.PaintStyle;
                BarItemLink link = info.Item is BarButtonItem ? new BarButtonItemLink(info.Item, info.BeginGroup) : new BarItemLink(info.Item, info.BeginGroup);
                link.Visible = info.Visible;
                links.Add(link);
            }
        }
    }

    /// <summary>
    /// Nothing in this stub reads these options, unlike DevExpress, where they change how the bar
    /// is drawn and laid out.
    /// </summary>
    public class OptionsBar
    {
        public bool DrawSizeGrip { get; set; }
        public bool MultiLine { get; set; }
        public bool RotateWhenVertical { get; set; } = true;
        public bool UseWholeRow { get; set; }
    }

    public class Bar
    {
        private bool visible = true;
        // The tool strip that shows this bar once the manager has built it.
        internal ToolStrip Strip;

        public Bar()
        {
            ItemLinks = new BarItemLinkCollection(() =>
            {
                if (Strip != null)
                    ItemLinks.Fill(Strip.Items, Strip is MenuStrip);
            });
            LinksPersistInfo = new LinksInfo(ItemLinks);
        }

        public string BarName { get; set; } = "";
        public string Text { get; set; } = "";
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        public BarDockStyle DockStyle { get; set; } = BarDockStyle.Top;
        public Point FloatLocation { get; set; }
        public DefaultBoolean HideWhenMerging { get; set; }
        public int Offset { get; set; }
        public BarAppearances BarAppearance { get; } = new BarAppearances();
        public OptionsBar OptionsBar { get; } = new OptionsBar();
        public BarItemLinkCollection ItemLinks { get; }
        public LinksInfo LinksPersistInfo { get; }

        public bool Visible
        {
            get { return visible; }
            set
            {
                visible = value;
                if (Strip != null)
                    Strip.Visible = value;
            }
        }

        internal ToolStrip Build(ToolStrip strip)
        {
            Strip = strip;
            Strip.Text = Text;
            Strip.Dock = System.Windows.Forms.DockStyle.Fill;
            Strip.Visible = visible;
            ItemLinks.Fill(Strip.Items, strip is MenuStrip);
            return Strip;
        }
    }

    public class Bars : List<Bar>
    {
    }

    public class BarItems : Collection<BarItem>
    {
        internal BarItems()
        {
        }

        public void AddRange(BarItem[] items)
        {
            foreach (BarItem item in items)
                Add(item);
        }
    }

    public class BarDockControls : List<BarDockControl>
    {
    }

    public class BarManager : Component, IDXMenuManager, ISupportInitialize
    {
        void ISupportInitialize.BeginInit()
        {
            built = false;
        }

        // The designer has set every bar and item: the bars can be built.
        void ISupportInitialize.EndInit() => ForceInitialize();

        private Control form;
        private bool built;

        public BarManager(IContainer container)
        {
            container?.Add(this);
            Items = new BarItems();
        }

        public Bars Bars { get; } = new Bars();
        public BarItems Items { get; }
        public BarDockControls DockControls { get; } = new BarDockControls();
        public Bar MainMenu { get; set; }
        public Bar StatusBar { get; set; }
        public int MaxItemId { get; set; }
        public bool AllowQuickCustomization { get; set; } = true;
        public ToolTipAnchor ToolTipAnchor { get; set; }

        public Control Form
        {
            get { return form; }
            set
            {
                form = value;
                if (form is Form f)
                {
                    f.KeyPreview = true;
                    f.KeyDown += FormKeyDown;
                    f.Load += (s, e) => ForceInitialize();
                }
                else if (form != null)
                    form.HandleCreated += (s, e) => ForceInitialize();
            }
        }

        // Shortcut keys pressed on the form click their items.
        private void FormKeyDown(object sender, KeyEventArgs e)
        {
            BarItem item = Items.FirstOrDefault(i => i.ItemShortcut != null && i.ItemShortcut.Key == e.KeyData && i.Enabled && i.Visibility != BarItemVisibility.Never);
            if (item == null)
                return;
            item.PerformClick(item.Links.FirstOrDefault());
            e.Handled = true;
            e.SuppressKeyPress = true;
        }

        // Puts each bar's tool strip into the dock control on its side.
        public void ForceInitialize()
        {
            if (built)
                return;
            built = true;
            foreach (Bar bar in Bars.OrderBy(b => b.DockRow).ThenBy(b => b.DockCol))
            {
                BarDockControl dock = DockControls.FirstOrDefault(d => d.Dock == ToDock(bar.DockStyle));
                if (dock == null)
                    continue;
                ToolStrip strip = bar == StatusBar ? bar.Build(new StatusStrip { SizingGrip = false }) : bar.Build(bar == MainMenu ? new MenuStrip() : new ToolStrip { GripStyle = ToolStripGripStyle.Hidden });
                dock.AddStrip(strip);
            }
        }

        /// <summary>
        /// None maps to Top, so a bar with DockStyle None is docked at the top here, whereas
        /// DevExpress shows such a bar floating.
        /// </summary>
        private static DockStyle ToDock(BarDockStyle style) =>
            style == BarDockStyle.Right ? DockStyle.Right : style == BarDockStyle.Bottom ? DockStyle.Bottom : DockStyle.Top;
    }

    public class BarDockControl : Panel
    {
        public BarManager Manager { get; set; }

        public BarDockControl()
        {
            Height = 0;
        }

        internal void AddStrip(ToolStrip strip)
        {
            bool vertical = Dock == DockStyle.Left || Dock == DockStyle.Right;
            strip.Dock = vertical ? DockStyle.Left : DockStyle.Top;
            if (vertical)
                strip.LayoutStyle = ToolStripLayoutStyle.VerticalStackWithOverflow;
            Controls.Add(strip);
            if (vertical)
                Width = Controls.Cast<Control>().Sum(c => c.Width);
            else
                Height = Controls.Cast<Control>().Sum(c => c.Height);
        }
    }

    public class StandaloneBarDockControl : BarDockControl
    {
    }
}

namespace DevExpress.XtraBars.Docking
{
    /// <summary>
    /// This is an empty body: no dock panels are created or managed, unlike DevExpress's
    /// DockManager.
    /// </summary>
    public class DockManager : Component
    {
    }
}

namespace DevExpress.XtraBars.Ribbon
{
    // The ribbon: a tab for each page, a group box for each page group, a button for each item link.
    public class RibbonControl : TabControl, ISupportInitialize
    {
        private bool initializing;
        private bool rebuildPending;

        public RibbonControl()
        {
            Pages = new RibbonPageCollection(this);
            Items = new BarItems();
        }

        public RibbonPageCollection Pages { get; }
        public BarItems Items { get; }

        void ISupportInitialize.BeginInit() => initializing = true;

        void ISupportInitialize.EndInit()
        {
            initializing = false;
            RequestRebuild();
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            RequestRebuild();
        }

        // Pages, groups and links added together are shown by one rebuild, once the ribbon has a window.
        internal void RequestRebuild()
        {
            if (initializing || rebuildPending || !IsHandleCreated)
                return;
            rebuildPending = true;
            BeginInvoke(new Action(Rebuild));
        }

        private void Rebuild()
        {
            rebuildPending = false;
            TabPages.Clear();
            foreach (RibbonPage page in Pages)
            {
                var tab = new TabPage(page.Text) { Tag = page };
                var groups = new FlowLayoutPanel { Dock = DockStyle.Fill };
                foreach (RibbonPageGroup group in page.Groups)
                {
                    var box = new GroupBox { Text = group.Text, AutoSize = true };
                    var buttons = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoSize = true };
                    foreach (BarItemLink link in group.ItemLinks)
                    {
                        BarItemLink itemLink = link;
                        // Caption, image and enabled state are copied only when the ribbon is
                        // rebuilt. A later change to an item does not reach its button, unlike
                        // DevExpress, which updates the ribbon item.
                        var button = new Button { Text = link.Item.Caption, Image = link.Item.ImageOptions.Image, AutoSize = true, Enabled = link.Item.Enabled };
                        button.Click += (s, e) => itemLink.Item.PerformClick(itemLink);
                        buttons.Controls.Add(button);
                    }
                    box.Controls.Add(buttons);
                    groups.Controls.Add(box);
                }
                tab.Controls.Add(groups);
                TabPages.Add(tab);
            }
        }
    }

    public class RibbonPageCollection : Collection<RibbonPage>
    {
        private readonly RibbonControl ribbon;

        internal RibbonPageCollection(RibbonControl ribbon)
        {
            this.ribbon = ribbon;
        }

        public void AddRange(RibbonPage[] pages)
        {
            foreach (RibbonPage page in pages)
                Add(page);
        }

        /// <summary>
        /// Only insertion triggers a rebuild, so a removed page keeps its tab until something else
        /// is added, unlike DevExpress, which removes the page at once.
        /// </summary>
        protected override void InsertItem(int index, RibbonPage item)
        {
            item.Ribbon = ribbon;
            base.InsertItem(index, item);
            ribbon.RequestRebuild();
        }
    }

    public class RibbonPage
    {
        public RibbonPage()
        {
            Groups = new RibbonPageGroupCollection(this);
        }

        public RibbonPage(string text) : this()
        {
            Text = text;
        }

        internal RibbonControl Ribbon { get; set; }

        public string Name { get; set; }
        public string Text { get; set; }
        public object Tag { get; set; }
        public RibbonPageGroupCollection Groups { get; }
    }

    public class RibbonPageGroupCollection : Collection<RibbonPageGroup>
    {
        private readonly RibbonPage page;

        internal RibbonPageGroupCollection(RibbonPage page)
        {
            this.page = page;
        }

        public void AddRange(RibbonPageGroup[] groups)
        {
            foreach (RibbonPageGroup group in groups)
                Add(group);
        }

        protected override void InsertItem(int index, RibbonPageGroup item)
        {
            item.Page = page;
            base.InsertItem(index, item);
            page.Ribbon?.RequestRebuild();
        }
    }

    public class RibbonPageGroup
    {
        public RibbonPageGroup()
        {
            ItemLinks = new BarItemLinkCollection(() => Page?.Ribbon?.RequestRebuild());
        }

        public RibbonPageGroup(string text) : this()
        {
            Text = text;
        }

        internal RibbonPage Page { get; set; }

        public string Name { get; set; }
        public string Text { get; set; }
        public BarItemLinkCollection ItemLinks { get; }
    }

    public class GalleryItem
    {
        public string Caption { get; set; }
        public object Tag { get; set; }
    }

    public class GalleryItemClickEventArgs : EventArgs
    {
        /// <summary>
        /// The gallery argument is dropped, whereas DevExpress's args also expose the gallery.
        /// </summary>
        public GalleryItemClickEventArgs(GalleryItem item, object gallery)
        {
            Item = item;
        }

        public GalleryItem Item { get; }
    }
}
