/*
 * An empty Windows Forms window with no members of its own.
 */
using System.Windows.Forms;

namespace Allemex.Dodatki
{
    public class OknoLadowanie : Form { }
}
