/*
 * A toolbar that applies file, clipboard, undo, font-size, bullet, indent and alignment commands
 * to one RichTextBox. InitializeComponent creates fifteen ToolStripButtons. Each is built with its
 * text, a resource image, its click handler and a name, and all are put on a flow-layout strip.
 * Every handler reads the textbox field, so SetzeTextbox has to run before the first click.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CatchYourDream
{
    /// <summary>
    /// Formatting toolbar for one RichTextBox, tied with SetzeTextbox. Its buttons act on that box
    /// only; the box's own TextChanged handlers carry the changes on.
    /// </summary>
    public class RTFControls : UserControl
    {
        /// <summary>
        /// Stays null until SetzeTextbox runs, and each handler uses it without a check.
        /// </summary>
        private RichTextBox textbox;

        public RTFControls()
        {
            InitializeComponent();
        }

        public void SetzeTextbox(RichTextBox textbox)
        {
            this.textbox = textbox;
        }

        private void tsbOeffnen_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Filter = "RTF-Dateien (*.rtf)|*.rtf";
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    // LoadFile with only a path reads the file as RTF and replaces the box's whole
                    // content. A file that is not RTF makes it throw an ArgumentException.
                    textbox.LoadFile(dialog.FileName);
                }
            }
        }

        private void tsbSpeichern_Click(object sender, EventArgs e)
        {
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                dialog.Filter = "RTF-Dateien (*.rtf)|*.rtf";
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    // Writes the whole box as RTF, not only the selection. The dialog by default
                    // asks before it replaces an existing file.
                    textbox.SaveFile(dialog.FileName);
                }
            }
        }

        private void tsbAusschneiden_Click(object sender, EventArgs e)
        {
            textbox.Cut();
        }

        private void tsbKopieren_Click(object sender, EventArgs e)
        {
            textbox.Copy();
        }

        private void tsbEinfuegen_Click(object sender, EventArgs e)
        {
            textbox.Paste();
        }

        private void tsbRueckgaengig_Click(object sender, EventArgs e)
        {
            textbox.Undo();
        }

        private void tsbWiederholen_Click(object sender, EventArgs e)
        {
            textbox.Redo();
        }

        private void tsbGroesser_Click(object sender, EventArgs e)
        {
            // Font sizes here are in points, so a 10 pt selection becomes 12 pt.
            SchriftgroesseAendern(2);
        }

        private void tsbKleiner_Click(object sender, EventArgs e)
        {
            SchriftgroesseAendern(-2);
        }

        /// <summary>
        /// A selection of mixed fonts has no SelectionFont; it then takes the box's font as base.
        /// </summary>
        private void SchriftgroesseAendern(float schritt)
        {
            Font schrift = textbox.SelectionFont ?? textbox.Font;
            // The new Font keeps the family and style and changes only the size. The floor of 1
            // means a shrink from 2 pt stops at 1 pt rather than 0, which Font rejects.
            textbox.SelectionFont = new Font(schrift.FontFamily, Math.Max(1, schrift.Size + schritt), schrift.Style);
        }

        private void tsbAufzaehlung_Click(object sender, EventArgs e)
        {
            // Toggles from the selection's current state, so one button both sets and clears
            // bullets.
            textbox.SelectionBullet = !textbox.SelectionBullet;
        }

        private void tsbEinzugMehr_Click(object sender, EventArgs e)
        {
            // SelectionIndent is in pixels, and each click adds 20 with no upper bound.
            textbox.SelectionIndent += 20;
        }

        private void tsbEinzugWeniger_Click(object sender, EventArgs e)
        {
            // Clamped at 0, so an indent of 10 goes to 0, not -10.
            textbox.SelectionIndent = Math.Max(0, textbox.SelectionIndent - 20);
        }

        private void tsbLinks_Click(object sender, EventArgs e)
        {
            textbox.SelectionAlignment = HorizontalAlignment.Left;
        }

        private void tsbZentriert_Click(object sender, EventArgs e)
        {
            textbox.SelectionAlignment = HorizontalAlignment.Center;
        }

        private void tsbRechts_Click(object sender, EventArgs e)
        {
            textbox.SelectionAlignment = HorizontalAlignment.Right;
        }

        #region Auto generated code

        /// <summary>
        /// Items[name] looks buttons up by the names passed here, and Controls["toolStrip"] finds
        /// the strip by its name. Renaming either breaks those lookups.
        /// </summary>
        private void InitializeComponent()
        {
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.tsbOeffnen = new System.Windows.Forms.ToolStripButton("Öffnen", Properties.Resources.rtf_fileopen, this.tsbOeffnen_Click, "tsbOeffnen");
            this.tsbSpeichern = new System.Windows.Forms.ToolStripButton("Speichern", Properties.Resources.rtf_filesave, this.tsbSpeichern_Click, "tsbSpeichern");
            this.tsbAusschneiden = new System.Windows.Forms.ToolStripButton("Ausschneiden", Properties.Resources.rtf_editcut, this.tsbAusschneiden_Click, "tsbAusschneiden");
            this.tsbKopieren = new System.Windows.Forms.ToolStripButton("Kopieren", Properties.Resources.rtf_editcopy, this.tsbKopieren_Click, "tsbKopieren");
            this.tsbEinfuegen = new System.Windows.Forms.ToolStripButton("Einfügen", Properties.Resources.rtf_editpaste, this.tsbEinfuegen_Click, "tsbEinfuegen");
            this.tsbRueckgaengig = new System.Windows.Forms.ToolStripButton("Rückgängig", Properties.Resources.rtf_editundo, this.tsbRueckgaengig_Click, "tsbRueckgaengig");
            this.tsbWiederholen = new System.Windows.Forms.ToolStripButton("Wiederholen", Properties.Resources.rtf_editredo, this.tsbWiederholen_Click, "tsbWiederholen");
            this.tsbGroesser = new System.Windows.Forms.ToolStripButton("Größer", Properties.Resources.rtf_charactergrowfont, this.tsbGroesser_Click, "tsbGroesser");
            this.tsbKleiner = new System.Windows.Forms.ToolStripButton("Kleiner", Properties.Resources.rtf_charactershrinkfont, this.tsbKleiner_Click, "tsbKleiner");
            this.tsbAufzaehlung = new System.Windows.Forms.ToolStripButton("Aufzählung", Properties.Resources.rtf_listbullets, this.tsbAufzaehlung_Click, "tsbAufzaehlung");
            this.tsbEinzugMehr = new System.Windows.Forms.ToolStripButton("Einzug +", Properties.Resources.rtf_paragraphincreaseindentation, this.tsbEinzugMehr_Click, "tsbEinzugMehr");
            this.tsbEinzugWeniger = new System.Windows.Forms.ToolStripButton("Einzug -", Properties.Resources.rtf_paragraphdecreaseindentation, this.tsbEinzugWeniger_Click, "tsbEinzugWeniger");
            this.tsbLinks = new System.Windows.Forms.ToolStripButton("Links", Properties.Resources.rtf_paragraphleftjustify, this.tsbLinks_Click, "tsbLinks");
            this.tsbZentriert = new System.Windows.Forms.ToolStripButton("Zentriert", Properties.Resources.rtf_paragraphcenterjustify, this.tsbZentriert_Click, "tsbZentriert");
            this.tsbRechts = new System.Windows.Forms.ToolStripButton("Rechts", Properties.Resources.rtf_paragraphrightjustify, this.tsbRechts_Click, "tsbRechts");
            this.toolStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip
            // 
            this.toolStrip.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStrip.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.toolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbOeffnen,
            this.tsbSpeichern,
            this.tsbAusschneiden,
            this.tsbKopieren,
            this.tsbEinfuegen,
            this.tsbRueckgaengig,
            this.tsbWiederholen,
            this.tsbGroesser,
            this.tsbKleiner,
            this.tsbAufzaehlung,
            this.tsbEinzugMehr,
            this.tsbEinzugWeniger,
            this.tsbLinks,
            this.tsbZentriert,
            this.tsbRechts});
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.TabIndex = 0;
            // 
            // RTFControls
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.toolStrip);
            this.Name = "RTFControls";
            this.Size = new System.Drawing.Size(687, 44);
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.ToolStripButton tsbOeffnen;
        private System.Windows.Forms.ToolStripButton tsbSpeichern;
        private System.Windows.Forms.ToolStripButton tsbAusschneiden;
        private System.Windows.Forms.ToolStripButton tsbKopieren;
        private System.Windows.Forms.ToolStripButton tsbEinfuegen;
        private System.Windows.Forms.ToolStripButton tsbRueckgaengig;
        private System.Windows.Forms.ToolStripButton tsbWiederholen;
        private System.Windows.Forms.ToolStripButton tsbGroesser;
        private System.Windows.Forms.ToolStripButton tsbKleiner;
        private System.Windows.Forms.ToolStripButton tsbAufzaehlung;
        private System.Windows.Forms.ToolStripButton tsbEinzugMehr;
        private System.Windows.Forms.ToolStripButton tsbEinzugWeniger;
        private System.Windows.Forms.ToolStripButton tsbLinks;
        private System.Windows.Forms.ToolStripButton tsbZentriert;
        private System.Windows.Forms.ToolStripButton tsbRechts;
    }
}
