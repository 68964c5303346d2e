/*
 * Lets worker threads read and change Windows Forms controls by moving each access onto the thread
 * that owns the control. Nearly every public static method has the same shape. If InvokeRequired
 * is true, it wraps itself in a private delegate with the same signature and passes that to
 * Control.Invoke. Invoke runs the method again on the owning thread, where the check is false and
 * the plain property access or call takes place. The getters cast the object that Invoke returns
 * back to their own type. Invalidate alone uses BeginInvoke and returns at once; every other
 * method holds the caller until the interface thread has finished, and any exception thrown by the
 * control comes back to the caller.
 */
using System.Windows.Forms;
using System.Drawing;

namespace Priretra
{
    /// <summary>
    /// Has only static methods and private delegate types and no fields, so calls made from many
    /// threads at once share no data here; all shared state lives in the controls themselves.
    /// </summary>
    class ThreadSafe
    {
        //  Set Colour
        //  Buttons

        private delegate void delagate_Set_Button_BackColor(Button obj_Button, Color clr_Value);

        /// <summary>
        /// On a worker thread the delegate built here points back at this same method. Invoke runs
        /// it on the thread that created the button, where InvokeRequired is false and the else
        /// branch sets the colour. The worker waits until that has happened, so a UI thread that
        /// blocks waiting on this worker must not be the one Invoke needs.
        /// </summary>
        public static void Set_Button_BackColor(Button obj_Button, Color clr_Value)
        {
            // InvokeRequired is also false while no window handle exists for the control or its
            // parents, so before the form is shown the assignment runs directly on whichever
            // thread called.
            if (obj_Button.InvokeRequired)
            {
                delagate_Set_Button_BackColor _Delegate = new delagate_Set_Button_BackColor(Set_Button_BackColor);
                // The arguments after the delegate are matched by position to the delegate's
                // parameters, so their order must stay the same as in the method signature or the
                // call fails at run time.
                obj_Button.Invoke(_Delegate, obj_Button, clr_Value);
            }
            else
            {
                obj_Button.BackColor = clr_Value;
            }

        }

        //  DataGridView 
        private delegate void delagate_DataGridView_Color(DataGridView obj_DataGridView, int int_Row, int int_Cell, Color col_Color);
        /// <summary>
        /// Colours a single cell, not a whole row. For example, row 2 and cell 0 on a grid with
        /// three rows and two columns paints the first cell of the last row.
        /// </summary>
        public static void Set_DataGridView_Color(DataGridView obj_DataGridView, int int_Row, int int_Cell, Color col_Color)
        {
            if (obj_DataGridView.InvokeRequired)
            {
                delagate_DataGridView_Color _Delegate = new delagate_DataGridView_Color(Set_DataGridView_Color);
                obj_DataGridView.Invoke(_Delegate, obj_DataGridView, int_Row, int_Cell, col_Color);
            }
            else
            {
                // Both indexes are zero-based. A row or cell index outside the grid throws
                // ArgumentOutOfRangeException on the interface thread, and Invoke passes that
                // exception on to the worker that made the call.
                obj_DataGridView.Rows[int_Row].Cells[int_Cell].Style.BackColor = col_Color;
            }
        }


        //Form
        private delegate void delagate_Set_Form_BackColor(Form obj_Form, Color col_Value);
        public static void Set_Form_BackColor(Form obj_Form, Color col_Value)
        {
            if (obj_Form.InvokeRequired)
            {
                delagate_Set_Form_BackColor _Delegate = new delagate_Set_Form_BackColor(Set_Form_BackColor);
                obj_Form.Invoke(_Delegate, obj_Form, col_Value);
            }
            else
            {
                // Only the form's own background changes; child controls that set their own
                // BackColor keep it.
                obj_Form.BackColor = col_Value;
            }
        }

        // GroupBox
        private delegate void delagate_Set_GroupBox_BackColor(GroupBox obj_GroupBox, Color clr_Value);
        public static void Set_GroupBox_BackColor(GroupBox obj_GroupBox, Color col_Value)
        {
            if (obj_GroupBox.InvokeRequired)
            {
                delagate_Set_GroupBox_BackColor _Delegate = new delagate_Set_GroupBox_BackColor(Set_GroupBox_BackColor);
                obj_GroupBox.Invoke(_Delegate, obj_GroupBox, col_Value);
            }
            else
            {
                obj_GroupBox.BackColor = col_Value;
            }
        }

        //RichTextBox
        private delegate void delagate_Set_RichTextBox_BackColor(RichTextBox obj_RichTextBox, Color clr_Value);
        private delegate void delagate_Set_RichTextBox_Append_Text(RichTextBox obj_RichTextBox, string str_Text);

