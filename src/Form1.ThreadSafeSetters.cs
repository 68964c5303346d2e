/*
 * Keeps WinForms control access on the form's UI thread and drives advanced FDX and HDX tag
 * commands through MyDleDevice. Every Set_/Get_ helper tests InvokeRequired on the control it is
 * given. When called from another thread, it re-enters itself through this.Invoke, which blocks
 * until the UI thread has run the same method with the same arguments and returns any result. FDX
 * and HDX each have a background poll thread that reads a six-byte UID about once a second,
 * coordinated with the UI handlers through two shared flags, IsRunning and IsClosing. The UID read
 * last stays in aFdxUid or aHdxUid, and the block-read and system-information handlers reuse it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading;
using System.IO.Ports;
using System.Windows.Forms;

namespace Priretra
{
    public partial class Form1 : Form

    {

        #region Delegates

        #endregion Delegates

        #region Setter/Getters


        /// <summary>
        /// ToolStripMenuItem is not a Control and has no InvokeRequired, so the owning MenuStrip is
        /// asked instead. The caller must pass the strip that really holds the item, because only
        /// that strip's thread check decides whether to marshal.
        /// </summary>
        private void Set_ToolStripMenuItem_Text(MenuStrip odj_MenuStrip, ToolStripMenuItem obj_ToolStripMenuItem, string str_Text)
        {
            if (odj_MenuStrip.InvokeRequired)
            {
                // The delegate points back at this same method. On the UI thread InvokeRequired is
                // false, so the marshaled call takes the else branch and the recursion is only one
                // level deep.
                delagate_Set_ToolStripMenuItem_Text MyDelegate = new delagate_Set_ToolStripMenuItem_Text(Set_ToolStripMenuItem_Text);
                // Invoke is synchronous: the calling thread waits here until the text is set, and
                // an exception thrown on the UI thread is rethrown to this caller.
                this.Invoke(MyDelegate, new object[] { odj_MenuStrip, obj_ToolStripMenuItem, str_Text });
            }
            else
            {
                obj_ToolStripMenuItem.Text = str_Text;
            }
        }

        /// <summary>
        /// Uses the same strip-based thread check as Set_ToolStripMenuItem_Text. Hiding an item
        /// leaves it in its menu's Items collection, so setting true later shows it in the same
        /// place.
        /// </summary>
        private void Set_ToolStripMenuItem_Visible(MenuStrip odj_MenuStrip, ToolStripMenuItem obj_ToolStripMenuItem, bool bol_Value)
        {
            if (odj_MenuStrip.InvokeRequired)
            {
                delegate_Set_ToolStripMenuItem_Visible MyDelegate = new delegate_Set_ToolStripMenuItem_Visible(Set_ToolStripMenuItem_Visible);
                this.Invoke(MyDelegate, new object[] { odj_MenuStrip, obj_ToolStripMenuItem, bol_Value });
            }
            else
            {
                obj_ToolStripMenuItem.Visible = bol_Value;
            }
        }

        /// <summary>
        /// Setting Checked raises CheckedChanged when the value actually changes, and on the
        /// marshaled path that handler runs before Invoke returns. For a box wired to
        /// checkBox_FDX_ADV_Read_UID_CheckedChanged, for example, passing false sets the closing
        /// flag of its poll thread before this call returns.
        /// </summary>
        private void Set_CheckBox_Checked(CheckBox obj_CheckBox, bool bol_Value)
        {
            if (obj_CheckBox.InvokeRequired)
            {
                delegate_Set_CheckBox_Checked MyDelegate = new delegate_Set_CheckBox_Checked(Set_CheckBox_Checked);
                this.Invoke(MyDelegate, new object[] { obj_CheckBox, bol_Value });
            }
            else
            {
                obj_CheckBox.Checked = bol_Value;
            }
        }

        /// <summary>
        /// Hiding the box leaves its Checked value as it was, so any state that hangs off that
        /// value, such as a running poll loop, is unaffected.
        /// </summary>
        private void Set_CheckBox_Visible(CheckBox obj_CheckBox, bool bol_Value)
        {
            if (obj_CheckBox.InvokeRequired)
            {
                delegate_Set_CheckBox_Visible MyDelegate = new delegate_Set_CheckBox_Visible(Set_CheckBox_Visible);
                this.Invoke(MyDelegate, new object[] { obj_CheckBox, bol_Value });
            }
            else
            {
                obj_CheckBox.Visible = bol_Value;
            }
        }

        /// <summary>
        /// A disabled checkbox ignores user clicks, but Set_CheckBox_Checked still changes it and
        /// still raises CheckedChanged.
        /// </summary>
        private void Set_CheckBox_Enabled(CheckBox obj_CheckBox, bool bol_Value)
        {
            if (obj_CheckBox.InvokeRequired)
            {
                delegate_Set_CheckBox_Enabled MyDelegate = new delegate_Set_CheckBox_Enabled(Set_CheckBox_Enabled);
                this.Invoke(MyDelegate, new object[] { obj_CheckBox, bol_Value });
            }
            else
            {
                obj_CheckBox.Enabled = bol_Value;
            }
        }

        /// <summary>
        /// Disabling a GroupBox makes every control inside it report Enabled as false, without
        /// changing their own Enabled settings.
        /// </summary>
        private void Set_GroupBox_Enabled(GroupBox obj_GroupBox, bool bol_Value)
        {
            if (obj_GroupBox.InvokeRequired)
            {
                delegate_Set_GroupBox_Enabled MyDelegate = new delegate_Set_GroupBox_Enabled(Set_GroupBox_Enabled);
                this.Invoke(MyDelegate, new object[] { obj_GroupBox, bol_Value });
            }
            else
            {
                obj_GroupBox.Enabled = bol_Value;
            }
        }

        /// <summary>
        /// Hiding the group also hides all of its child controls, because a child's Visible reads
        /// false while its parent is hidden.
        /// </summary>
        private void Set_GroupBox_Visible(GroupBox obj_GroupBox, bool bol_Value)
        {
            if (obj_GroupBox.InvokeRequired)
            {
                delegate_Set_GroupBox_Visible MyDelegate = new delegate_Set_GroupBox_Visible(Set_GroupBox_Visible);
                this.Invoke(MyDelegate, new object[] { obj_GroupBox, bol_Value });
            }
            else
            {
                obj_GroupBox.Visible = bol_Value;
            }
        }

        /// <summary>
        /// When the button's AutoCheck is true, setting Checked to true also clears the other radio
        /// buttons that share its parent.
        /// </summary>
        private void Set_RadioButton_Checked(RadioButton obj_RadioButton, bool bol_Value)
        {
            if (obj_RadioButton.InvokeRequired)
            {
                delegate_Set_RadioButton_Checked MyDelegate = new delegate_Set_RadioButton_Checked(Set_RadioButton_Checked);
                this.Invoke(MyDelegate, new object[] { obj_RadioButton, bol_Value });
            }
            else
            {
                obj_RadioButton.Checked = bol_Value;
            }
        }

        private void Set_RadioButton_Visible(RadioButton obj_RadioButton, bool bol_Value)
        {
            if (obj_RadioButton.InvokeRequired)
            {
                delegate_Set_RadioButton_Visible MyDelegate = new delegate_Set_RadioButton_Visible(Set_RadioButton_Visible);
                this.Invoke(MyDelegate, new object[] { obj_RadioButton, bol_Value });
            }
            else
            {
                obj_RadioButton.Visible = bol_Value;
            }
        }

        private void Set_RadioButton_Enabled(RadioButton obj_RadioButton, bool bol_Value)
        {
            if (obj_RadioButton.InvokeRequired)
            {
                delegate_Set_RadioButton_Enabled MyDelegate = new delegate_Set_RadioButton_Enabled(Set_RadioButton_Enabled);
                this.Invoke(MyDelegate, new object[] { obj_RadioButton, bol_Value });
            }
            else
            {
                obj_RadioButton.Enabled = bol_Value;
            }
        }

        /// <summary>
        /// Same one-level marshal as the other setters; the new text is applied on the UI thread
        /// before Invoke returns.
        /// </summary>
        private void Set_RadioButton_Text(RadioButton obj_RadioButton, string str_Text)
        {
            if (obj_RadioButton.InvokeRequired)
            {
                delegate_Set_RadioButton_Text MyDelegate = new delegate_Set_RadioButton_Text(Set_RadioButton_Text);
                this.Invoke(MyDelegate, new object[] { obj_RadioButton, str_Text });
            }
            else
            {
                obj_RadioButton.Text = str_Text;
            }
        }

        /// <summary>
        /// Value must lie between the bar's Minimum and Maximum. Otherwise ProgressBar throws
        /// ArgumentOutOfRangeException, which reaches a worker-thread caller through Invoke.
        /// </summary>
        private void Set_ProgressBar_Value(ProgressBar obj_ProgressBar, int int_Value)
        {
            if (obj_ProgressBar.InvokeRequired)
            {
                delagate_Set_ProgressBar_Value MyDelegate = new delagate_Set_ProgressBar_Value(Set_ProgressBar_Value);
                this.Invoke(MyDelegate, new object[] { obj_ProgressBar, int_Value });
            }
            else
            {
                obj_ProgressBar.Value = int_Value;
            }
        }

        /// <summary>
        /// An index of -1 clears the selection. Any other value must be below Items.Count or the
        /// ComboBox throws. A change raises SelectedIndexChanged on the UI thread.
        /// </summary>
        private void Set_ComboBox_SelectedIndex(ComboBox obj_ComboBox, int int_Value)
        {
            if (obj_ComboBox.InvokeRequired)
            {
                delagate_Set_ComboBox_SelectedIndex MyDelegate = new delagate_Set_ComboBox_SelectedIndex(Set_ComboBox_SelectedIndex);
                this.Invoke(MyDelegate, new object[] { obj_ComboBox, int_Value });
            }
            else
            {
                obj_ComboBox.SelectedIndex = int_Value;
            }
        }

        /// <summary>
        /// The marshaled result comes back boxed as object and is unboxed to int. It is -1 when
        /// nothing is selected.
        /// </summary>
        private int Get_ComboBox_SelectedIndex(ComboBox obj_ComboBox)
        {
            if (obj_ComboBox.InvokeRequired)
            {
                delagate_Get_ComboBox_SelectedIndex MyDelegate = new delagate_Get_ComboBox_SelectedIndex(Get_ComboBox_SelectedIndex);
                // Invoke returns the inner call's value, so this cast always sees the int produced
                // on the UI thread.
                return (int)this.Invoke(MyDelegate, new object[] { obj_ComboBox });
            }
            else
            {
                return obj_ComboBox.SelectedIndex;
            }
        }

        /// <summary>
        /// Items.Clear removes every entry, not just the selection, so SelectedIndex becomes -1
        /// afterwards.
        /// </summary>
        private void Set_ComboBox_SelectedItemsClear(ComboBox obj_ComboBox)
        {
            if (obj_ComboBox.InvokeRequired)
            {
                delagate_Set_ComboBox_SelectedItemsClear MyDelegate = new delagate_Set_ComboBox_SelectedItemsClear(Set_ComboBox_SelectedItemsClear);
                this.Invoke(MyDelegate, new object[] { obj_ComboBox });
            }
            else
            {
                obj_ComboBox.Items.Clear();
            }
        }

        /// <summary>
        /// Add appends the string at the end, or at its sorted place when the ComboBox's Sorted
        /// property is true.
        /// </summary>
        private void Set_ComboBox_SelectedItemAdd(ComboBox obj_ComboBox, string str_Value)
        {
            if (obj_ComboBox.InvokeRequired)
            {
                delagate_Set_ComboBox_SelectedItemAdd MyDelegate = new delagate_Set_ComboBox_SelectedItemAdd(Set_ComboBox_SelectedItemAdd);
                this.Invoke(MyDelegate, new object[] { obj_ComboBox, str_Value });
            }
            else
            {
                obj_ComboBox.Items.Add(str_Value);
            }
        }

        /// <summary>
        /// Requires a selected item. With none, SelectedItem is null and ToString throws, on the UI
        /// thread when marshaled, after which Invoke rethrows it here.
        /// </summary>
        private string Get_ComboBox_SelectedItem(ComboBox obj_ComboBox)
        {
            if (obj_ComboBox.InvokeRequired)
            {
                delagate_Get_ComboBox_SelectedItem MyDelegate = new delagate_Get_ComboBox_SelectedItem(Get_ComboBox_SelectedItem);
                // The inner call already returns a string, so this ToString only turns the object
                // from Invoke back into a string.
                return this.Invoke(MyDelegate, new object[] { obj_ComboBox }).ToString();
            }
            else
            {
                return obj_ComboBox.SelectedItem.ToString();
            }
        }

        private void Set_ComboBox_Visible(ComboBox obj_ComboBox, bool bol_Value)
        {
            if (obj_ComboBox.InvokeRequired)
            {
                delagate_Set_ComboBox_Visible MyDelegate = new delagate_Set_ComboBox_Visible(Set_ComboBox_Visible);
                this.Invoke(MyDelegate, new object[] { obj_ComboBox, bol_Value });
            }
            else
            {
                obj_ComboBox.Visible = bol_Value;
            }
        }

        /// <summary>
        /// Runs the same InvokeRequired check against the button, which must already have a window
        /// handle for the check to find its owning thread.
        /// </summary>
        private void Set_Button_Text(Button obj_Button, string str_Text)
        {
            if (obj_Button.InvokeRequired)
            {
                delagate_Set_Button_Text MyDelegate = new delagate_Set_Button_Text(Set_Button_Text);
                this.Invoke(MyDelegate, new object[] { obj_Button, str_Text });
            }
            else
            {
                obj_Button.Text = str_Text;
            }
        }

        private void Set_Button_Visible(Button obj_Button, bool bol_Value)
        {
            if (obj_Button.InvokeRequired)
            {
                delegate_Set_Button_Visible MyDelegate = new delegate_Set_Button_Visible(Set_Button_Visible);
                this.Invoke(MyDelegate, new object[] { obj_Button, bol_Value });
            }
            else
            {
                obj_Button.Visible = bol_Value;
            }
        }

        /// <summary>
        /// A disabled button raises no Click from the user, so handlers such as
        /// btn_FDX_ADV_Read_UID_Click cannot start while it is off.
        /// </summary>
        private void Set_Button_Enabled(Button obj_Button, bool bol_Value)
        {
            if (obj_Button.InvokeRequired)
            {
                delegate_Set_Button_Enabled MyDelegate = new delegate_Set_Button_Enabled(Set_Button_Enabled);
                this.Invoke(MyDelegate, new object[] { obj_Button, bol_Value });
            }
            else
            {
                obj_Button.Enabled = bol_Value;
            }
        }

        /// <summary>
        /// Value must lie within the bar's Minimum..Maximum range, or TrackBar throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        private void Set_TrackBar_Value(TrackBar obj_TrackBar, int int_Value)
        {
            if (obj_TrackBar.InvokeRequired)
            {
                delagate_Set_TrackBar_Value MyDelegate = new delagate_Set_TrackBar_Value(Set_TrackBar_Value);
                this.Invoke(MyDelegate, new object[] { obj_TrackBar, int_Value });
            }
            else
            {
                obj_TrackBar.Value = int_Value;
            }
        }

        /// <summary>
        /// Returns the position read on the UI thread, unboxed from the object that Invoke returns.
        /// </summary>
        private int Get_TrackBar_Value(TrackBar obj_TrackBar)
        {
            if (obj_TrackBar.InvokeRequired)
            {
                delagate_Get_TrackBar_Value MyDelegate = new delagate_Get_TrackBar_Value(Get_TrackBar_Value);
                return (int)this.Invoke(MyDelegate, new object[] { obj_TrackBar });
            }
            else
            {
                return obj_TrackBar.Value;
            }
        }

        /// <summary>
        /// Changing Maximum alters the range that later Set_TrackBar_Value calls must respect.
        /// </summary>
        private void Set_TrackBar_Maximum(TrackBar obj_TrackBar, int int_Value)
        {
            if (obj_TrackBar.InvokeRequired)
            {
                delagate_Set_TrackBar_Maximum MyDelegate = new delagate_Set_TrackBar_Maximum(Set_TrackBar_Maximum);
                this.Invoke(MyDelegate, new object[] { obj_TrackBar, int_Value });
            }
            else
            {
                obj_TrackBar.Maximum = int_Value;
            }
        }

        private void Set_TrackBar_BackColor(TrackBar obj_TrackBar, Color col_BackColor)
        {
            if (obj_TrackBar.InvokeRequired)
            {
                delagate_Set_TrackBar_BackColor MyDelegate = new delagate_Set_TrackBar_BackColor(Set_TrackBar_BackColor);
                this.Invoke(MyDelegate, new object[] { obj_TrackBar, col_BackColor });
            }
            else
            {
                obj_TrackBar.BackColor = col_BackColor;
            }
        }

        /// <summary>
        /// A change of selected tab raises the control's tab-change events on the UI thread before
        /// Invoke returns.
        /// </summary>
        private void Set_TabControl_SelectedIndex(TabControl obj_TabControl, int int_Value)
        {
            if (obj_TabControl.InvokeRequired)
            {
                delagate_Set_TabControl_SelectedIndex MyDelegate = new delagate_Set_TabControl_SelectedIndex(Set_TabControl_SelectedIndex);
                this.Invoke(MyDelegate, new object[] { obj_TabControl, int_Value });
            }
            else
            {
                obj_TabControl.SelectedIndex = int_Value;
            }
        }

        /// <summary>
        /// Pages at and after int_Index shift up by one. For example, inserting page X at 1 into
        /// [A, B, C] gives [A, X, B, C].
        /// </summary>
        private void Set_TabControl_TabPages_Insert(TabControl obj_TabControl, int int_Index, TabPage obj_TabPage)
        {
            if (obj_TabControl.InvokeRequired)
            {
                delagate_Set_TabControl_TabPages_Insert MyDelegate = new delagate_Set_TabControl_TabPages_Insert(Set_TabControl_TabPages_Insert);
                this.Invoke(MyDelegate, new object[] { obj_TabControl, int_Index, obj_TabPage });
            }
            else
            {
                obj_TabControl.TabPages.Insert(int_Index, obj_TabPage);
            }
        }

        /// <summary>
        /// Appends the page after all existing tabs, so it becomes the last tab.
        /// </summary>
        private void Set_TabControl_TabPages_Add(TabControl obj_TabControl, TabPage obj_TabPage)
        {
            if (obj_TabControl.InvokeRequired)
            {
                delagate_Set_TabControl_TabPages_Add MyDelegate = new delagate_Set_TabControl_TabPages_Add(Set_TabControl_TabPages_Add);
                this.Invoke(MyDelegate, new object[] { obj_TabControl, obj_TabPage });
            }
            else
            {
                obj_TabControl.TabPages.Add(obj_TabPage);
            }
        }

        /// <summary>
        /// Remove takes the page off the control but does not dispose it, so the same TabPage can
        /// be put back later with Insert or Add.
        /// </summary>
        private void Set_TabControl_TabPages_Remove(TabControl obj_TabControl, TabPage obj_TabPage)
        {
            if (obj_TabControl.InvokeRequired)
            {
                delagate_Set_TabControl_TabPages_Remove MyDelegate = new delagate_Set_TabControl_TabPages_Remove(Set_TabControl_TabPages_Remove);
                this.Invoke(MyDelegate, new object[] { obj_TabControl, obj_TabPage });
            }
            else
            {
                obj_TabControl.TabPages.Remove(obj_TabPage);
            }
        }

        /// <summary>
        /// Visible reads false whenever any parent container is hidden, not only when the panel's
        /// own flag is off.
        /// </summary>
        private bool Get_Panel_Visible(Panel obj_Panel)
        {
            if (obj_Panel.InvokeRequired)
            {
                delagate_Get_Panel_Visible MyDelegate = new delagate_Get_Panel_Visible(Get_Panel_Visible);
                return (bool)this.Invoke(MyDelegate, new object[] { obj_Panel });
            }
            else
            {
                return obj_Panel.Visible;
            }
        }

        private void Set_Panel_Visible(Panel obj_Panel, bool bol_Value)
        {
            if (obj_Panel.InvokeRequired)
            {
                delagate_Set_Panel_Visible MyDelegate = new delagate_Set_Panel_Visible(Set_Panel_Visible);
                this.Invoke(MyDelegate, new object[] { obj_Panel, bol_Value });
            }
            else
            {
                obj_Panel.Visible = bol_Value;
            }
        }

        /// <summary>
        /// The whole array is wrapped as a single element of Invoke's argument array. Rows.Add then
        /// receives it as its params list, filling one cell per element in column order.
        /// </summary>
        private void Set_DataGridView_AddRow(DataGridView obj_DataGridView, object[] obj_Value)
        {
            if (obj_DataGridView.InvokeRequired)
            {
                delagate_Set_DataGridView_AddRow MyDelegate = new delagate_Set_DataGridView_AddRow(Set_DataGridView_AddRow);
                this.Invoke(MyDelegate, new object[] { obj_DataGridView, obj_Value });
            }
            else
            {
                obj_DataGridView.Rows.Add(obj_Value);
            }
        }

        /// <summary>
        /// Rows.Clear applies only while the grid has no DataSource; a data-bound grid throws
        /// instead.
        /// </summary>
        private void Set_DataGridView_ClearRows(DataGridView obj_DataGridView)
        {
            if (obj_DataGridView.InvokeRequired)
            {
                delagate_Set_DataGridView_ClearRows MyDelegate = new delagate_Set_DataGridView_ClearRows(Set_DataGridView_ClearRows);
                this.Invoke(MyDelegate, new object[] { obj_DataGridView });
            }
            else
            {
                obj_DataGridView.Rows.Clear();
            }
        }
      
        /// <summary>
        /// Both indexes must exist in the grid or the indexers throw. Only that one cell's
        /// background changes, through its own Style, not the row or column defaults.
        /// </summary>
        private void Set_DataGridView_Color(DataGridView obj_DataGridView, int int_Row, int int_Cell, Color col_Color)
        {
            if (obj_DataGridView.InvokeRequired)
            {
                delagate_DataGridView_Color MyDelegate = new delagate_DataGridView_Color(Set_DataGridView_Color);
                this.Invoke(MyDelegate, new object[] { obj_DataGridView, int_Row, int_Cell, col_Color });
            }
            else
            {
                obj_DataGridView.Rows[int_Row].Cells[int_Cell].Style.BackColor = col_Color;
            }
        }

        /// <summary>
        /// SelectedTab is null when the control has no pages, and the null passes through the
        /// TabPage cast unchanged.
        /// </summary>
        private TabPage Get_TabPageSelectedTab(TabControl obj_TabControl)
        {
            if (obj_TabControl.InvokeRequired)
            {
                delagate_Get_TabPageSelectedTab MyDelegate = new delagate_Get_TabPageSelectedTab(Get_TabPageSelectedTab);
                return (TabPage)this.Invoke(MyDelegate, new object[] { obj_TabControl });
            }
            else
            {
                return obj_TabControl.SelectedTab;
            }
        }

        #endregion Setter/Getters


        //************************* FDX ADVANCED **************************************

        private void btn_FDX_ADV_Read_UID_Click(object sender, EventArgs e)
        {
            // The IsRunning check prevents a second thread while one is still polling. The flag is
            // set inside the thread itself, not here.
            if (bool_FDX_ADV_Read_UID_PollThread_IsRunning == false)
            {
                Thread obj_Thread = new Thread(FDX_ADV_Read_UID_PollThread);
                // As a background thread it does not keep the process alive when the form closes.
                obj_Thread.IsBackground = true;

                obj_Thread.Start();

                // Setting IsClosing right after Start makes the do-while run its body once: one
                // UID read, after which the loop ends and the thread resets both flags.
                bool_FDX_ADV_Read_UID_PollThread_IsClosing = true;
            }
        }

        /// <summary>
        /// Checking the box starts continuous polling, and unchecking it asks the running thread to
        /// stop. The two handlers share the same flags with btn_FDX_ADV_Read_UID_Click.
        /// </summary>
        private void checkBox_FDX_ADV_Read_UID_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_FDX_ADV_Read_UID.Checked)
            {
                if (bool_FDX_ADV_Read_UID_PollThread_IsRunning == false)
                {
                    // IsClosing is cleared before Start so the new thread keeps looping instead of
                    // stopping after its first read.
                    bool_FDX_ADV_Read_UID_PollThread_IsClosing = false;

                    Thread obj_Thread = new Thread(FDX_ADV_Read_UID_PollThread);
                    obj_Thread.IsBackground = true;

                    obj_Thread.Start();
                }
            }
            else
            {
                // The thread sees this flag at its next check. It finishes the current read, and
                // skips or leaves its one-second sleep, so it stops within about a second.
                bool_FDX_ADV_Read_UID_PollThread_IsClosing = true;
            }
        }

        /// <summary>
        /// Runs on a worker thread, so it writes the text box through ThreadSafe.Set_TextBox_Text
        /// instead of setting Text directly. One device read happens per pass, and the loop ends
        /// once IsClosing is true at the bottom of a pass.
        /// </summary>
        private void FDX_ADV_Read_UID_PollThread()
        {
            ThreadSafe.Set_TextBox_Text(txt_FDX_ADV, "");
            // Until the thread reaches this line, the handlers still see IsRunning as false.
            bool_FDX_ADV_Read_UID_PollThread_IsRunning = true;

            do
            {
                // aFdxUid is passed by ref, so a successful read leaves the UID in the shared
                // array, where the block-read handlers reuse it.
                int int_DLE_E = MyDleDevice.Fdx_Adv_Read_Uid(ref aFdxUid);

                if (int_DLE_E == 0)
                {
                    string str_text = "";
                    // Only the first six bytes are shown. Each is converted by
                    // MyTools.Convert_BYTE_to_HEX and followed by a space, so the text ends with a
                    // trailing space.
                    for (int i = 0; i < 6; i++)
                    {
                        str_text += MyTools.Convert_BYTE_to_HEX(aFdxUid[i]) + " ";
                    }
                    // Sound_Play is called only on a successful read, before the UID text is
                    // shown.
                    Sound_Play();
                    ThreadSafe.Set_TextBox_Text(txt_FDX_ADV, str_text);
                }
                else
                {
                    ThreadSafe.Set_TextBox_Text(txt_FDX_ADV, "NAK");
                }

                // The sleep is skipped once closing is requested, so a one-shot read or a stop
                // request ends the loop without waiting another second.
                if (bool_FDX_ADV_Read_UID_PollThread_IsClosing == false)
                {
                    Thread.Sleep(1000);
                }

            } while (bool_FDX_ADV_Read_UID_PollThread_IsClosing == false);

            // Both flags are reset on exit, so the next button click or checkbox tick starts from
            // the idle state.
            bool_FDX_ADV_Read_UID_PollThread_IsClosing = false;
            bool_FDX_ADV_Read_UID_PollThread_IsRunning = false;
        }

        /// <summary>
        /// Returns the device result code when it has to read a UID, and 0 when one is already
        /// stored.
        /// </summary>
        private int FDX_ADV_Read_UID_if_no_UID_saved()
        {
            // Bytes cannot be negative and six of them sum to at most 1530, so the sum is 0 only
            // when all six are 0. For example, bytes 00 00 00 00 00 01 give 1, and the stored UID
            // is kept.
            if ((aFdxUid[0] + aFdxUid[1] + aFdxUid[2] + aFdxUid[3] + aFdxUid[4] + aFdxUid[5]) == 0)
            {
                return MyDleDevice.Fdx_Adv_Read_Uid(ref aFdxUid);
            }

            return 0;
        }

        private void btn_FDX_ADV_Read_Block_0xFF_Click(object sender, EventArgs e)
        {
            // The return code is discarded, so the block read goes ahead with whatever aFdxUid
            // holds after this call.
            FDX_ADV_Read_UID_if_no_UID_saved();

            // An empty array is passed by ref for the device call to fill. If nothing is put in
            // it, the loop below adds nothing and the text box is set to an empty string.
            byte[] aBlockdata = new byte[0];

            // Passes 0xFF as the first block and 0x01 as the count, in the same argument order
            // that btn_FDX_ADV_Read_Block_Click fills from its numeric controls.
            int int_DLE_E = MyDleDevice.Fdx_Adv_Read_Multiple_Blocks(aFdxUid, 0xFF, 0x01, ref aBlockdata);
            if (int_DLE_E == 0)
            {
                string str_text = "";
                for (int i = 0; i < aBlockdata.Length; i++)
                {
                    str_text += MyTools.Convert_BYTE_to_HEX(aBlockdata[i]) + " ";
                }
                // Click handlers run on the UI thread, so Text is set directly here, unlike in the
                // poll thread.
                txt_FDX_ADV.Text = str_text;
            }
            else
            {
                txt_FDX_ADV.Text = "NAK";
            }
        }

        /// <summary>
        /// Same sequence as the 0xFF handler, but with 0xFE as the first block.
        /// </summary>
        private void btn_FDX_ADV_Read_Block_0xFE_Click(object sender, EventArgs e)
        {
            FDX_ADV_Read_UID_if_no_UID_saved();

            byte[] aBlockdata = new byte[0];

            int int_DLE_E = MyDleDevice.Fdx_Adv_Read_Multiple_Blocks(aFdxUid, 0xFE, 0x01, ref aBlockdata);
            if (int_DLE_E == 0)
            {
                string str_text = "";
                for (int i = 0; i < aBlockdata.Length; i++)
                {
                    str_text += MyTools.Convert_BYTE_to_HEX(aBlockdata[i]) + " ";
                }
                txt_FDX_ADV.Text = str_text;
            }
            else
            {
                txt_FDX_ADV.Text = "NAK";
            }
        }

        /// <summary>
        /// Reads a user-chosen run of blocks. The call runs synchronously on the UI thread, so the
        /// form does not respond until the device answers.
        /// </summary>
        private void btn_FDX_ADV_Read_Block_Click(object sender, EventArgs e)
        {
            FDX_ADV_Read_UID_if_no_UID_saved();

            // The decimal-to-byte cast drops any fraction (12.7 becomes 12) and throws
            // OverflowException for values outside 0..255.
            byte bFirst = (byte)numericUpDown_FDX_ADV_ReadBlock_Start.Value;
            byte bCount = (byte)numericUpDown_FDX_ADV_ReadBlock_Size.Value;

            byte[] aBlockdata = new byte[0];

            int int_DLE_E = MyDleDevice.Fdx_Adv_Read_Multiple_Blocks(aFdxUid, bFirst, bCount, ref aBlockdata);
            if (int_DLE_E == 0)
            {
                string str_text = "";
                for (int i = 0; i < aBlockdata.Length; i++)
                {
                    str_text += MyTools.Convert_BYTE_to_HEX(aBlockdata[i]) + " ";
                }
                txt_FDX_ADV.Text = str_text;
            }
            else
            {
                txt_FDX_ADV.Text = "NAK";
            }
        }

        /// <summary>
        /// Sends the stored or freshly read UID and shows the raw response bytes, or NAK for a
        /// non-zero result.
        /// </summary>
        private void btn_FDX_ADV_Get_System_Information_Click(object sender, EventArgs e)
        {
            FDX_ADV_Read_UID_if_no_UID_saved();

            byte[] aBlockdata = new byte[0];

            int int_DLE_E = MyDleDevice.Fdx_Adv_Get_System_Information(aFdxUid, ref aBlockdata);
            if (int_DLE_E == 0)
            {
                string str_text = "";
                for (int i = 0; i < aBlockdata.Length; i++)
                {
                    str_text += MyTools.Convert_BYTE_to_HEX(aBlockdata[i]) + " ";
                }
                txt_FDX_ADV.Text = str_text;
            }
            else
            {
                txt_FDX_ADV.Text = "NAK";
            }
        }

        //************************************HDX ADVANCED*****************************************

        private void btn_Timing_Test_HDX_ADV_Click(object sender, EventArgs e)
        {
            // Works like btn_FDX_ADV_Read_UID_Click: the thread starts, then IsClosing is set, so
            // exactly one pass of the HDX poll loop runs.
            if (bool_HDX_ADV_Read_UID_PollThread_IsRunning == false)
            {
                Thread obj_Thread = new Thread(HDX_ADV_Read_UID_PollThread);
                obj_Thread.IsBackground = true;

                obj_Thread.Start();

                bool_HDX_ADV_Read_UID_PollThread_IsClosing = true;
            }
        }

        /// <summary>
        /// Reads the UID directly on the UI thread, without a poll thread. A success also refreshes
        /// aHdxUid for the HDX block-read handlers.
        /// </summary>
        private void btn_HDX_ADV_Read_UID_Click(object sender, EventArgs e)
        {
            int int_DLE_E = MyDleDevice.Hdx_Adv_Read_Uid(ref aHdxUid);
            if (int_DLE_E == 0)
            {
                string str_text = "";
                for (int i = 0; i < 6; i++)
                {
                    str_text += MyTools.Convert_BYTE_to_HEX(aHdxUid[i]) + " ";
                }
                txt_HDX_ADV.Text = str_text;
            }
            else
            {
                txt_HDX_ADV.Text = "NAK";
            }
        }

        /// <summary>
        /// Same start and stop protocol as the FDX checkbox, using the HDX flags and
        /// HDX_ADV_Read_UID_PollThread.
        /// </summary>
        private void checkBox_HDX_ADV_Read_UID_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_HDX_ADV_Read_UID.Checked)
            {
                if (bool_HDX_ADV_Read_UID_PollThread_IsRunning == false)
                {
                    // Cleared before Start so the new thread keeps polling until the box is
                    // unchecked.
                    bool_HDX_ADV_Read_UID_PollThread_IsClosing = false;

                    Thread obj_Thread = new Thread(HDX_ADV_Read_UID_PollThread);
                    obj_Thread.IsBackground = true;

                    obj_Thread.Start();
                }
            }
            else
            {
                // The running HDX thread stops after its current read, with no further one-second
                // sleep.
                bool_HDX_ADV_Read_UID_PollThread_IsClosing = true;
            }
        }

        /// <summary>
        /// HDX counterpart of FDX_ADV_Read_UID_PollThread. It follows the same flag protocol, but
        /// here the text is shown before Sound_Play is called.
        /// </summary>
        private void HDX_ADV_Read_UID_PollThread()
        {
            ThreadSafe.Set_TextBox_Text(txt_HDX_ADV, "");
            bool_HDX_ADV_Read_UID_PollThread_IsRunning = true;

            do
            {
                // aHdxUid is filled by ref and stays shared with the HDX block and
                // system-information handlers.
                int int_DLE_E = MyDleDevice.Hdx_Adv_Read_Uid(ref aHdxUid);

                if (int_DLE_E == 0)
                {
                    string str_text = "";
                    for (int i = 0; i < 6; i++)
                    {
                        str_text += MyTools.Convert_BYTE_to_HEX(aHdxUid[i]) + " ";
                    }
                    ThreadSafe.Set_TextBox_Text(txt_HDX_ADV, str_text);
                    Sound_Play();
                }
                else
                {
                    ThreadSafe.Set_TextBox_Text(txt_HDX_ADV, "NAK");
                }

                // Skipping the sleep on close lets the thread exit right after the final read.
                if (bool_HDX_ADV_Read_UID_PollThread_IsClosing == false)
                {
                    Thread.Sleep(1000);
                }

            } while (bool_HDX_ADV_Read_UID_PollThread_IsClosing == false);

            // Resetting both flags returns the HDX side to idle for the next start.
            bool_HDX_ADV_Read_UID_PollThread_IsClosing = false;
            bool_HDX_ADV_Read_UID_PollThread_IsRunning = false;
        }

        /// <summary>
        /// Reads a UID only when the stored one is all zeros, by the same sum check as the FDX
        /// version, and returns the device code or 0.
        /// </summary>
        private int HDX_ADV_Read_UID_if_no_UID_saved()
        {
            if ((aHdxUid[0] + aHdxUid[1] + aHdxUid[2] + aHdxUid[3] + aHdxUid[4] + aHdxUid[5]) == 0)
            {
                return MyDleDevice.Hdx_Adv_Read_Uid(ref aHdxUid);
            }

            return 0;
        }

        /// <summary>
        /// As in the FDX handler, the UID helper's result is ignored and the request passes 0xFF as
        /// the first block with a count of 0x01.
        /// </summary>
        private void btn_HDX_ADV_Read_Block_0xFF_Click(object sender, EventArgs e)
        {
            HDX_ADV_Read_UID_if_no_UID_saved();

            byte[] aBlockdata = new byte[0];

            int int_DLE_E = MyDleDevice.Hdx_Adv_Read_Multiple_Blocks(aHdxUid, 0xFF, 0x01, ref aBlockdata);
            if (int_DLE_E == 0)
            {
                string str_text = "";
                for (int i = 0; i < aBlockdata.Length; i++)
                {
                    str_text += MyTools.Convert_BYTE_to_HEX(aBlockdata[i]) + " ";
                }
                txt_HDX_ADV.Text = str_text;
            }
            else
            {
                txt_HDX_ADV.Text = "NAK";
            }
        }

        /// <summary>
        /// Same steps as the 0xFF handler, with 0xFE as the first block.
        /// </summary>
        private void btn_HDX_ADV_Read_Block_0xFE_Click(object sender, EventArgs e)
        {
            HDX_ADV_Read_UID_if_no_UID_saved();

            byte[] aBlockdata = new byte[0];

            int int_DLE_E = MyDleDevice.Hdx_Adv_Read_Multiple_Blocks(aHdxUid, 0xFE, 0x01, ref aBlockdata);
            if (int_DLE_E == 0)
            {
                string str_text = "";
                for (int i = 0; i < aBlockdata.Length; i++)
                {
                    str_text += MyTools.Convert_BYTE_to_HEX(aBlockdata[i]) + " ";
                }
                txt_HDX_ADV.Text = str_text;
            }
            else
            {
                txt_HDX_ADV.Text = "NAK";
            }
        }

        private void btn_HDX_ADV_Read_Block_Click(object sender, EventArgs e)
        {
            HDX_ADV_Read_UID_if_no_UID_saved();

            // The same decimal-to-byte conversion rules apply as on the FDX side: fractions are
            // dropped and values above 255 throw.
            byte bFirst = (byte)numericUpDown_HDX_ADV_ReadBlock_Start.Value;
            byte bCount = (byte)numericUpDown_HDX_ADV_ReadBlock_Size.Value;

            byte[] aBlockdata = new byte[0];

            int int_DLE_E = MyDleDevice.Hdx_Adv_Read_Multiple_Blocks(aHdxUid, bFirst, bCount, ref aBlockdata);
            if (int_DLE_E == 0)
            {
                string str_text = "";
                for (int i = 0; i < aBlockdata.Length; i++)
                {
                    str_text += MyTools.Convert_BYTE_to_HEX(aBlockdata[i]) + " ";
                }
                txt_HDX_ADV.Text = str_text;
            }
            else
            {
                txt_HDX_ADV.Text = "NAK";
            }
        }

        /// <summary>
        /// Shows the raw system-information bytes as text, or NAK when the device returns any
        /// non-zero code.
        /// </summary>
        private void btn_HDX_ADV_Get_System_Information_Click(object sender, EventArgs e)
        {
            HDX_ADV_Read_UID_if_no_UID_saved();

            byte[] aBlockdata = new byte[0];

            int int_DLE_E = MyDleDevice.Hdx_Adv_Get_System_Information(aHdxUid, ref aBlockdata);
            if (int_DLE_E == 0)
            {
                string str_text = "";
                for (int i = 0; i < aBlockdata.Length; i++)
                {
                    str_text += MyTools.Convert_BYTE_to_HEX(aBlockdata[i]) + " ";
                }
                txt_HDX_ADV.Text = str_text;
            }
            else
            {
                txt_HDX_ADV.Text = "NAK";
            }
        }

        private void dataGridView_TagData_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// The components container is disposed only on an explicit Dispose, when disposing is
        /// true. base.Dispose always runs so the form's own resources are released.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }

}
