// Stand-in for the DevExpress ribbon, bars, gallery, skin helpers and bar localizer, which no registry
// serves. Only the called types and members, built on Windows Forms: the ribbon shows its visible pages
// as tabs and their visible groups as captioned boxes of buttons, with the toolbar and application menu.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;

namespace DevExpress.XtraBars
{
    public enum BarItemVisibility { Always, Never, OnlyInRuntime, OnlyInCustomizing }
    public enum BarItemLinkAlignment { Default, Left, Right }

    /// <summary>A collection that tells its owner when it changes.</summary>
    public class OwnedCollection<T> : Collection<T>
    {
        private readonly Action _changed;
        public OwnedCollection(Action changed) { _changed = changed; }
        public void AddRange(IEnumerable<T> items) { foreach (T item in items) Add(item); }
        protected override void InsertItem(int index, T item) { base.InsertItem(index, item); _changed(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); _changed(); }
        protected override void ClearItems() { base.ClearItems(); _changed(); }
    }

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item) { Item = item; }
        public BarItem Item { get; }
    }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class BarItem : Component
    {
        private string _caption = "";
        private bool _enabled = true;
        public event ItemClickEventHandler ItemClick;
        /// <summary>Raised when the caption or state changes, so the controls showing the item update.</summary>
        public event EventHandler Changed;

        public int Id { get; set; }
        public string Name { get; set; }
        public string Caption { get { return _caption; } set { _caption = value ?? ""; OnChanged(); } }
        public bool Enabled { get { return _enabled; } set { _enabled = value; OnChanged(); } }
        public string Hint { get; set; }
        public Image Glyph { get; set; }
        public Image LargeGlyph { get; set; }
        public int ImageIndex { get; set; } = -1;
        /// <summary>
        /// Visibility is only stored. The controls built for the item show it even when it is set
        /// to Never, unlike DevExpress, which hides such items.
        /// </summary>
        public BarItemVisibility Visibility { get; set; }
        public BarItemLinkAlignment Alignment { get; set; }
        public StringAlignment TextAlignment { get; set; }
        public int LeftIndent { get; set; }
        public int RightIndent { get; set; }

        protected void OnChanged() { Changed?.Invoke(this, EventArgs.Empty); }

        public void PerformClick()
        {
            if (Enabled) ItemClick?.Invoke(this, new ItemClickEventArgs(this));
        }

        /// <summary>A button that shows the item and clicks it.</summary>
        internal Control CreateControl()
        {
            Button b = new Button { AutoSize = true, Text = Caption, Image = Glyph ?? LargeGlyph, Enabled = Enabled,
                TextImageRelation = TextImageRelation.ImageAboveText, Tag = this };
            EventHandler update = (s, e) => { b.Text = Caption; b.Enabled = Enabled; };
            Changed += update;
            b.Disposed += (s, e) => Changed -= update;
            b.Click += (s, e) => PerformClick();
            return b;
        }
    }

    public class BarButtonItem : BarItem { }

    public class BarStaticItem : BarItem { }

    /// <summary>A drop-down menu of bar items.</summary>
    public class PopupMenu : Component, ISupportInitialize
    {
        public PopupMenu() { }
        public PopupMenu(IContainer container) { container?.Add(this); }
        public OwnedCollectionLinks ItemLinks { get; } = new OwnedCollectionLinks(() => { });
        public string Name { get; set; }
        public RibbonControl Ribbon { get; set; }

        public ContextMenuStrip CreateMenu()
        {
            ContextMenuStrip menu = new ContextMenuStrip();
            foreach (BarItem item in ItemLinks)
            {
                BarItem current = item;
                menu.Items.Add(current.Caption, current.Glyph, (s, e) => current.PerformClick());
            }
            return menu;
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A gallery of items, shown in its ribbon group as a list of items.</summary>
    public class RibbonGalleryBarItem : BarItem
    {
        public event GalleryItemClickEventHandler GalleryItemClick;
        /// <summary>
        /// This event is never raised here. DevExpress raises it when the gallery's drop-down
        /// opens, so that handlers can fill the popup gallery.
        /// </summary>
        public event InplaceGalleryEventHandler GalleryInitDropDownGallery;
        public GalleryControlGallery Gallery { get; } = new GalleryControlGallery();

        public void PerformItemClick(GalleryItem item)
        {
            GalleryItemClick?.Invoke(this, new GalleryItemClickEventArgs(item));
        }

        internal Control CreateGalleryControl()
        {
            ListView list = new ListView { View = View.SmallIcon, Width = 420, Height = 70, MultiSelect = false,
                SmallImageList = new ImageList(), Activation = ItemActivation.OneClick };
            foreach (GalleryItem item in Gallery.Groups.SelectMany(g => g.Items))
            {
                if (item.Image != null) list.SmallImageList.Images.Add(item.Image);
                list.Items.Add(new ListViewItem(item.Caption, list.SmallImageList.Images.Count - 1) { Tag = item });
            }
            list.ItemActivate += (s, e) => { if (list.SelectedItems.Count == 1) PerformItemClick((GalleryItem)list.SelectedItems[0].Tag); };
            return list;
        }
    }
}

namespace DevExpress.XtraBars.Ribbon
{
    using DevExpress.XtraBars;

    public enum RibbonControlColorScheme { Default, Yellow, Blue, Green, Orange }
    public enum RibbonPageCategoryAlignment { Default, Left, Right }
    public enum GallerySizeMode { None, Vertical, Both, Default }

    public class GalleryItem
    {
        public string Caption { get; set; }
        public Image Image { get; set; }
        public Image HoverImage { get; set; }
        public object Tag { get; set; }
    }

    public class GalleryItemGroup
    {
        public string Caption { get; set; }
        public List<GalleryItem> Items { get; } = new List<GalleryItem>();
    }

    public class GalleryControlGallery
    {
        public List<GalleryItemGroup> Groups { get; } = new List<GalleryItemGroup>();
        public bool AllowFilter { get; set; }
        public bool ShowItemText { get; set; }
        public bool ShowGroupCaption { get; set; }
        public bool AllowHoverImages { get; set; }
        public int ColumnCount { get; set; }
        public GallerySizeMode AutoSize { get; set; }
        public Size ImageSize { get; set; }

        public void CreateFrom(GalleryControlGallery source)
        {
            Groups.Clear();
            foreach (GalleryItemGroup g in source.Groups)
            {
                GalleryItemGroup copy = new GalleryItemGroup { Caption = g.Caption };
                copy.Items.AddRange(g.Items.Select(i => new GalleryItem { Caption = i.Caption, Image = i.Image, HoverImage = i.HoverImage, Tag = i.Tag }));
                Groups.Add(copy);
            }
        }
    }

    public class GalleryItemClickEventArgs : EventArgs
    {
        public GalleryItemClickEventArgs(GalleryItem item) { Item = item; }
        public GalleryItem Item { get; }
    }

    public delegate void GalleryItemClickEventHandler(object sender, GalleryItemClickEventArgs e);

    public class InplaceGalleryEventArgs : EventArgs
    {
        public GalleryControlGallery PopupGallery { get; } = new GalleryControlGallery();
    }

    public delegate void InplaceGalleryEventHandler(object sender, InplaceGalleryEventArgs e);

    public class RibbonPageGroup : Component
    {
        private string _text = "";
        private bool _visible = true;
        internal event Action Changed;
        public RibbonPageGroup() { ItemLinks = new OwnedCollectionLinks(() => Changed?.Invoke()); }
        public string Name { get; set; }
        public string Text { get { return _text; } set { _text = value; Changed?.Invoke(); } }
        public bool Visible { get { return _visible; } set { _visible = value; Changed?.Invoke(); } }
        public bool AllowTextClipping { get; set; }
        public bool ShowCaptionButton { get; set; }
        public OwnedCollectionLinks ItemLinks { get; }
    }

    public class OwnedCollectionLinks : OwnedCollection<BarItem>
    {
        public OwnedCollectionLinks(Action changed) : base(changed) { }
        /// <summary>
        /// beginGroup is ignored here, whereas DevExpress starts a new group, with a separator,
        /// before the link.
        /// </summary>
        public void Add(BarItem item, bool beginGroup) { Add(item); }
    }

    public class RibbonPage : Component
    {
        private string _text = "";
        private bool _visible = true;
        internal event Action Changed;
        public RibbonPage() { Groups = new OwnedCollection<RibbonPageGroup>(OnGroupsChanged); }
        public string Name { get; set; }
        public string Text { get { return _text; } set { _text = value; Changed?.Invoke(); } }
        public bool Visible { get { return _visible; } set { _visible = value; Changed?.Invoke(); } }
        public OwnedCollection<RibbonPageGroup> Groups { get; }

        private void OnGroupsChanged()
        {
            foreach (RibbonPageGroup g in Groups) { g.Changed -= Raise; g.Changed += Raise; }
            Raise();
        }
        private void Raise() { Changed?.Invoke(); }
    }

    public class RibbonPageCategory : Component
    {
        internal event Action Changed;
        public RibbonPageCategory() { Pages = new OwnedCollection<RibbonPage>(() => Changed?.Invoke()); }
        public string Name { get; set; }
        public string Text { get; set; }
        public OwnedCollection<RibbonPage> Pages { get; }
    }

    public class RibbonQuickAccessToolbar
    {
        public OwnedCollectionLinks ItemLinks { get; internal set; }
        public bool ShowCustomizeItem { get; set; }
    }

    /// <summary>The ribbon: application button and toolbar, a tab per visible page, the selected page's groups.</summary>
    public class RibbonControl : UserControl, ISupportInitialize
    {
        private RibbonPage _selectedPage;
        private bool _pending;
        private readonly FlowLayoutPanel _top = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true };
        private readonly FlowLayoutPanel _groups = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = false, AutoScroll = true };

        public event EventHandler SelectedPageChanged;

        public RibbonControl()
        {
            Dock = DockStyle.Top;
            Height = 150;
            Pages = new OwnedCollection<RibbonPage>(Hook);
            PageCategories = new OwnedCollection<RibbonPageCategory>(Hook);
            Toolbar.ItemLinks = new OwnedCollectionLinks(LayoutRibbon);
            Controls.Add(_groups);
            Controls.Add(_top);
        }

        public PopupMenu ApplicationButtonDropDownControl { get; set; }
        public RibbonControlColorScheme ColorScheme { get; set; }
        public BarButtonItem ExpandCollapseItem { get; } = new BarButtonItem();
        public object Images { get; set; }
        public object LargeImages { get; set; }
        public List<BarItem> Items { get; } = new List<BarItem>();
        public int MaxItemId { get; set; }
        public OwnedCollection<RibbonPageCategory> PageCategories { get; }
        public RibbonPageCategoryAlignment PageCategoryAlignment { get; set; }
        public OwnedCollection<RibbonPage> Pages { get; }
        public List<DevExpress.XtraEditors.Repository.RepositoryItem> RepositoryItems { get; } = new List<DevExpress.XtraEditors.Repository.RepositoryItem>();
        public bool ShowCategoryInCaption { get; set; }
        public bool ShowToolbarCustomizeItem { get; set; }
        public RibbonStatusBar StatusBar { get; set; }
        public RibbonQuickAccessToolbar Toolbar { get; } = new RibbonQuickAccessToolbar();
        public bool TransparentEditors { get; set; }

        /// <summary>Pages of the ribbon and of its categories, in order.</summary>
        public IEnumerable<RibbonPage> AllPages { get { return Pages.Concat(PageCategories.SelectMany(c => c.Pages)); } }

        public RibbonPage SelectedPage
        {
            get { return _selectedPage; }
            set
            {
                if (_selectedPage == value) return;
                _selectedPage = value;
                LayoutRibbon();
                SelectedPageChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        private void Hook()
        {
            foreach (RibbonPageCategory c in PageCategories) { c.Changed -= Hook; c.Changed += Hook; }
            foreach (RibbonPage p in AllPages) { p.Changed -= LayoutRibbon; p.Changed += LayoutRibbon; }
            LayoutRibbon();
        }

        /// <summary>Lays the ribbon out again once the current message is handled.</summary>
        private void LayoutRibbon()
        {
            if (_pending) return;
            if (!IsHandleCreated) { Build(); return; }
            _pending = true;
            BeginInvoke((Action)(() => { _pending = false; Build(); }));
        }

        private void Build()
        {
            if (_selectedPage != null && !_selectedPage.Visible) _selectedPage = null;
            if (_selectedPage == null) _selectedPage = AllPages.FirstOrDefault(p => p.Visible);
            SuspendLayout();
            foreach (Control c in _top.Controls.Cast<Control>().Concat(_groups.Controls.Cast<Control>()).ToList()) c.Dispose();
            if (ApplicationButtonDropDownControl != null)
            {
                Button app = new Button { Text = "\u2261", Width = 30 };
                app.Click += (s, e) => ApplicationButtonDropDownControl.CreateMenu().Show(app, 0, app.Height);
                _top.Controls.Add(app);
            }
            foreach (BarItem item in Toolbar.ItemLinks) _top.Controls.Add(item.CreateControl());
            foreach (RibbonPage page in AllPages.Where(p => p.Visible))
            {
                RibbonPage current = page;
                RadioButton tab = new RadioButton { Appearance = Appearance.Button, AutoSize = true, MinimumSize = new Size(0, 40), Text = page.Text, Checked = page == _selectedPage };
                tab.Click += (s, e) => SelectedPage = current;
                _top.Controls.Add(tab);
            }
            if (_selectedPage != null)
            {
                foreach (RibbonPageGroup group in _selectedPage.Groups.Where(g => g.Visible))
                {
                    FlowLayoutPanel flow = new FlowLayoutPanel { Location = new Point(3, 16), AutoSize = true, WrapContents = false };
                    foreach (BarItem item in group.ItemLinks)
                        flow.Controls.Add(item is RibbonGalleryBarItem gallery ? gallery.CreateGalleryControl() : item.CreateControl());
                    // Sized to its buttons and caption: Mono's auto-sized group box grows past them
                    Size inner = flow.GetPreferredSize(Size.Empty);
                    GroupBox box = new GroupBox { Text = group.Text, Size = new Size(Math.Max(inner.Width + 6, TextRenderer.MeasureText(group.Text, Font).Width + 16), inner.Height + 24) };
                    box.Controls.Add(flow);
                    _groups.Controls.Add(box);
                }
            }
            ResumeLayout(true);
        }

        public void BeginInit() { }
        public void EndInit() { Hook(); }
    }

    /// <summary>The status bar: shows the captions of its items, and keeps its height when they are empty.</summary>
    public class RibbonStatusBar : StatusStrip
    {
        public RibbonStatusBar() { AutoSize = false; ItemLinks = new OwnedCollectionLinks(Build); }
        public OwnedCollectionLinks ItemLinks { get; }
        public RibbonControl Ribbon { get; set; }

        private void Build()
        {
            Items.Clear();
            foreach (BarItem item in ItemLinks)
            {
                BarItem current = item;
                ToolStripStatusLabel label = new ToolStripStatusLabel(item.Caption);
                current.Changed += (s, e) => label.Text = current.Caption;
                Items.Add(label);
            }
        }
    }

    public class RibbonForm : DevExpress.XtraEditors.XtraForm
    {
        public RibbonControl Ribbon { get; set; }
        public RibbonStatusBar StatusBar { get; set; }
    }
}

namespace DevExpress.XtraBars.Localization
{
    public enum BarString { SkinCaptions }

    /// <summary>Bar texts; the skin captions are the skin names separated by '|'.</summary>
    public class BarLocalizer
    {
        public static BarLocalizer Active { get; set; } = new BarLocalizer();

        public virtual string GetLocalizedString(BarString id)
        {
            if (id == BarString.SkinCaptions) return "|" + string.Join("|", DevExpress.Skins.SkinManager.Names) + "|";
            return "";
        }
    }
}

namespace DevExpress.XtraBars.Helpers
{
    using DevExpress.Skins;
    using DevExpress.XtraBars.Localization;
    using DevExpress.XtraBars.Ribbon;

    public static class SkinHelper
    {
        /// <summary>One gallery item per skin, captioned by the active localizer; the tag is the skin name.</summary>
        public static void InitSkinGallery(RibbonGalleryBarItem item, bool useDefaultCustomization)
        {
            // useDefaultCustomization is ignored and no click handler is attached, so choosing an
            // item does not apply its skin. In DevExpress, a gallery set up this way switches the
            // skin itself.
            string[] captions = BarLocalizer.Active.GetLocalizedString(BarString.SkinCaptions).Split(new[] { '|' }, StringSplitOptions.RemoveEmptyEntries);
            GalleryItemGroup group = new GalleryItemGroup { Caption = "Skins" };
            for (int i = 0; i < SkinManager.Names.Count; i++)
            {
                group.Items.Add(new GalleryItem { Caption = i < captions.Length ? captions[i] : SkinManager.Names[i], Tag = SkinManager.Names[i],
                    Image = SkinCollectionHelper.SkinIconsSmall.Images[i], HoverImage = SkinCollectionHelper.SkinIconsLarge.Images[i] });
            }
            item.Gallery.Groups.Clear();
            item.Gallery.Groups.Add(group);
        }

        /// <summary>A menu item per skin that applies it.</summary>
        public static void InitSkinPopupMenu(PopupMenu menu)
        {
            foreach (string name in SkinManager.Names)
            {
                BarButtonItem item = new BarButtonItem { Caption = name };
                item.ItemClick += (s, e) => DevExpress.LookAndFeel.UserLookAndFeel.Default.SetSkinStyle(name);
                menu.ItemLinks.Add(item);
            }
        }
    }
}
