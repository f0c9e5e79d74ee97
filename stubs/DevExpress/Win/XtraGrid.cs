// Stand-in for DevExpress XtraGrid, which is not served here: the grid is a DataGridView.
using System.Windows.Forms;

namespace DevExpress.XtraGrid
{
    public class GridControl : DataGridView { }
}
