using System.Windows.Forms;

namespace OperatorzyWersjiCYVETO
{
    /// <summary>The operators (user accounts) window.</summary>
    public class Operator : Form
    {
        public Operator(uint uprawnienie) { }
    }
}
