/*
 * The "Priretra Intern" -> "HDX Simulation" window, opened by Form1 with the shared reader link
 * for the device types listed in hDXSimulationToolStripMenuItem_Click.
 * Callers use only this constructor and the inherited Form members (Show, WindowState, Focus,
 * StartPosition), so the window shows its title and nothing more.
 */
using System.Windows.Forms;

namespace Priretra
{
    public partial class HDX_Simulation : Form
    {
        private Form1 m_form1;
        private DleProtocol MyDleDevice;

        /// <summary>
        /// Keeps the main form and the shared reader link it is handed.
        /// </summary>
        public HDX_Simulation(Form1 form1, DleProtocol DleDevice)
        {
            m_form1 = form1;
            MyDleDevice = DleDevice;

            InitializeComponent();
        }
    }
}
