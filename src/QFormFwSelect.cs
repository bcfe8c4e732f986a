/*
 * Modal dialog that lists the FileInfo objects given through Files and returns the chosen list
 * position through SelectIndex. The caller sets Files before showing it and reads SelectIndex
 * after it returns OK.
 */
namespace Priretra
{
    using System;
    using System.IO;
    using System.Linq;
    using System.Windows.Forms;

    public partial class QFormFwSelect : Form
    {
        private FileInfo[] files = null;
        private int m_selectIndex = -1;

        public QFormFwSelect()
        {
            InitializeComponent();
        }

        public System.IO.FileInfo[] Files
        {
            get { return files; }
            set { files = value; }
        }

        public int SelectIndex
        {
            get { return m_selectIndex; }
            set { m_selectIndex = value; }
        }

        private void QFormFwSelect_Load(object sender, EventArgs e)
        {
            // Setting DialogResult during Load closes the dialog at once, so an empty or missing
            // list yields Cancel without showing anything.
            if (files == null || files.Count() < 1)
            {
                this.DialogResult = DialogResult.Cancel;
                return;
            }
            foreach (FileInfo f in files)
            {
                listBox_files.Items.Add(f);
            }
        }

        private void button_ok_Click(object sender, EventArgs e)
        {
            // Rows follow the order of files, so this index maps straight into that array; with no
            // row selected it is -1 even though OK is returned.
            m_selectIndex = listBox_files.SelectedIndex;
            this.DialogResult = DialogResult.OK;
        }

        private void listBox_files_DoubleClick(object sender, EventArgs e)
        {
            button_ok.PerformClick();
        }
    }
}