        /// <summary>
        /// The delegate here is built from this same method's name, so renaming the method also
        /// means changing the name passed to the delegate constructor.
        /// </summary>
        public static void Set_RichTestBox_BackColor(RichTextBox obj_RichTextBox, Color col_Value)
        {
            if (obj_RichTextBox.InvokeRequired)
            {
                delagate_Set_RichTextBox_BackColor _Delegate = new delagate_Set_RichTextBox_BackColor(Set_RichTestBox_BackColor);
                obj_RichTextBox.Invoke(_Delegate, obj_RichTextBox, col_Value);
            }
            else
            {
                obj_RichTextBox.BackColor = col_Value;
            }
        }

        /// <summary>
        /// Adds the text after what the box already holds and never replaces it; a caller that
        /// wants one line per call must put the line break into str_Text itself.
        /// </summary>
        public static void Set_RichTextBox_Append_Text(RichTextBox obj_RichTextBox, string str_Text)
        {
            if (obj_RichTextBox.InvokeRequired)
            {
                delagate_Set_RichTextBox_Append_Text _Delegate = new delagate_Set_RichTextBox_Append_Text(Set_RichTextBox_Append_Text);
                obj_RichTextBox.Invoke(_Delegate, obj_RichTextBox, str_Text);
            }
            else
            {
                obj_RichTextBox.AppendText(str_Text);
                // Runs after AppendText so that the caret already sits at the end of the new text,
                // which keeps the most recent output scrolled into view; scrolling first would
                // show only the old end.
                obj_RichTextBox.ScrollToCaret();
            }
        }


        //TextBox
        private delegate void delagate_Set_TextBox_BackColor(TextBox obj_TextBox, Color clr_Value);

        public static void Set_TextBox_BackColor(TextBox obj_TextBox, Color clr_Value)
        {
            if (obj_TextBox.InvokeRequired)
            {
                delagate_Set_TextBox_BackColor _Delegate = new delagate_Set_TextBox_BackColor(Set_TextBox_BackColor);
                obj_TextBox.Invoke(_Delegate, obj_TextBox, clr_Value);
            }
            else
            {
                obj_TextBox.BackColor = clr_Value;
            }
        }

        //TabPage
        private delegate TabPage delagate_Get_TabPageSelectedTab(TabControl obj_TabControl);
        /// <summary>
        /// Returns the page that is active when the interface thread runs the read, or null if the
        /// control has no pages. The cast to TabPage turns Invoke's object result back into the
        /// page and lets null through unchanged.
        /// </summary>
        public static TabPage Get_TabPageSelectedTab(TabControl obj_TabControl)
        {
            if (obj_TabControl.InvokeRequired)
            {
                delagate_Get_TabPageSelectedTab _Delegate = new delagate_Get_TabPageSelectedTab(Get_TabPageSelectedTab);
                // Invoke returns whatever the delegate returned, boxed as object, which is why the
                // result needs the cast before it is returned.
                return (TabPage)obj_TabControl.Invoke(_Delegate, obj_TabControl);
            }
            else
            {
                return obj_TabControl.SelectedTab;
            }
        }

        //  Set Visible
        private delegate void delagate_Set_ComboBox_Visible(ComboBox obj_ComboBox, bool bol_Value);
        private delegate void delagate_Set_Label_Visible(Label obj_Label, bool bol_Visible);
        private delegate void delagate_Set_Panel_Visible(Panel obj_Panel, bool bol_Value);
        private delegate void delagate_Set_PictureBox_Visible(PictureBox obj_PictureBox, bool bol_Value);
        private delegate void delagate_Set_TextBox_Visible(TextBox obj_TextBox, bool bol_Visible);

        /// <summary>
        /// Takes the MenuStrip as well as the item because a ToolStripMenuItem is not a Control and
        /// has neither InvokeRequired nor Invoke, so the strip supplies the thread.
        /// </summary>
        private delegate void delegate_Set_ToolStripMenuItem_Visible(MenuStrip odj_MenuStrip, ToolStripMenuItem obj_ToolStripMenuItem, bool bol_Value);

        //  Buttons
        private delegate void delegate_Set_Button_Visible(Button obj_Button, bool bol_Value);
        //  CheckBox
        private delegate void delegate_Set_CheckBox_Visible(CheckBox obj_CheckBox, bool bol_Value);
        //  GroupBox
        private delegate void delegate_Set_GroupBox_Visible(GroupBox obj_GroupBox, bool bol_Value);
        //  RadioButton
        private delegate void delegate_Set_RadioButton_Visible(RadioButton obj_RadioButton, bool bol_Value);

