/*
 * Shows an about box with a version text and a web link, and listens for hidden key sequences.
 * KeyPreview routes every key press to Info_KeyDown, which feeds it to Password. Password runs two
 * independent counters, one per sequence. When either sequence completes, it writes an access
 * level to Form1.config.Access and plays a sound. Ctrl+B moves focus back to the main form.
 */
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Media;
using System.Windows.Forms;

namespace Priretra
{
    public class Info : Form
    {
        private LinkLabel linkLabel1;
        private Label lab_Info1;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Counts the keys already matched in the seven-key sequence that grants the first access
        /// level; every press either advances it or resets it to 0.
        /// </summary>
        int int_PrivatePriretraCnt = 0;
        /// <summary>
        /// Counts the keys matched in the same way for the eight-key sequence that sets access to
        /// complete.
        /// </summary>
        int int_CustomerPriretraCnt = 0;

        Form1 m_form1;

        public Info(Form1 form1, string str_Version)
        {

            m_form1 = form1;
            int_PrivatePriretraCnt = 0;
            InitializeComponent();


            // The version string passed in replaces the designer's placeholder label text, which
            // is why this runs after InitializeComponent has created the label.
            lab_Info1.Text = str_Version;


        }

        /// <summary>
        /// Password sees every key first, including the B of Ctrl+B. Neither sequence uses B, so
        /// that shortcut also resets any partly typed sequence.
        /// </summary>
        private void Info_KeyDown(object sender, KeyEventArgs e)
        {

            Password(e);

            if (e.Control == true)
            {
                if (e.KeyCode == Keys.B)
                {
                    m_form1.Focus();
                }


            }
        }


        /// <summary>
        /// Each switch compares the key with the next expected key for its counter. A match
        /// advances the counter, and anything else sets it back to 0 without counting that key as a
        /// fresh first key. So pressing the first key twice leaves the counter at 0, and the whole
        /// sequence must be typed again. Both counters see every key, so one press can advance
        /// both.
        /// </summary>
        private void Password(KeyEventArgs e)
        {
            // KeyCode excludes modifier flags, so a letter pressed with Shift or Ctrl still
            // matches.
            switch (int_PrivatePriretraCnt)
            {
                case 0:
                    if (e.KeyCode == Keys.P)
                    {
                        int_PrivatePriretraCnt++;
                    }
                    else
                    {
                        int_PrivatePriretraCnt = 0;
                    }
                    break;
                case 1:
                    if (e.KeyCode == Keys.R)
                    {
                        int_PrivatePriretraCnt++;
                    }
                    else
                    {
                        int_PrivatePriretraCnt = 0;
                    }
                    break;
                case 2:
                    if (e.KeyCode == Keys.I)
                    {
                        int_PrivatePriretraCnt++;
                    }
                    else
                    {
                        int_PrivatePriretraCnt = 0;
                    }
                    break;
                case 3:
                    if (e.KeyCode == Keys.V)
                    {
                        int_PrivatePriretraCnt++;
                    }
                    else
                    {
                        int_PrivatePriretraCnt = 0;
                    }
                    break;
                case 4:
                    if (e.KeyCode == Keys.A)
                    {
                        int_PrivatePriretraCnt++;
                    }
                    else
                    {
                        int_PrivatePriretraCnt = 0;
                    }
                    break;
                case 5:
                    if (e.KeyCode == Keys.T)
                    {
                        int_PrivatePriretraCnt++;
                    }
                    else
                    {
                        int_PrivatePriretraCnt = 0;
                    }
                    break;
                // On the final key the access level is written and a sound confirms it. The
                // counter returns to 0 whether or not the key matched, so the sequence can be
                // entered again.
                case 6:
                    if (e.KeyCode == Keys.E)
                    {

                        Form1.config.Access = "private priretra";        // Privat Kunde vergeben

                        SystemSounds.Asterisk.Play();
                    }

                    int_PrivatePriretraCnt = 0;





                    break;
                // Reached only if the counter leaves the range 0 to 6, which the cases above never
                // do.
                default:
                    int_PrivatePriretraCnt = 0;
                    break;

            }
            // Handles the second sequence with the same scheme, eight keys long.
            switch (int_CustomerPriretraCnt)
            {
                case 0:
                    if (e.KeyCode == Keys.C)
                    {
                        int_CustomerPriretraCnt++;
                    }
                    else
                    {
                        int_CustomerPriretraCnt = 0;
                    }
                    break;
                case 1:
                    if (e.KeyCode == Keys.U)
                    {
                        int_CustomerPriretraCnt++;
                    }
                    else
                    {
                        int_CustomerPriretraCnt = 0;
                    }
                    break;
                case 2:
                    if (e.KeyCode == Keys.S)
                    {
                        int_CustomerPriretraCnt++;
                    }
                    else
                    {
                        int_CustomerPriretraCnt = 0;
                    }
                    break;
                case 3:
                    if (e.KeyCode == Keys.T)
                    {
                        int_CustomerPriretraCnt++;
                    }
                    else
                    {
                        int_CustomerPriretraCnt = 0;
                    }
                    break;
                case 4:
                    if (e.KeyCode == Keys.O)
                    {
                        int_CustomerPriretraCnt++;
                    }
                    else
                    {
                        int_CustomerPriretraCnt = 0;
                    }
                    break;
                case 5:
                    if (e.KeyCode == Keys.M)
                    {
                        int_CustomerPriretraCnt++;
                    }
                    else
                    {
                        int_CustomerPriretraCnt = 0;
                    }
                    break;
                case 6:
                    if (e.KeyCode == Keys.E)
                    {
                        int_CustomerPriretraCnt++;
                    }
                    else
                    {
                        int_CustomerPriretraCnt = 0;
                    }
                    break;
                // A completed sequence writes the value complete to the shared configuration, and
                // the counter resets as in the first sequence.
                case 7:
                    if (e.KeyCode == Keys.R)
                    {

                        Form1.config.Access = "complete";               // Voll- Zugriff 

                        SystemSounds.Asterisk.Play();
                    }

                    int_CustomerPriretraCnt = 0;





                    break;
                default:
                    int_CustomerPriretraCnt = 0;
                    break;

            }


        }

        /// <summary>
        /// Opens the site address through Process.Start.
        /// </summary>
        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {

            System.Diagnostics.Process.Start("http://priretra.com");
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// KeyPreview is set so Info_KeyDown receives key presses even while the link label has
        /// focus. The equal minimum and maximum sizes fix the window at 300x200.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Info));
            this.lab_Info1 = new System.Windows.Forms.Label();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.SuspendLayout();
            // 
            // lab_Info1
            // 
            this.lab_Info1.AutoSize = true;
            this.lab_Info1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_Info1.Location = new System.Drawing.Point(52, 9);
            this.lab_Info1.Name = "lab_Info1";
            this.lab_Info1.Size = new System.Drawing.Size(185, 20);
            this.lab_Info1.TabIndex = 0;
            this.lab_Info1.Text = "ASR-PC-Demo V1.84.00";
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabel1.Location = new System.Drawing.Point(72, 135);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(138, 20);
            this.linkLabel1.TabIndex = 2;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "www.priretra.com";
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // Info
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ClientSize = new System.Drawing.Size(284, 161);
            this.Controls.Add(this.linkLabel1);
            this.Controls.Add(this.lab_Info1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(300, 200);
            this.MinimumSize = new System.Drawing.Size(300, 200);
            this.Name = "Info";
            this.Text = "Info";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Info_KeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }



}
