/*
 * The "Priretra Intern" -> "Tag Performance Counter" window, opened by Form1 without a reader
 * link.
 * Callers use only this constructor and the inherited Form members (Show, WindowState, Focus,
 * StartPosition), so the window shows its title and nothing more.
 */
using System.Windows.Forms;

namespace Priretra
{
    public partial class TagPerformanceCounter : Form
    {
        private Form1 m_form1;

        /// <summary>
        /// Keeps the main form; this window gets no reader link.
        /// </summary>
        public TagPerformanceCounter(Form1 form1)
        {
            m_form1 = form1;

            InitializeComponent();
        }
    }
}