        /// <summary>
        /// Each Visible setter below repeats the pattern for one control type, and they differ only
        /// in the type of the first parameter.
        /// </summary>
        public static void Set_Button_Visible(Button obj_Button, bool bol_Value)
        {
            if (obj_Button.InvokeRequired)
            {
                delegate_Set_Button_Visible _Delegate = new delegate_Set_Button_Visible(Set_Button_Visible);
                obj_Button.Invoke(_Delegate, obj_Button, bol_Value);
            }
            else
            {
                obj_Button.Visible = bol_Value;
            }
        }
        public static void Set_CheckBox_Visible(CheckBox obj_CheckBox, bool bol_Value)
        {
            if (obj_CheckBox.InvokeRequired)
            {
                delegate_Set_CheckBox_Visible _Delegate = new delegate_Set_CheckBox_Visible(Set_CheckBox_Visible);
                obj_CheckBox.Invoke(_Delegate, obj_CheckBox, bol_Value);
            }
            else
            {
                obj_CheckBox.Visible = bol_Value;
            }
        }
        /// <summary>
        /// Hiding a GroupBox also hides every control inside it, whatever their own Visible values
        /// are.
        /// </summary>
        public static void Set_GroupBox_Visible(GroupBox obj_GroupBox, bool bol_Value)
        {
            if (obj_GroupBox.InvokeRequired)
            {
                delegate_Set_GroupBox_Visible _Delegate = new delegate_Set_GroupBox_Visible(Set_GroupBox_Visible);
                obj_GroupBox.Invoke(_Delegate, obj_GroupBox, bol_Value);
            }
            else
            {
                obj_GroupBox.Visible = bol_Value;
            }
        }
        public static void Set_RadioButton_Visible(RadioButton obj_RadioButton, bool bol_Value)
        {
            if (obj_RadioButton.InvokeRequired)
            {
                delegate_Set_RadioButton_Visible _Delegate = new delegate_Set_RadioButton_Visible(Set_RadioButton_Visible);
                obj_RadioButton.Invoke(_Delegate, obj_RadioButton, bol_Value);
            }
            else
            {
                obj_RadioButton.Visible = bol_Value;
            }
        }
        public static void Set_ComboBox_Visible(ComboBox obj_ComboBox, bool bol_Value)
        {
            if (obj_ComboBox.InvokeRequired)
            {
                delagate_Set_ComboBox_Visible _Delegate = new delagate_Set_ComboBox_Visible(Set_ComboBox_Visible);
                obj_ComboBox.Invoke(_Delegate, obj_ComboBox, bol_Value);
            }
            else
            {
                obj_ComboBox.Visible = bol_Value;
            }
        }
        public static void Set_Label_Visible(Label obj_Label, bool bol_Visible)
        {
            if (obj_Label.InvokeRequired)
            {
                delagate_Set_Label_Visible _Delegate = new delagate_Set_Label_Visible(Set_Label_Visible);
                obj_Label.Invoke(_Delegate, obj_Label, bol_Visible);
            }
            else
            {
                obj_Label.Visible = bol_Visible;
            }
        }
        /// <summary>
        /// As with a GroupBox, hiding a panel also hides all of the controls it contains.
        /// </summary>
        public static void Set_Panel_Visible(Panel obj_Panel, bool bol_Value)
        {
            if (obj_Panel.InvokeRequired)
            {
                delagate_Set_Panel_Visible _Delegate = new delagate_Set_Panel_Visible(Set_Panel_Visible);
                obj_Panel.Invoke(_Delegate, obj_Panel, bol_Value);
            }
            else
            {
                obj_Panel.Visible = bol_Value;
            }
        }
        public static void Set_PictureBox_Visible(PictureBox obj_PictureBox, bool bol_Value)
        {
            if (obj_PictureBox.InvokeRequired)
            {
                delagate_Set_PictureBox_Visible _Delegate = new delagate_Set_PictureBox_Visible(Set_PictureBox_Visible);
                obj_PictureBox.Invoke(_Delegate, obj_PictureBox, bol_Value);
            }
            else
            {
                obj_PictureBox.Visible = bol_Value;
            }
        }
        public static void Set_TextBox_Visible(TextBox obj_TextBox, bool bol_Visible)
        {
            if (obj_TextBox.InvokeRequired)
            {
                delagate_Set_TextBox_Visible _Delegate = new delagate_Set_TextBox_Visible(Set_TextBox_Visible);
                obj_TextBox.Invoke(_Delegate, obj_TextBox, bol_Visible);
            }
            else
            {
                obj_TextBox.Visible = bol_Visible;
            }
        }
        /// <summary>
        /// The thread check and the Invoke both use the strip, so the item passed in should belong
        /// to that strip or to a strip created on the same thread. Only the item's Visible changes.
        /// </summary>
        public static void Set_ToolStripMenuItem_Visible(MenuStrip odj_MenuStrip, ToolStripMenuItem obj_ToolStripMenuItem, bool bol_Value)
        {
            if (odj_MenuStrip.InvokeRequired)
            {
                delegate_Set_ToolStripMenuItem_Visible _Delegate = new delegate_Set_ToolStripMenuItem_Visible(Set_ToolStripMenuItem_Visible);
                odj_MenuStrip.Invoke(_Delegate, odj_MenuStrip, obj_ToolStripMenuItem, bol_Value);
            }
            else
            {
                obj_ToolStripMenuItem.Visible = bol_Value;
            }
        }


