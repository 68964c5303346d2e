/*
 * Builds a modal dialog at run time from a label and a row of buttons, shows it, and returns the
 * caption of the button that was clicked. Each button's click handler writes its caption into a
 * local variable of ShowBox and closes the form. That variable is set before ShowDialog returns,
 * and the using block disposes the form afterwards.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Priretra
{
    /// <summary>
    /// A message box with buttons of the caller's captions. ShowBox returns the caption of the
    /// button clicked, or "" when the box is closed without a click.
    /// </summary>
    public static class MyMessageBox
    {
        public static string ShowBox(string str_Title, string str_Text, string[] str_Buttons)
        {
            string str_Answer = "";
            using (Form MyForm = new Form())
            {
                MyForm.Text = str_Title;
                MyForm.FormBorderStyle = FormBorderStyle.FixedDialog;
                MyForm.StartPosition = FormStartPosition.CenterParent;
                MyForm.MinimizeBox = false;
                MyForm.MaximizeBox = false;
                MyForm.AutoSize = true;
                MyForm.AutoSizeMode = AutoSizeMode.GrowAndShrink;

                Label MyLabel = new Label();
                MyLabel.Text = str_Text;
                MyLabel.AutoSize = true;
                // A width limit of 420 with height 0 leaves the height unbounded, so long text
                // wraps onto more lines.
                MyLabel.MaximumSize = new Size(420, 0);
                MyLabel.Location = new Point(12, 12);
                MyForm.Controls.Add(MyLabel);

                FlowLayoutPanel MyPanel = new FlowLayoutPanel();
                MyPanel.AutoSize = true;
                // The label starts at y = 12, so this places the panel 12 pixels below the label's
                // wrapped bottom edge.
                MyPanel.Location = new Point(12, MyLabel.PreferredSize.Height + 24);
                // The caller cannot tell duplicate captions apart. An empty array shows no
                // buttons, and the box then returns "".
                foreach (string str_Button in str_Buttons)
                {
                    Button MyButton = new Button();
                    MyButton.Text = str_Button;
                    MyButton.AutoSize = true;
                    // Since C# 5 each foreach pass has its own str_Button, so every delegate keeps
                    // its own caption.
                    MyButton.Click += delegate { str_Answer = str_Button; MyForm.Close(); };
                    MyPanel.Controls.Add(MyButton);
                }
                MyForm.Controls.Add(MyPanel);
                MyForm.ShowDialog();
            }
            return str_Answer;
        }
    }
}
