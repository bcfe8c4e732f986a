/*
 * The "Tools" -> "HDX-RW Tag Read/Write" window, opened by Form1 with the shared reader link
 * and config.Access.
 * Callers use only this constructor and the inherited Form members (Show, WindowState, Focus,
 * StartPosition), so the window shows its title and nothing more.
 */
using System.Windows.Forms;

namespace Priretra
{
    public partial class HDX_RW : Form
    {
        private Form1 m_form1;
        private DleProtocol MyDleDevice;
        /// <summary>
        /// Access level (config.Access) at the time the window was created.
        /// </summary>
        private string str_Access;

        /// <summary>
        /// Keeps the main form, the shared reader link and the access level it is handed.
        /// </summary>
        public HDX_RW(Form1 form1, DleProtocol DleDevice, string str_Access)
        {
            m_form1 = form1;
            MyDleDevice = DleDevice;
            this.str_Access = str_Access;

            InitializeComponent();
        }
    }
}
