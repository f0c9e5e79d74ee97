// Stand-in for DevExpress XtraEditors, Skins, LookAndFeel and the MDI tab manager, which are not
// served here: editors are the nearest System.Windows.Forms controls; skin settings change nothing.
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public enum ColumnFilterPopupMode { Excel }

    public static class WindowsFormsSettings
    {
        public static ColumnFilterPopupMode ColumnFilterPopupMode { get; set; }
    }

    public static class XtraMessageBox
    {
        public static bool AllowHtmlText { get; set; }

        /// <summary>
        /// AllowHtmlText is never read, so HTML tags reach the Windows message box as literal text.
        /// DevExpress formats them when that setting is on.
        /// </summary>
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
            => System.Windows.Forms.MessageBox.Show(text, caption, buttons, icon);
    }

    public class XtraForm : Form { }

    public class TextEdit : TextBox { }

    public class HyperLinkEdit : LinkLabel { }

    public class DropDownButton : Button { }

    /// <summary>A ComboBox whose Properties.Items are its items.</summary>
    public class ComboBoxEdit : ComboBox
    {
        public ComboBoxEdit() { Properties = new Repository.RepositoryItemComboBox(this); }
        public Repository.RepositoryItemComboBox Properties { get; }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemTextEdit : Component { }
    public class RepositoryItemHyperLinkEdit : Component { }
    public class RepositoryItemMemoEdit : Component { }
    public class RepositoryItemComboBox : Component
    {
        internal RepositoryItemComboBox(ComboBox pole) { Items = pole.Items; }
        public ComboBox.ObjectCollection Items { get; }
    }
}

namespace DevExpress.Skins
{
    public static class SkinManager
    {
        public static void EnableMdiFormSkins() { }
        public static void EnableFormSkins() { }
    }
}

namespace DevExpress.UserSkins
{
    public static class BonusSkins
    {
        public static void Register() { }
    }
}

namespace DevExpress.LookAndFeel
{
    public class DefaultLookAndFeel : Component { }
}

namespace DevExpress.XtraTabbedMdi
{
    public class XtraTabbedMdiManager : Component { }
}
