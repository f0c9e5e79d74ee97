// Stand-in for DevExpress XtraBars (ribbon, bar items, docking, alerts), which is not served here:
// the ribbon is a MenuStrip, a page a top menu item, a group a submenu, a bar item a menu item.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    /// <summary>
    /// DevExpress's enum also has OnlyInCustomizing and OnlyInRuntime; here only Always and Never
    /// exist, and Never makes the menu item unavailable.
    /// </summary>
    public enum BarItemVisibility { Always, Never }

    public class BarItemLink { }

    /// <summary>The program's handlers read neither the item nor the link.</summary>
    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item, BarItemLink link) { }
    }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class BarItem : ToolStripMenuItem
    {
        public event ItemClickEventHandler ItemClick;
        public string Caption { get => Text; set => Text = value; }
        public BarItemVisibility Visibility
        {
            get => Available ? BarItemVisibility.Always : BarItemVisibility.Never;
            set => Available = value != BarItemVisibility.Never;
        }
        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            // The link passed here is always null, and the event args keep neither argument.
            // DevExpress, by contrast, gives the clicked item and link as e.Item and e.Link.
            ItemClick?.Invoke(this, new ItemClickEventArgs(this, null));
        }
    }

    public class BarButtonItem : BarItem
    {
        public bool Down { get => Checked; set => Checked = value; }
    }

    public class BarStaticItem : BarItem { }

    public class BarSubItem : BarItem
    {
        public void AddItem(BarItem item) => DropDownItems.Add(item);
    }

    public class BarButtonGroup : BarItem { }

    public class PopupMenu : ContextMenuStrip { }

    /// <summary>The links of a group or status bar: each item added is shown in it.</summary>
    public class BarItemLinkCollection
    {
        readonly ToolStripItemCollection items;
        internal BarItemLinkCollection(ToolStripItemCollection items) { this.items = items; }
        public void Add(BarItem item) => items.Add(item);
    }
}

namespace DevExpress.XtraBars.Ribbon
{
    public class RibbonForm : Form { }

    public class RibbonControl : MenuStrip
    {
        public RibbonControl() { Pages = new RibbonPageCollection(this); }
        public RibbonPageCollection Pages { get; }
    }

    public class RibbonPageCollection : List<RibbonPage>
    {
        readonly RibbonControl ribbon;
        public RibbonPageCollection(RibbonControl ribbon) { this.ribbon = ribbon; }
        public new void Add(RibbonPage page) { base.Add(page); ribbon.Items.Add(page); }
    }

    public class RibbonPage : ToolStripMenuItem
    {
        public RibbonPage() { Groups = new RibbonPageGroupCollection(DropDownItems); }
        public new bool Visible { get => Available; set => Available = value; }
        public RibbonPageGroupCollection Groups { get; }
    }

    public class RibbonPageGroupCollection
    {
        readonly ToolStripItemCollection items;
        internal RibbonPageGroupCollection(ToolStripItemCollection items) { this.items = items; }
        public void Add(RibbonPageGroup group) => items.Add(group);
    }

    public class RibbonPageGroup : ToolStripMenuItem
    {
        public RibbonPageGroup() { ItemLinks = new BarItemLinkCollection(DropDownItems); }
        public new bool Visible { get => Available; set => Available = value; }
        public BarItemLinkCollection ItemLinks { get; }
    }

    public class RibbonPageCategory : Component
    {
        public List<RibbonPage> Pages { get; } = new List<RibbonPage>();
        bool visible = true;
        public bool Visible
        {
            get => visible;
            set { visible = value; foreach (var p in Pages) p.Visible = value; }
        }
    }

    public class RibbonStatusBar : StatusStrip
    {
        public RibbonStatusBar() { ItemLinks = new BarItemLinkCollection(Items); }
        public BarItemLinkCollection ItemLinks { get; }
    }

    public class ApplicationMenu : Component { }

    public class BackstageViewButtonItem : Component { }
}

namespace DevExpress.XtraBars.Docking
{
    public enum DockVisibility { Visible, Hidden, AutoHide }

    public class DockManager : Component { }

    public class ControlContainer : Panel { }

    public class DockPanel : Panel
    {
        DockVisibility visibility = DockVisibility.Visible;
        public DockVisibility Visibility
        {
            get => visibility;
            // AutoHide hides the panel outright here; in DevExpress it collapses to a tab at the
            // container's edge that slides out on demand.
            set { visibility = value; Visible = value == DockVisibility.Visible; }
        }
        /// <summary>Docking as a tab is not reproduced by the Panel stand-in: both panels stay where they are.</summary>
        public void DockAsTab(DockPanel panel) { }
    }
}

namespace DevExpress.XtraBars.Alerter
{
    public class AlertControl : Component { }
}
