// Stand-in for DevExpress XtraLayout and XtraTreeList, which are not served here: the layout
// control is a Panel and the tree list a TreeView.
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraLayout
{
    public class LayoutControl : Panel { }
    public class LayoutControlGroup : Component { }
    public class LayoutControlItem : Component { }
    public class EmptySpaceItem : Component { }
}

namespace DevExpress.XtraTreeList
{
    public class TreeList : TreeView { }
}

namespace DevExpress.XtraTreeList.Columns
{
    public class TreeListColumn : Component { }
}
