// Stand-in for DevExpress (not the vendor's code): the ribbon, bar items, bar manager and tabbed
// MDI manager that frmAnaEkran uses, built on plain Windows Forms. Only members the project calls.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class ItemClickEventArgs : EventArgs { }

    /// <summary>A command shown by the ribbon (a button there); ItemClick runs its handler.</summary>
    public class BarItem : Component
    {
        public string Caption { get; set; } = "";
        public int Id { get; set; }
        public string Name { get; set; } = "";
        public Image LargeGlyph { get; set; }

        public event ItemClickEventHandler ItemClick;

        /// <summary>Raises ItemClick as a click on the item does.</summary>
        public void PerformClick() => ItemClick?.Invoke(this, new ItemClickEventArgs());
    }

    public class BarButtonItem : BarItem { }

    public class BarLargeButtonItem : BarItem { }

    /// <summary>The manager's dock areas; no bars are docked in them here, so they stay empty.</summary>
    public class BarDockControl : Control { }

    public class BarManager : Component, ISupportInitialize
    {
        public BarManager(IContainer container) { container?.Add(this); }

        public List<BarDockControl> DockControls { get; } = new List<BarDockControl>();
        public List<BarItem> Items { get; } = new List<BarItem>();
        public Control Form { get; set; }
        public int MaxItemId { get; set; }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}

namespace DevExpress.XtraBars.Ribbon
{
    public enum RibbonQuickAccessToolbarLocation { Default, Hidden }

    public class RibbonPageGroup : Component
    {
        public List<BarItem> ItemLinks { get; } = new List<BarItem>();
        public string Name { get; set; } = "";
        public string Text { get; set; } = "";
        public Image Glyph { get; set; }
    }

    public class RibbonPage : Component
    {
        public List<RibbonPageGroup> Groups { get; } = new List<RibbonPageGroup>();
        public string Name { get; set; } = "";
        public string Text { get; set; } = "";
        public Image Image { get; set; }
    }

    /// <summary>
    /// A tab per page; on each tab, a box per group holding a button per item link. The tabs are
    /// built at EndInit (the designer fills pages and groups between BeginInit and EndInit), or
    /// when the control is created if no EndInit came.
    /// </summary>
    public class RibbonControl : Control, ISupportInitialize
    {
        readonly TabControl tabs = new TabControl { Dock = DockStyle.Fill };
        bool built;

        public RibbonControl()
        {
            Dock = DockStyle.Top;
            Height = 153;
            Controls.Add(tabs);
        }

        public BarButtonItem ExpandCollapseItem { get; } = new BarButtonItem { Name = "ExpandCollapseItem" };
        public List<BarItem> Items { get; } = new List<BarItem>();
        public List<RibbonPage> Pages { get; } = new List<RibbonPage>();
        public int MaxItemId { get; set; }
        public bool ShowItemCaptionsInPageHeader { get; set; }
        public RibbonQuickAccessToolbarLocation ToolbarLocation { get; set; }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() => Build();

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            if (!built) Build();
        }

        void Build()
        {
            built = true;
            tabs.TabPages.Clear();
            foreach (RibbonPage page in Pages)
            {
                var tab = new TabPage(page.Text) { Name = page.Name };
                var flow = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = false, AutoScroll = true };
                foreach (RibbonPageGroup group in page.Groups)
                {
                    var box = new GroupBox { Text = group.Text, Name = group.Name, AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink };
                    var row = new FlowLayoutPanel { Location = new Point(3, 16), WrapContents = false, AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink };
                    foreach (BarItem item in group.ItemLinks)
                    {
                        BarItem it = item;
                        var button = new Button
                        {
                            Name = item.Name,
                            Text = item.Caption,
                            Image = item.LargeGlyph,
                            TextImageRelation = TextImageRelation.ImageAboveText,
                            Size = new Size(90, 72),
                            Margin = new Padding(2),
                            Tag = item,
                        };
                        button.Click += (s, e) => it.PerformClick();
                        row.Controls.Add(button);
                    }
                    box.Controls.Add(row);
                    flow.Controls.Add(box);
                }
                tab.Controls.Add(flow);
                tabs.TabPages.Add(tab);
            }
        }
    }
}