        /// <summary>
        /// Redraws a control from any thread. From a worker the redraw is only queued, so a UI
        /// thread that waits for that worker is not blocked; once the window is gone nothing is
        /// queued.
        /// </summary>
        public static void Invalidate(Control obj_Control)
        {
            // In this branch BeginInvoke only queues the redraw, so the call returns before the
            // control is painted again.
            if (obj_Control.InvokeRequired)
            {
                try
                {
                    // BeginInvoke needs a window handle. The IsHandleCreated test skips controls
                    // that have none yet or whose handle is already gone, and the catch below
                    // covers a handle that is destroyed between the test and the call.
                    if (obj_Control.IsHandleCreated) obj_Control.BeginInvoke(new MethodInvoker(obj_Control.Invalidate));
                }
                catch (System.InvalidOperationException)
                {
                }
            }
            else
            {
                // On the owning thread, Invalidate only marks the control for repainting, and the
                // paint itself happens later through the message loop.
                obj_Control.Invalidate();
            }
        }

        // Set Text
        private delegate void delagate_Set_Button_Text(Button obj_Button, string str_Text);
        private delegate void delagate_Set_Form_Text(Form obj_Form, string str_Text);
        private delegate void delagate_Set_TextBox_Text(TextBox obj_TextBox, string str_Text);

        private delegate void delagate_Set_ToolStripMenuItem_Text(MenuStrip odj_MenuStrip, ToolStripMenuItem obj_ToolStripMenuItem, string str_Text);

        //  Label
        private delegate void delegate_Set_Label_Text(Label obj_Label, string str_Text);
        //  RadioButton
        private delegate void delegate_Set_RadioButton_Text(RadioButton obj_RadioButton, string str_Text);

        /// <summary>
        /// The Text setters below follow the same pattern. A null str_Text is handed to the control
        /// as it is, and the control decides how to handle it.
        /// </summary>
        public static void Set_Button_Text(Button obj_Button, string str_Text)
        {
            if (obj_Button.InvokeRequired)
            {
                delagate_Set_Button_Text _Delegate = new delagate_Set_Button_Text(Set_Button_Text);
                obj_Button.Invoke(_Delegate, obj_Button, str_Text);
            }
            else
            {
                obj_Button.Text = str_Text;
            }

        }
        public static void Set_Form_Text(Form obj_Form, string str_Text)
        {
            if (obj_Form.InvokeRequired)
            {
                delagate_Set_Form_Text _Delegate = new delagate_Set_Form_Text(Set_Form_Text);
                obj_Form.Invoke(_Delegate, obj_Form, str_Text);
            }
            else
            {
                obj_Form.Text = str_Text;
            }

        }
        public static void Set_Label_Text(Label obj_Label, string str_Text)
        {
            if (obj_Label.InvokeRequired)
            {
                delegate_Set_Label_Text _Delegate = new delegate_Set_Label_Text(Set_Label_Text);
                obj_Label.Invoke(_Delegate, obj_Label, str_Text);
            }
            else
            {
                obj_Label.Text = str_Text;
            }

        }
        public static void Set_RadioButton_Text(RadioButton obj_RadioButton, string str_Text)
        {
            if (obj_RadioButton.InvokeRequired)
            {
                delegate_Set_RadioButton_Text _Delegate = new delegate_Set_RadioButton_Text(Set_RadioButton_Text);
                obj_RadioButton.Invoke(_Delegate, obj_RadioButton, str_Text);
            }
            else
            {
                obj_RadioButton.Text = str_Text;
            }
        }
        public static void Set_TextBox_Text(TextBox obj_TextBox, string str_Text)
        {
            if (obj_TextBox.InvokeRequired)
            {
                delagate_Set_TextBox_Text _Delegate = new delagate_Set_TextBox_Text(Set_TextBox_Text);
                obj_TextBox.Invoke(_Delegate, obj_TextBox, str_Text);
            }
            else
            {
                obj_TextBox.Text = str_Text;
            }
        }
        /// <summary>
        /// The strip is used only to reach its thread; the text is set on the item, and any sizing
        /// of the strip that follows runs on the interface thread.
        /// </summary>
        public static void Set_ToolStripMenuItem_Text(MenuStrip odj_MenuStrip, ToolStripMenuItem obj_ToolStripMenuItem, string str_Text)
        {
            if (odj_MenuStrip.InvokeRequired)
            {
                delagate_Set_ToolStripMenuItem_Text _Delegate = new delagate_Set_ToolStripMenuItem_Text(Set_ToolStripMenuItem_Text);
                odj_MenuStrip.Invoke(_Delegate, odj_MenuStrip, obj_ToolStripMenuItem, str_Text);
            }
            else
            {
                obj_ToolStripMenuItem.Text = str_Text;
            }
        }

