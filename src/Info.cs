/*
 * The "?" -> "Info" window (also Ctrl+I). Form1 hands it its version text (g_str_Version), which
 * the window shows.
 */
using System.Windows.Forms;

namespace Priretra
{
    public partial class Info : Form
    {
        private Form1 m_form1;

        /// <summary>
        /// Keeps the main form and shows the version text exactly as it is handed, for example
        /// "ASR-PC-Demo V3.0.0".
        /// </summary>
        public Info(Form1 form1, string str_Version)
        {
            m_form1 = form1;

            InitializeComponent();

            lab_Version.Text = str_Version;
        }
    }
}