namespace DevExpress.XtraTab
{
    public enum ClosePageButtonShowMode { Default, InActiveTabPageHeader }
}

namespace DevExpress.XtraTabbedMdi
{
    /// <summary>
    /// Shows the MDI children of MdiParent as tabs: each child fills the MDI area without a border,
    /// and a strip of tab headers above it activates the child whose tab is chosen.
    /// </summary>
    public class XtraTabbedMdiManager : Component, ISupportInitialize
    {
        Form parent;
        Panel header;
        MdiClient client;
        TabControl strip;
        bool syncing;

        public XtraTabbedMdiManager(IContainer container) { container?.Add(this); }

        public XtraTab.ClosePageButtonShowMode ClosePageButtonShowMode { get; set; }

        public Form MdiParent
        {
            get => parent;
            set
            {
                if (parent != null) parent.MdiChildActivate -= OnChildActivate;
                parent = value;
                if (parent != null) parent.MdiChildActivate += OnChildActivate;
            }
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }

        void OnChildActivate(object sender, EventArgs e) => Sync(null);

        void EnsureStrip()
        {
            if (header != null) return;
            header = new Panel { Dock = DockStyle.Top, Height = 24, Name = "xtraTabbedMdiHeader" };
            strip = new TabControl { Dock = DockStyle.Fill, Name = "xtraTabbedMdiStrip" };
            strip.SelectedIndexChanged += (s, e) =>
            {
                if (!syncing && strip.SelectedTab?.Tag is Form f && !f.IsDisposed) f.Activate();
            };
            // The close button of the active page: the children have no border of their own.
            var close = new Button { Text = "x", Dock = DockStyle.Right, Width = 24, Name = "xtraTabbedMdiClose" };
            close.Click += (s, e) => (strip.SelectedTab?.Tag as Form)?.Close();
            header.Controls.Add(strip);
            header.Controls.Add(close);
            parent.Controls.Add(header);
            // Docking runs from the last control to the first: the MDI area (Fill) goes last and the
            // header just before it, so the header sits under the ribbon and above the children.
            parent.Controls.SetChildIndex(header, 0);
        }

        void EnsureClientHooked()
        {
            MdiClient found = parent.Controls.OfType<MdiClient>().FirstOrDefault();
            if (found == null || found == client) return;
            client = found;
            parent.Controls.SetChildIndex(client, 0);
            // A child brought forward (BringToFront) relays out the MDI area: follow it with the tabs.
            client.Layout += (s, e) => Sync(null);
        }

        void Sync(Form closing)
        {
            if (syncing || parent == null || parent.IsDisposed) return;
            EnsureStrip();
            EnsureClientHooked();
            syncing = true;
            try
            {
                Form[] children = parent.MdiChildren.Where(f => f != closing && !f.IsDisposed).ToArray();
                foreach (TabPage tab in strip.TabPages.Cast<TabPage>().ToArray())
                    if (!children.Contains((Form)tab.Tag)) strip.TabPages.Remove(tab);
                foreach (Form child in children)
                {
                    TabPage tab = strip.TabPages.Cast<TabPage>().FirstOrDefault(t => t.Tag == child);
                    if (tab == null)
                    {
                        tab = new TabPage(child.Text) { Tag = child };
                        strip.TabPages.Add(tab);
                        child.FormBorderStyle = FormBorderStyle.None;
                        child.Dock = DockStyle.Fill;
                        child.FormClosed += (s, e) => Sync((Form)s);
                        child.TextChanged += (s, e) => tab.Text = ((Form)s).Text;
                    }
                }
                Form active = parent.ActiveMdiChild;
                TabPage current = strip.TabPages.Cast<TabPage>().FirstOrDefault(t => t.Tag == active);
                if (current != null) strip.SelectedTab = current;
                header.Visible = strip.TabPages.Count > 0;
            }
            finally { syncing = false; }
        }
    }
}