        // Set Checked
        private delegate void delegate_Set_CheckBox_Checked(CheckBox obj_CheckBox, bool bol_Value);
        private delegate void delegate_Set_RadioButton_Checked(RadioButton obj_RadioButton, bool bol_Value);

        /// <summary>
        /// Setting Checked to a new value raises CheckedChanged on the interface thread inside this
        /// Invoke, so the worker also waits for every handler of that event to finish.
        /// </summary>
        public static void Set_CheckBox_Checked(CheckBox obj_CheckBox, bool bol_Value)
        {
            if (obj_CheckBox.InvokeRequired)
            {
                delegate_Set_CheckBox_Checked _Delegate = new delegate_Set_CheckBox_Checked(Set_CheckBox_Checked);
                obj_CheckBox.Invoke(_Delegate, obj_CheckBox, bol_Value);
            }
            else
            {
                obj_CheckBox.Checked = bol_Value;
            }
        }
        /// <summary>
        /// Setting true on a RadioButton with AutoCheck on clears the other radio buttons in the
        /// same container, and their CheckedChanged handlers also run before Invoke returns.
        /// </summary>
        public static void Set_RadioButton_Checked(RadioButton obj_RadioButton, bool bol_Value)
        {
            if (obj_RadioButton.InvokeRequired)
            {
                delegate_Set_RadioButton_Checked _Delegate = new delegate_Set_RadioButton_Checked(Set_RadioButton_Checked);
                obj_RadioButton.Invoke(_Delegate, obj_RadioButton, bol_Value);
            }
            else
            {
                obj_RadioButton.Checked = bol_Value;
            }
        }

        // ProgressBar
        private delegate void delagate_Set_ProgressBar_Value(ProgressBar obj_ProgressBar, int int_Value);
        
        /// <summary>
        /// The value must lie between the bar's Minimum and Maximum. With the defaults of 0 and
        /// 100, passing 150 throws ArgumentOutOfRangeException, and Invoke passes it back to the
        /// worker.
        /// </summary>
        public static void Set_ProgressBar_Value(ProgressBar obj_ProgressBar, int int_Value)
        {
            if (obj_ProgressBar.InvokeRequired)
            {
                delagate_Set_ProgressBar_Value _Delegate = new delagate_Set_ProgressBar_Value(Set_ProgressBar_Value);
                obj_ProgressBar.Invoke(_Delegate, obj_ProgressBar, int_Value);
            }
            else
            {
                obj_ProgressBar.Value = int_Value;
            }

        }

        //Trackbar

        private delegate void delagate_Set_TrackBar_Value(TrackBar obj_TrackBar, int int_Value);
        private delegate void delagate_Set_TrackBar_Maximum(TrackBar obj_TrackBar, int int_Value);
        private delegate void delagate_Set_TrackBar_Minimum(TrackBar obj_TrackBar, int int_Value);
        private delegate int delagate_Get_TrackBar_Value(TrackBar obj_TrackBar);

        /// <summary>
        /// As with the progress bar, the value must fall within the track bar's current Minimum and
        /// Maximum. Callers that change the range should call the limit setters below first.
        /// </summary>
        public static void Set_TrackBar_Value(TrackBar obj_TrackBar, int int_Value)
        {
            if (obj_TrackBar.InvokeRequired)
            {
                delagate_Set_TrackBar_Value _Delegate = new delagate_Set_TrackBar_Value(Set_TrackBar_Value);
                obj_TrackBar.Invoke(_Delegate, obj_TrackBar, int_Value);
            }
            else
            {
                obj_TrackBar.Value = int_Value;
            }
        }

