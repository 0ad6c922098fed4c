// Stand-in for the MetroFramework UI library (not served by any registry reachable here).
// Only the types and members the program uses; each control is the plain WinForms control it
// stands for, and the Metro-only styling properties change nothing visible.
using System.Windows.Forms;

namespace MetroFramework
{
    public enum MetroLabelWeight { Light, Regular, Bold }
    public enum MetroLinkSize { Small, Medium, Tall }
    public enum MetroTextBoxSize { Small, Medium, Tall }
    public enum MetroTextBoxWeight { Light, Regular, Bold }
}

namespace MetroFramework.Drawing
{
    public enum MetroBorderStyle { None, FixedSingle }
}

// The program imports these two namespaces but uses nothing from them; a namespace exists in an
// assembly only through a type in it.
namespace MetroFramework.Components
{
    internal static class NamespaceMarker
    {
    }
}

namespace MetroFramework.Interfaces
{
    internal static class NamespaceMarker
    {
    }
}

namespace MetroFramework.Forms
{
    public class MetroForm : Form
    {
        private bool m_bResizable = true;

        public bool Resizable
        {
            get { return m_bResizable; }
            set
            {
                m_bResizable = value;
                FormBorderStyle = value ? FormBorderStyle.Sizable : FormBorderStyle.FixedSingle;
            }
        }

        public MetroFramework.Drawing.MetroBorderStyle BorderStyle { get; set; }
    }
}

namespace MetroFramework.Controls
{
    public class MetroComboBox : ComboBox
    {
        public MetroComboBox()
        {
            DropDownStyle = ComboBoxStyle.DropDownList;
        }
    }

    public class MetroToggle : CheckBox
    {
    }

    public class MetroCheckBox : CheckBox
    {
        public MetroLinkSize FontSize { get; set; }
    }

    public class MetroLabel : Label
    {
        public MetroLabelWeight FontWeight { get; set; }
    }

    public class MetroTabControl : TabControl
    {
    }

    public class MetroTabPage : TabPage
    {
        public bool HorizontalScrollbar { get; set; }
        public bool HorizontalScrollbarBarColor { get; set; }
        public bool VerticalScrollbar { get; set; }
        public bool VerticalScrollbarBarColor { get; set; }
    }

    public class MetroProgressBar : ProgressBar
    {
        public ProgressBarStyle ProgressBarStyle
        {
            get { return Style; }
            set { Style = value; }
        }
    }

    public class MetroTextBox : TextBox
    {
        public MetroTextBoxSize FontSize { get; set; }
        public MetroTextBoxWeight FontWeight { get; set; }
        public bool UseStyleColors { get; set; }
    }

    public class MetroButton : Button
    {
    }
}
