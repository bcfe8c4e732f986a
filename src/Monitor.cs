/*
 * The "Tools" -> "Monitor" window (also Ctrl+M), opened by Form1 with the shared reader link.
 * It is declared directly in namespace Priretra, so inside that namespace the name Monitor means
 * this form, not System.Threading.Monitor (lock statements are not affected).
 * Callers use only this constructor and the inherited Form members (Show, WindowState, Focus,
 * StartPosition), so the window shows its title and nothing more.
 */
using System.Windows.Forms;

namespace Priretra
{
    public partial class Monitor : Form
    {
        private Form1 m_form1;
        private DleProtocol MyDleDevice;

        /// <summary>
        /// Keeps the main form and the shared reader link it is handed.
        /// </summary>
        public Monitor(Form1 form1, DleProtocol DleDevice)
        {
            m_form1 = form1;
            MyDleDevice = DleDevice;

            InitializeComponent();
        }
    }
}