        /// <summary>
        /// Invoke boxes the int that the delegate returns, and the cast unboxes it. The value is
        /// read on the interface thread and can change as soon as this returns.
        /// </summary>
        public static int Get_TrackBar_Value(TrackBar obj_TrackBar)
        {
            if (obj_TrackBar.InvokeRequired)
            {
                delagate_Get_TrackBar_Value _Delegate = new delagate_Get_TrackBar_Value(Get_TrackBar_Value);
                return (int)obj_TrackBar.Invoke(_Delegate, obj_TrackBar);
            }
            else
            {
                return obj_TrackBar.Value;
            }
        }

        /// <summary>
        /// No range checks happen here. Whatever the TrackBar does with a new limit, including any
        /// change to its Value, happens on the interface thread before Invoke returns.
        /// </summary>
        public static void Set_TrackBar_Maximum(TrackBar obj_TrackBar, int int_Value)
        {
            if (obj_TrackBar.InvokeRequired)
            {
                delagate_Set_TrackBar_Maximum _Delegate = new delagate_Set_TrackBar_Maximum(Set_TrackBar_Maximum);
                obj_TrackBar.Invoke(_Delegate, obj_TrackBar, int_Value);
            }
            else
            {
                obj_TrackBar.Maximum = int_Value;
            }
        }

        /// <summary>
        /// Same as the Maximum setter, but for the lower limit. Each call is a separate Invoke, so
        /// two calls that set both limits are not applied as one step.
        /// </summary>
        public static void Set_TrackBar_Minimum(TrackBar obj_TrackBar, int int_Value)
        {
            if (obj_TrackBar.InvokeRequired)
            {
                delagate_Set_TrackBar_Minimum _Delegate = new delagate_Set_TrackBar_Minimum(Set_TrackBar_Minimum);
                obj_TrackBar.Invoke(_Delegate, obj_TrackBar, int_Value);
            }
            else
            {
                obj_TrackBar.Minimum = int_Value;
            }
        }

        // Enable

        private delegate void delagate_Set_TextBox_Enabled(TextBox obj_TextBox, bool bol_Value);


        private delegate void delegate_Set_Button_Enabled(Button obj_Button, bool bol_Value);
        private delegate void delegate_Set_CheckBox_Enabled(CheckBox obj_CheckBox, bool bol_Value);
        private delegate void delegate_Set_GroupBox_Enabled(GroupBox obj_GroupBox, bool bol_Value);
        private delegate void delegate_Set_Listbox_Enabled(ListBox obj_ListBox, bool bol_Value);
        private delegate void delegate_Set_RadioButton_Enabled(RadioButton obj_RadioButton, bool bol_Value);

        /// <summary>
        /// The Enabled setters below follow the same pattern, and each one changes only the Enabled
        /// property of the control it is given.
        /// </summary>
        public static void Set_Button_Enabled(Button obj_Button, bool bol_Value)
        {
            if (obj_Button.InvokeRequired)
            {
                delegate_Set_Button_Enabled _Delegate = new delegate_Set_Button_Enabled(Set_Button_Enabled);
                obj_Button.Invoke(_Delegate, obj_Button, bol_Value);
            }
            else
            {
                obj_Button.Enabled = bol_Value;
            }
        }
        public static void Set_CheckBox_Enabled(CheckBox obj_CheckBox, bool bol_Value)
        {
            if (obj_CheckBox.InvokeRequired)
            {
                delegate_Set_CheckBox_Enabled _Delegate = new delegate_Set_CheckBox_Enabled(Set_CheckBox_Enabled);
                obj_CheckBox.Invoke(_Delegate, obj_CheckBox, bol_Value);
            }
            else
            {
                obj_CheckBox.Enabled = bol_Value;
            }
        }
        /// <summary>
        /// Disabling a GroupBox makes every control inside it act as disabled, even when their own
        /// Enabled property is still true.
        /// </summary>
        public static void Set_GroupBox_Enabled(GroupBox obj_GroupBox, bool bol_Value)
        {
            if (obj_GroupBox.InvokeRequired)
            {
                delegate_Set_GroupBox_Enabled _Delegate = new delegate_Set_GroupBox_Enabled(Set_GroupBox_Enabled);
                obj_GroupBox.Invoke(_Delegate, obj_GroupBox, bol_Value);
            }
            else
            {
                obj_GroupBox.Enabled = bol_Value;
            }
        }
        /// <summary>
        /// While disabled, the ListBox takes no input; the items and the selection stay as they
        /// are.
        /// </summary>
        public static void Set_Listbox_Enabled(ListBox obj_ListBox, bool bol_Value)
        {
            if (obj_ListBox.InvokeRequired)
            {
                delegate_Set_Listbox_Enabled _Delegate = new delegate_Set_Listbox_Enabled(Set_Listbox_Enabled);
                obj_ListBox.Invoke(_Delegate, obj_ListBox, bol_Value);
            }
            else
            {
                obj_ListBox.Enabled = bol_Value;
            }
        }
        public static void Set_RadioButton_Enabled(RadioButton obj_RadioButton, bool bol_Value)
        {
            if (obj_RadioButton.InvokeRequired)
            {
                delegate_Set_RadioButton_Enabled _Delegate = new delegate_Set_RadioButton_Enabled(Set_RadioButton_Enabled);
                obj_RadioButton.Invoke(_Delegate, obj_RadioButton, bol_Value);
            }
            else
            {
                obj_RadioButton.Enabled = bol_Value;
            }
        }


