/*
 * The "Tools" -> "ConfigPlus" window, opened by Form1 with the shared reader link. This form is
 * Priretra.ConfigPlus; the type nested in DleProtocol is a different one.
 * Callers use only this constructor and the inherited Form members (Show, WindowState, Focus,
 * StartPosition), so the window shows its title and nothing more.
 */
using System.Windows.Forms;

namespace Priretra
{
    public partial class ConfigPlus : Form
    {
        private Form1 m_form1;
        private DleProtocol MyDleDevice;

        /// <summary>
        /// Keeps the main form and the shared reader link it is handed.
        /// </summary>
        public ConfigPlus(Form1 form1, DleProtocol DleDevice)
        {
            m_form1 = form1;
            MyDleDevice = DleDevice;

            InitializeComponent();
        }
    }
}
