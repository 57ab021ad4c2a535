/*
 * Shows and edits the notizblock RTF string of DCModel.In.AktuellesTagebuch in a RichTextBox. The
 * RTFControls toolbar is bound to that box in the constructor. Aktualisieren must run after a
 * diary is opened to load its text.
 */
using System;
using System.Windows.Forms;

namespace CatchYourDream
{
    /// <summary>
    /// The open diary's notizblock as rich text, with its formatting toolbar. Each edit by the user
    /// is written back and marks the diary as changed.
    /// </summary>
    public class Panel_Notizblock : UserControl
    {
        /// <summary>
        /// True only while Aktualisieren runs. Setting Rtf raises TextChanged, and that event must
        /// not count as a user edit.
        /// </summary>
        private bool isFilling;

        public Panel_Notizblock()
        {
            InitializeComponent();
            rtftoolbar_notizblock.SetzeTextbox(rtxt_Notizblock);
        }

        /// <summary>
        /// Fills the box without marking a change; a diary that never had a note shows it empty.
        /// </summary>
        public void Aktualisieren()
        {
            isFilling = true;
            rtxt_Notizblock.Rtf = DCModel.In.AktuellesTagebuch.notizblock ?? "";
            isFilling = false;
        }

        private void rtxt_Notizblock_TextChanged(object sender, EventArgs e)
        {
            if (!isFilling)
            {
                // The whole RTF is stored after every keystroke, not only the changed part.
                DCModel.In.AktuellesTagebuch.notizblock = rtxt_Notizblock.Rtf;
                DCModel.In.SetzeZuGeaendert();
            }
        }

        #region Auto generated code

        private void InitializeComponent()
        {
            this.rtftoolbar_notizblock = new CatchYourDream.RTFControls();
            this.rtxt_Notizblock = new System.Windows.Forms.RichTextBox();
            this.SuspendLayout();
            // 
            // rtftoolbar_notizblock
            // 
            this.rtftoolbar_notizblock.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rtftoolbar_notizblock.Location = new System.Drawing.Point(6, 6);
            this.rtftoolbar_notizblock.Name = "rtftoolbar_notizblock";
            this.rtftoolbar_notizblock.Size = new System.Drawing.Size(703, 44);
            this.rtftoolbar_notizblock.TabIndex = 0;
            // 
            // rtxt_Notizblock
            // 
            this.rtxt_Notizblock.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rtxt_Notizblock.Font = new System.Drawing.Font("Calibri", 12F);
            this.rtxt_Notizblock.HideSelection = false;
            this.rtxt_Notizblock.Location = new System.Drawing.Point(6, 56);
            this.rtxt_Notizblock.Name = "rtxt_Notizblock";
            this.rtxt_Notizblock.Size = new System.Drawing.Size(703, 403);
            this.rtxt_Notizblock.TabIndex = 1;
            this.rtxt_Notizblock.Text = "";
            this.rtxt_Notizblock.TextChanged += new System.EventHandler(this.rtxt_Notizblock_TextChanged);
            // 
            // Panel_Notizblock
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.rtftoolbar_notizblock);
            this.Controls.Add(this.rtxt_Notizblock);
            this.Name = "Panel_Notizblock";
            this.Size = new System.Drawing.Size(715, 465);
            this.ResumeLayout(false);
        }

        #endregion

        private RTFControls rtftoolbar_notizblock;
        private System.Windows.Forms.RichTextBox rtxt_Notizblock;
    }
}