        public static void Set_TextBox_Enabled(TextBox obj_TextBox, bool bol_Value)
        {
            if (obj_TextBox.InvokeRequired)
            {
                delagate_Set_TextBox_Enabled _Delegate = new delagate_Set_TextBox_Enabled(Set_TextBox_Enabled);
                obj_TextBox.Invoke(_Delegate, obj_TextBox, bol_Value);
            }
            else
            {
                obj_TextBox.Enabled = bol_Value;
            }
        }


        //DataGridView
        private delegate void delagate_Set_DataGridView_AddRow(DataGridView obj_DataGridView, object[] obj_Value);

        /// <summary>
        /// The whole array becomes one new row, with one element per column in column order. For
        /// example, { "A", 3 } on a two-column grid fills the first cell with A and the second with
        /// 3.
        /// </summary>
        public static void Set_DataGridView_AddRow(DataGridView obj_DataGridView, object[] obj_Value)
        {
            if (obj_DataGridView.InvokeRequired)
            {
                delagate_Set_DataGridView_AddRow _Delegate = new delagate_Set_DataGridView_AddRow(Set_DataGridView_AddRow);
                // The array is passed as one argument next to the grid, so Invoke hands it to the
                // delegate as a single parameter and does not spread it out as separate arguments.
                obj_DataGridView.Invoke(_Delegate, obj_DataGridView, obj_Value);
            }
            else
            {
                obj_DataGridView.Rows.Add(obj_Value);
            }

        }

        private delegate void delagate_Set_DataGridView_ClearRows(DataGridView obj_DataGridView);

        /// <summary>
        /// Removes every row in one call on the interface thread. The column definitions stay in
        /// place.
        /// </summary>
        public static void Set_DataGridView_ClearRows(DataGridView obj_DataGridView)
        {
            if (obj_DataGridView.InvokeRequired)
            {
                delagate_Set_DataGridView_ClearRows _Delegate = new delagate_Set_DataGridView_ClearRows(Set_DataGridView_ClearRows);
                obj_DataGridView.Invoke(_Delegate, obj_DataGridView);
            }
            else
            {
                obj_DataGridView.Rows.Clear();
            }


        }

        //NumericUpDown
        private delegate void delagate_Set_NumericUpDown_Value(NumericUpDown obj_NumericUpDown, int int_Value);

        /// <summary>
        /// The int widens to the decimal Value property. It must lie between the control's Minimum
        /// and Maximum, and with the default range of 0 to 100, passing 101 throws
        /// ArgumentOutOfRangeException back to the caller.
        /// </summary>
        public static void Set_NumericUpDown_Value(NumericUpDown obj_NumericUpDown, int int_Value)
        {
            if (obj_NumericUpDown.InvokeRequired)
            {
                delagate_Set_NumericUpDown_Value _Delegate = new delagate_Set_NumericUpDown_Value(Set_NumericUpDown_Value);
                obj_NumericUpDown.Invoke(_Delegate, obj_NumericUpDown, int_Value);
            }
            else
            {
                obj_NumericUpDown.Value = int_Value;
            }

        }

        //RichTextBox
        private delegate void delagate_Set_RichTextBox_Clear(RichTextBox obj_RichTextBox);

