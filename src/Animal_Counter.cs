/*
 * The "Tools" -> "Animal Counter" window. Form1.Show_Tag hands every received tag to the static
 * add_new_Tag, on the connection thread and whether or not this window is open. The counter keeps
 * each country code + ID pair once, so the number shown is the number of different animals seen
 * since the program started. The window reads that number on a timer.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Priretra
{
    public partial class Animal_Counter : Form
    {
        private Form1 m_form1;

        /// <summary>
        /// Every pair seen so far, as "country code_ID". The separator keeps pairs such as
        /// ("1", "23") and ("12", "3") apart. Shared by all threads, so it is only touched inside
        /// lock (obj_Lock).
        /// </summary>
        private static HashSet<string> hs_Tags = new HashSet<string>();
        private static readonly object obj_Lock = new object();

        /// <summary>
        /// Keeps the main form; tags arrive through add_new_Tag, not through this instance.
        /// </summary>
        public Animal_Counter(Form1 form1)
        {
            m_form1 = form1;

            InitializeComponent();

            Refresh_Count();
        }

        /// <summary>
        /// Counts a tag once per country code and ID; a tag that was already seen changes nothing.
        /// Called from the connection worker thread.
        /// </summary>
        public static void add_new_Tag(string countryCode, string id)
        {
            lock (obj_Lock)
            {
                hs_Tags.Add(countryCode + "_" + id);
            }
        }

        /// <summary>
        /// Number of different country code + ID pairs counted so far.
        /// </summary>
        internal static int get_Amount_of_Animals()
        {
            lock (obj_Lock)
            {
                return hs_Tags.Count;
            }
        }

        private void Refresh_Count()
        {
            lab_Count.Text = get_Amount_of_Animals().ToString();
        }

        /// <summary>
        /// Runs on the UI thread, so the label is set directly.
        /// </summary>
        private void timer_Refresh_Tick(object sender, EventArgs e)
        {
            Refresh_Count();
        }
    }
}
