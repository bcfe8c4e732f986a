/*
 * Sets and reads control properties from any thread. Every helper follows the pattern of the
 * form helpers in Form1_HDX_ADV_and_ThreadSafe_Setters.cs: off the UI thread InvokeRequired is true, so the helper runs itself
 * again through the control's Invoke, which blocks until the UI thread has applied the change; on
 * the UI thread it sets the property directly. The class is static, so the control's own Invoke
 * takes the place of the form's.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Priretra
{
    /// <summary>
    /// All helpers are stateless and take the target control as an argument. Every Set and Get
    /// helper returns only after the UI thread has run it. Invalidate is the one helper that only
    /// posts its request and returns at once.
    /// </summary>
    public static class ThreadSafe
    {
        /// <summary>
        /// Under Mono a control belongs to the thread that creates its window handle, and while it
        /// has none InvokeRequired is false on every thread: a helper called from a worker would
        /// set the property there and create the handle on the worker. Creating every handle on
        /// the UI thread before any worker starts keeps all controls on it.
        /// </summary>
        public static void Create_Handles(Control obj_Control)
        {
            // Reading Handle creates the window handle if the control has none yet. The local
            // variable is never used; only the read matters. The parent gets its handle before its
            // children do.
            IntPtr ptr_Handle = obj_Control.Handle;
            foreach (Control obj_Child in obj_Control.Controls)
            {
                // The recursion reaches controls nested at any depth inside panels, group boxes or
                // tab pages, but only those found in a Controls collection.
                Create_Handles(obj_Child);
            }
        }

        /// <summary>
        /// Under Mono, invalidating a double-buffered control from a worker races the painting
        /// on the UI thread for the control's invalid region, so the request is posted there.
        /// </summary>
        public static void Invalidate(Control obj_Control)
        {
            // Unlike the setters, this branch uses BeginInvoke. A worker that asks for a repaint
            // therefore does not wait for the UI thread to reach it.
            if (obj_Control.InvokeRequired)
            {
                // BeginInvoke needs a window handle to post to. A control whose handle is not
                // created, or is already destroyed, gets no repaint request here.
                if (obj_Control.IsHandleCreated)
                {
                    obj_Control.BeginInvoke(new Action(obj_Control.Invalidate));
                }
            }
            else
            {
                // On the UI thread, Invalidate only marks the area as invalid. The repaint happens
                // later, when the message loop handles the paint message.
                obj_Control.Invalidate();
            }
        }

        #region Set

        public static void Set_TextBox_Text(TextBox obj_TextBox, string str_Text)
        {
            if (obj_TextBox.InvokeRequired)
            {
                // The delegate points back to this same method, so on the UI thread the second
                // call finds InvokeRequired false and takes the else branch. The worker stays
                // blocked meanwhile, so it must not be holding anything the UI thread is waiting
                // for.
                obj_TextBox.Invoke(new Action<TextBox, string>(Set_TextBox_Text), new object[] { obj_TextBox, str_Text });
            }
            else
            {
                // Setting Text raises TextChanged on the UI thread. Any handler on that event
                // therefore runs before a worker's Invoke returns.
                obj_TextBox.Text = str_Text;
            }
        }

        public static void Set_TextBox_Enabled(TextBox obj_TextBox, Boolean bol_Value)
        {
            if (obj_TextBox.InvokeRequired)
            {
                // The bool is passed inside the object array and unboxed when the delegate runs on
                // the UI thread.
                obj_TextBox.Invoke(new Action<TextBox, Boolean>(Set_TextBox_Enabled), new object[] { obj_TextBox, bol_Value });
            }
            else
            {
                obj_TextBox.Enabled = bol_Value;
            }
        }

        public static void Set_TextBox_BackColor(TextBox obj_TextBox, Color clr_Value)
        {
            if (obj_TextBox.InvokeRequired)
            {
                obj_TextBox.Invoke(new Action<TextBox, Color>(Set_TextBox_BackColor), new object[] { obj_TextBox, clr_Value });
            }
            else
            {
                obj_TextBox.BackColor = clr_Value;
            }
        }

        public static void Set_TextBox_Visible(TextBox obj_TextBox, Boolean bol_Value)
        {
            if (obj_TextBox.InvokeRequired)
            {
                // A hidden text box keeps its Text, so a later Set_TextBox_Text still lands and
                // shows once it is made visible.
                obj_TextBox.Invoke(new Action<TextBox, Boolean>(Set_TextBox_Visible), new object[] { obj_TextBox, bol_Value });
            }
            else
            {
                obj_TextBox.Visible = bol_Value;
            }
        }

        public static void Set_Label_Text(Label obj_Label, string str_Text)
        {
            if (obj_Label.InvokeRequired)
            {
                obj_Label.Invoke(new Action<Label, string>(Set_Label_Text), new object[] { obj_Label, str_Text });
            }
            else
            {
                obj_Label.Text = str_Text;
            }
        }

        public static void Set_Label_Visible(Label obj_Label, Boolean bol_Value)
        {
            if (obj_Label.InvokeRequired)
            {
                obj_Label.Invoke(new Action<Label, Boolean>(Set_Label_Visible), new object[] { obj_Label, bol_Value });
            }
            else
            {
                obj_Label.Visible = bol_Value;
            }
        }

        public static void Set_RichTextBox_Append_Text(RichTextBox obj_RichTextBox, string str_Text)
        {
            if (obj_RichTextBox.InvokeRequired)
            {
                obj_RichTextBox.Invoke(new Action<RichTextBox, string>(Set_RichTextBox_Append_Text), new object[] { obj_RichTextBox, str_Text });
            }
            else
            {
                // AppendText adds to the end of the existing content, so repeated calls from a
                // worker build a running log in call order.
                obj_RichTextBox.AppendText(str_Text);
            }
        }

        public static void Set_RichTextBox_Clear(RichTextBox obj_RichTextBox)
        {
            if (obj_RichTextBox.InvokeRequired)
            {
                obj_RichTextBox.Invoke(new Action<RichTextBox>(Set_RichTextBox_Clear), new object[] { obj_RichTextBox });
            }
            else
            {
                // Clear empties the whole text. It is the counterpart to the append helper above.
                obj_RichTextBox.Clear();
            }
        }

        public static void Set_RadioButton_Checked(RadioButton obj_RadioButton, Boolean bol_Value)
        {
            if (obj_RadioButton.InvokeRequired)
            {
                obj_RadioButton.Invoke(new Action<RadioButton, Boolean>(Set_RadioButton_Checked), new object[] { obj_RadioButton, bol_Value });
            }
            else
            {
                // With AutoCheck on, checking one radio button unchecks the others in the same
                // container. Setting true here can therefore change its siblings, and each change
                // raises CheckedChanged on the UI thread.
                obj_RadioButton.Checked = bol_Value;
            }
        }

        public static void Set_RadioButton_Text(RadioButton obj_RadioButton, string str_Text)
        {
            if (obj_RadioButton.InvokeRequired)
            {
                obj_RadioButton.Invoke(new Action<RadioButton, string>(Set_RadioButton_Text), new object[] { obj_RadioButton, str_Text });
            }
            else
            {
                obj_RadioButton.Text = str_Text;
            }
        }

        public static void Set_CheckBox_Checked(CheckBox obj_CheckBox, Boolean bol_Value)
        {
            if (obj_CheckBox.InvokeRequired)
            {
                obj_CheckBox.Invoke(new Action<CheckBox, Boolean>(Set_CheckBox_Checked), new object[] { obj_CheckBox, bol_Value });
            }
            else
            {
                obj_CheckBox.Checked = bol_Value;
            }
        }

        public static void Set_ComboBox_SelectedIndex(ComboBox obj_ComboBox, Int32 int_Value)
        {
            if (obj_ComboBox.InvokeRequired)
            {
                obj_ComboBox.Invoke(new Action<ComboBox, Int32>(Set_ComboBox_SelectedIndex), new object[] { obj_ComboBox, int_Value });
            }
            else
            {
                // The index must be -1 or lie within the item count, or
                // ArgumentOutOfRangeException is thrown. When that happens on the UI thread,
                // Invoke carries the exception back to the calling worker.
                obj_ComboBox.SelectedIndex = int_Value;
            }
        }

        public static void Set_Button_Text(Button obj_Button, string str_Text)
        {
            if (obj_Button.InvokeRequired)
            {
                obj_Button.Invoke(new Action<Button, string>(Set_Button_Text), new object[] { obj_Button, str_Text });
            }
            else
            {
                obj_Button.Text = str_Text;
            }
        }

        public static void Set_Button_Visible(Button obj_Button, Boolean bol_Value)
        {
            if (obj_Button.InvokeRequired)
            {
                obj_Button.Invoke(new Action<Button, Boolean>(Set_Button_Visible), new object[] { obj_Button, bol_Value });
            }
            else
            {
                // The button keeps its Text and Enabled state while hidden.
                obj_Button.Visible = bol_Value;
            }
        }

        public static void Set_TrackBar_Value(TrackBar obj_TrackBar, Int32 int_Value)
        {
            if (obj_TrackBar.InvokeRequired)
            {
                obj_TrackBar.Invoke(new Action<TrackBar, Int32>(Set_TrackBar_Value), new object[] { obj_TrackBar, int_Value });
            }
            else
            {
                // The value must lie within Minimum..Maximum, or ArgumentOutOfRangeException is
                // thrown. For example, with a range of 0..10, setting 15 fails unless
                // Set_TrackBar_Maximum(…, 20) is called first.
                obj_TrackBar.Value = int_Value;
            }
        }

        public static void Set_TrackBar_Minimum(TrackBar obj_TrackBar, Int32 int_Value)
        {
            if (obj_TrackBar.InvokeRequired)
            {
                obj_TrackBar.Invoke(new Action<TrackBar, Int32>(Set_TrackBar_Minimum), new object[] { obj_TrackBar, int_Value });
            }
            else
            {
                // When the range moves, set the bounds through these two helpers before setting
                // the value.
                obj_TrackBar.Minimum = int_Value;
            }
        }

        public static void Set_TrackBar_Maximum(TrackBar obj_TrackBar, Int32 int_Value)
        {
            if (obj_TrackBar.InvokeRequired)
            {
                obj_TrackBar.Invoke(new Action<TrackBar, Int32>(Set_TrackBar_Maximum), new object[] { obj_TrackBar, int_Value });
            }
            else
            {
                obj_TrackBar.Maximum = int_Value;
            }
        }

        public static void Set_PictureBox_Visible(PictureBox obj_PictureBox, Boolean bol_Value)
        {
            if (obj_PictureBox.InvokeRequired)
            {
                obj_PictureBox.Invoke(new Action<PictureBox, Boolean>(Set_PictureBox_Visible), new object[] { obj_PictureBox, bol_Value });
            }
            else
            {
                obj_PictureBox.Visible = bol_Value;
            }
        }

        public static void Set_ProgressBar_Value(ProgressBar obj_ProgressBar, Int32 int_Value)
        {
            if (obj_ProgressBar.InvokeRequired)
            {
                obj_ProgressBar.Invoke(new Action<ProgressBar, Int32>(Set_ProgressBar_Value), new object[] { obj_ProgressBar, int_Value });
            }
            else
            {
                // The value must lie within the bar's Minimum..Maximum (0..100 unless set
                // otherwise), or ArgumentOutOfRangeException is thrown. For example, 101 fails on
                // a default bar.
                obj_ProgressBar.Value = int_Value;
            }
        }

        public static void Set_NumericUpDown_Value(NumericUpDown obj_NumericUpDown, Decimal dec_Value)
        {
            if (obj_NumericUpDown.InvokeRequired)
            {
                obj_NumericUpDown.Invoke(new Action<NumericUpDown, Decimal>(Set_NumericUpDown_Value), new object[] { obj_NumericUpDown, dec_Value });
            }
            else
            {
                // The value must lie within the control's Minimum..Maximum, or
                // ArgumentOutOfRangeException is thrown. An exception raised under Invoke comes
                // back to the worker.
                obj_NumericUpDown.Value = dec_Value;
            }
        }

        public static void Set_DataGridView_AddRow(DataGridView obj_DataGridView, object[] obj_Value)
        {
            if (obj_DataGridView.InvokeRequired)
            {
                // The row array is wrapped as one element of the argument array. This way Invoke
                // passes it as the single object[] parameter instead of spreading its cells as
                // separate arguments.
                obj_DataGridView.Invoke(new Action<DataGridView, object[]>(Set_DataGridView_AddRow), new object[] { obj_DataGridView, obj_Value });
            }
            else
            {
                // The values fill the cells in column order. For example, { "FDX-B", 250 } sets
                // the first two columns of the new row.
                obj_DataGridView.Rows.Add(obj_Value);
            }
        }

        public static void Set_Listbox_Enabled(ListBox obj_ListBox, Boolean bol_Value)
        {
            if (obj_ListBox.InvokeRequired)
            {
                obj_ListBox.Invoke(new Action<ListBox, Boolean>(Set_Listbox_Enabled), new object[] { obj_ListBox, bol_Value });
            }
            else
            {
                // A disabled list box keeps its items and selection but ignores user input.
                obj_ListBox.Enabled = bol_Value;
            }
        }

        #endregion

        #region Get

        public static int Get_ComboBox_SelectedIndex(ComboBox obj_ComboBox)
        {
            if (obj_ComboBox.InvokeRequired)
            {
                // Invoke returns the method's result as an object. The cast unboxes the int that
                // was read on the UI thread.
                return (int)obj_ComboBox.Invoke(new Func<ComboBox, int>(Get_ComboBox_SelectedIndex), new object[] { obj_ComboBox });
            }
            else
            {
                // The result is -1 when nothing is selected.
                return obj_ComboBox.SelectedIndex;
            }
        }

        public static string Get_ComboBox_SelectedItem(ComboBox obj_ComboBox)
        {
            if (obj_ComboBox.InvokeRequired)
            {
                // The string comes back as an object from Invoke and only needs a reference cast.
                return (string)obj_ComboBox.Invoke(new Func<ComboBox, string>(Get_ComboBox_SelectedItem), new object[] { obj_ComboBox });
            }
            else
            {
                // An item must be selected. With SelectedIndex -1, SelectedItem is null and
                // ToString cannot be called on it. The text returned is the item's ToString, which
                // for string items is the item itself.
                return obj_ComboBox.SelectedItem.ToString();
            }
        }

        public static int Get_TrackBar_Value(TrackBar obj_TrackBar)
        {
            if (obj_TrackBar.InvokeRequired)
            {
                return (int)obj_TrackBar.Invoke(new Func<TrackBar, int>(Get_TrackBar_Value), new object[] { obj_TrackBar });
            }
            else
            {
                // The value read is always within the track bar's Minimum..Maximum at the moment
                // of the read.
                return obj_TrackBar.Value;
            }
        }

        #endregion
    }
}