        /// <summary>
        /// Removes all of the text and its formatting. The background colour set through the
        /// earlier method is not affected.
        /// </summary>
        public static void Set_RichTextBox_Clear(RichTextBox obj_RichTextBox)
        {
            if (obj_RichTextBox.InvokeRequired)
            {
                delagate_Set_RichTextBox_Clear _Delegate = new delagate_Set_RichTextBox_Clear(Set_RichTextBox_Clear);
                obj_RichTextBox.Invoke(_Delegate, obj_RichTextBox);
            }
            else
            {
                obj_RichTextBox.Clear();
            }

        }

        //ComboBox
        private delegate void delagate_Set_ComboBox_SelectedIndex(ComboBox obj_ComboBox, int int_Value);
        private delegate int delagate_Get_ComboBox_SelectedIndex(ComboBox obj_ComboBox);
        private delegate void delagate_Set_ComboBox_SelectedItemsClear(ComboBox obj_ComboBox);
        private delegate void delagate_Set_ComboBox_SelectedItemAdd(ComboBox obj_ComboBox, string str_Value);
        private delegate string delagate_Get_ComboBox_SelectedItem(ComboBox obj_ComboBox);


        /// <summary>
        /// Passing -1 clears the selection. An index below -1 or at or above the number of items
        /// throws ArgumentOutOfRangeException, and Invoke passes it back to the worker.
        /// </summary>
        public static void Set_ComboBox_SelectedIndex(ComboBox obj_ComboBox, int int_Value)
        {
            if (obj_ComboBox.InvokeRequired)
            {
                delagate_Set_ComboBox_SelectedIndex _Delegate = new delagate_Set_ComboBox_SelectedIndex(Set_ComboBox_SelectedIndex);
                obj_ComboBox.Invoke(_Delegate, obj_ComboBox, int_Value);
            }
            else
            {
                obj_ComboBox.SelectedIndex = int_Value;
            }

        }

        /// <summary>
        /// Returns -1 when nothing is selected. Like the track bar read, the int comes back boxed
        /// and is unboxed by the cast.
        /// </summary>
        public static int Get_ComboBox_SelectedIndex(ComboBox obj_ComboBox)
        {
            if (obj_ComboBox.InvokeRequired)
            {
                delagate_Get_ComboBox_SelectedIndex _Delegate = new delagate_Get_ComboBox_SelectedIndex(Get_ComboBox_SelectedIndex);
                return (int)obj_ComboBox.Invoke(_Delegate, obj_ComboBox);
            }
            else
            {
                return obj_ComboBox.SelectedIndex;
            }
        }

        /// <summary>
        /// Despite the name, this empties the whole item list, not just the selection, which leaves
        /// SelectedIndex at -1 afterwards.
        /// </summary>
        public static void Set_ComboBox_SelectedItemsClear(ComboBox obj_ComboBox)
        {
            if (obj_ComboBox.InvokeRequired)
            {
                delagate_Set_ComboBox_SelectedItemsClear _Delegate = new delagate_Set_ComboBox_SelectedItemsClear(Set_ComboBox_SelectedItemsClear);
                obj_ComboBox.Invoke(_Delegate, obj_ComboBox);
            }
            else
            {
                obj_ComboBox.Items.Clear();
            }
        }

        /// <summary>
        /// Adds the string to the end of the item list. Duplicates are kept as separate entries,
        /// and the index that Items.Add returns is discarded.
        /// </summary>
        public static void Set_ComboBox_SelectedItemAdd(ComboBox obj_ComboBox, string str_Value)
        {
            if (obj_ComboBox.InvokeRequired)
            {
                delagate_Set_ComboBox_SelectedItemAdd _Delegate = new delagate_Set_ComboBox_SelectedItemAdd(Set_ComboBox_SelectedItemAdd);
                obj_ComboBox.Invoke(_Delegate, obj_ComboBox, str_Value);
            }
            else
            {
                obj_ComboBox.Items.Add(str_Value);
            }
        }

        /// <summary>
        /// The worker path returns the string built on the interface thread; the cast only turns
        /// the boxed result back into a string.
        /// </summary>
        public static string Get_ComboBox_SelectedItem(ComboBox obj_ComboBox)
        {
            if (obj_ComboBox.InvokeRequired)
            {
                delagate_Get_ComboBox_SelectedItem _Delegate = new delagate_Get_ComboBox_SelectedItem(Get_ComboBox_SelectedItem);
                return (string)obj_ComboBox.Invoke(_Delegate, obj_ComboBox);
            }
            else
            {
                // The selected entry is returned as text through ToString, so callers get a string
                // even when non-string items were added; null is returned when nothing is selected.
                return obj_ComboBox.SelectedItem == null ? null : obj_ComboBox.SelectedItem.ToString(); 
            }
        }



    }
}
