/*
 * The main application form holds a toolbar and a content area below it. Each toolbar button
 * forwards its click to a public delegate that the outside owner assigns. WechselPanel swaps the
 * single panel shown in the content area. The Enbut setters and SetzeEnableSpeichernButton let the
 * owner enable or disable single buttons to match the current state. A click whose delegate is
 * still unassigned does nothing.
 */
using System;
using System.Windows.Forms;

namespace CatchYourDream
{
    /// <summary>
    /// Main window: a toolbar whose buttons raise their events for Control, and below it the
    /// panel that WechselPanel puts there.
    /// </summary>
    public class Hauptansicht : Form
    {
        /// <summary>
        /// Every button delegate receives the form itself as its argument, not the clicked
        /// ToolStripButton, so handlers cannot tell buttons apart by sender.
        /// </summary>
        public delegate void delButtonaktion(object a);
        public delButtonaktion But_Home;
        public delButtonaktion But_NeuerTraum;
        public delButtonaktion But_TraumLoeschen;
        public delButtonaktion But_Traumliste;
        public delButtonaktion But_TagebuchSpeichern;
        public delButtonaktion But_Statistik;
        public delButtonaktion But_Notizblock;

        public Hauptansicht()
        {
            InitializeComponent();
            Text = "Traumtagebuch " + Programmversion.version;
        }

        /// <summary>
        /// The given panel replaces the one shown and fills the space below the toolbar. It takes
        /// the focus, which otherwise stays with a control of the removed panel; under Mono a click
        /// into a RichTextBox then does not focus it.
        /// </summary>
        public void WechselPanel(UserControl panel)
        {
            // Controls.Clear removes the previous panel without disposing it, so the same panel
            // instance can be shown again later.
            panel_Inhalt.Controls.Clear();
            // Docking to Fill makes the panel follow later resizes of the form, whatever size it
            // had before.
            panel.Dock = DockStyle.Fill;
            panel_Inhalt.Controls.Add(panel);
            panel.Focus();
        }

        /// <summary>
        /// Each of these setters toggles exactly one toolbar button. A disabled button raises no
        /// Click, so its delegate is not called until the button is enabled again.
        /// </summary>
        public void EnbutHome(bool enabled)
        {
            tsbHome.Enabled = enabled;
        }

        public void EnbutTraumErst(bool enabled)
        {
            tsbNeuerTraum.Enabled = enabled;
        }

        public void EnbutTraumDel(bool enabled)
        {
            tsbTraumLoeschen.Enabled = enabled;
        }

        public void EnbutTraumliste(bool enabled)
        {
            tsbTraumliste.Enabled = enabled;
        }

        public void EnbutStatistik(bool enabled)
        {
            tsbStatistik.Enabled = enabled;
        }

        public void EnbutNotizblock(bool enabled)
        {
            tsbNotizblock.Enabled = enabled;
        }

        public void SetzeEnableSpeichernButton(bool enabled)
        {
            tsbSpeichern.Enabled = enabled;
        }

        private void tsbHome_Click(object sender, EventArgs e)
        {
            // The null check lets the form work before the owner has attached a handler. The same
            // pattern repeats for every button below.
            if (But_Home != null) But_Home(this);
        }

        private void tsbNeuerTraum_Click(object sender, EventArgs e)
        {
            if (But_NeuerTraum != null) But_NeuerTraum(this);
        }

        private void tsbTraumLoeschen_Click(object sender, EventArgs e)
        {
            if (But_TraumLoeschen != null) But_TraumLoeschen(this);
        }

        private void tsbTraumliste_Click(object sender, EventArgs e)
        {
            if (But_Traumliste != null) But_Traumliste(this);
        }

        private void tsbSpeichern_Click(object sender, EventArgs e)
        {
            if (But_TagebuchSpeichern != null) But_TagebuchSpeichern(this);
        }

        private void tsbStatistik_Click(object sender, EventArgs e)
        {
            if (But_Statistik != null) But_Statistik(this);
        }

        private void tsbNotizblock_Click(object sender, EventArgs e)
        {
            if (But_Notizblock != null) But_Notizblock(this);
        }

        #region Auto generated code

        /// <summary>
        /// The content panel is added before the toolbar. The control added last is docked first,
        /// so the toolbar takes the top strip and the Fill panel takes the rest.
        /// </summary>
        private void InitializeComponent()
        {
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.tsbHome = new System.Windows.Forms.ToolStripButton();
            this.tsbNeuerTraum = new System.Windows.Forms.ToolStripButton();
            this.tsbTraumLoeschen = new System.Windows.Forms.ToolStripButton();
            this.tsbTraumliste = new System.Windows.Forms.ToolStripButton();
            this.tsbSpeichern = new System.Windows.Forms.ToolStripButton();
            this.tsbStatistik = new System.Windows.Forms.ToolStripButton();
            this.tsbNotizblock = new System.Windows.Forms.ToolStripButton();
            this.panel_Inhalt = new System.Windows.Forms.Panel();
            this.toolStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip
            // 
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbHome,
            this.tsbNeuerTraum,
            this.tsbTraumLoeschen,
            this.tsbTraumliste,
            this.tsbSpeichern,
            this.tsbStatistik,
            this.tsbNotizblock});
            this.toolStrip.Location = new System.Drawing.Point(0, 0);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Size = new System.Drawing.Size(715, 25);
            this.toolStrip.TabIndex = 0;
            // 
            // tsbHome
            // 
            this.tsbHome.Name = "tsbHome";
            this.tsbHome.Text = "Start";
            this.tsbHome.Click += new System.EventHandler(this.tsbHome_Click);
            // 
            // tsbNeuerTraum
            // 
            this.tsbNeuerTraum.Name = "tsbNeuerTraum";
            this.tsbNeuerTraum.Text = "Neuer Traum";
            this.tsbNeuerTraum.Click += new System.EventHandler(this.tsbNeuerTraum_Click);
            // 
            // tsbTraumLoeschen
            // 
            this.tsbTraumLoeschen.Name = "tsbTraumLoeschen";
            this.tsbTraumLoeschen.Text = "Traum löschen";
            this.tsbTraumLoeschen.Click += new System.EventHandler(this.tsbTraumLoeschen_Click);
            // 
            // tsbTraumliste
            // 
            this.tsbTraumliste.Name = "tsbTraumliste";
            this.tsbTraumliste.Text = "Traumliste";
            this.tsbTraumliste.Click += new System.EventHandler(this.tsbTraumliste_Click);
            // 
            // tsbSpeichern
            // 
            this.tsbSpeichern.Name = "tsbSpeichern";
            this.tsbSpeichern.Text = "Speichern";
            this.tsbSpeichern.Click += new System.EventHandler(this.tsbSpeichern_Click);
            // 
            // tsbStatistik
            // 
            this.tsbStatistik.Name = "tsbStatistik";
            this.tsbStatistik.Text = "Statistik";
            this.tsbStatistik.Click += new System.EventHandler(this.tsbStatistik_Click);
            // 
            // tsbNotizblock
            // 
            this.tsbNotizblock.Name = "tsbNotizblock";
            this.tsbNotizblock.Text = "Notizblock";
            this.tsbNotizblock.Click += new System.EventHandler(this.tsbNotizblock_Click);
            // 
            // panel_Inhalt
            // 
            this.panel_Inhalt.BackgroundImage = Properties.Resources.background;
            this.panel_Inhalt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Inhalt.Location = new System.Drawing.Point(0, 25);
            this.panel_Inhalt.Name = "panel_Inhalt";
            this.panel_Inhalt.Size = new System.Drawing.Size(715, 465);
            this.panel_Inhalt.TabIndex = 1;
            // 
            // Hauptansicht
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(715, 490);
            this.Controls.Add(this.panel_Inhalt);
            this.Controls.Add(this.toolStrip);
            this.Name = "Hauptansicht";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.ToolStripButton tsbHome;
        private System.Windows.Forms.ToolStripButton tsbNeuerTraum;
        private System.Windows.Forms.ToolStripButton tsbTraumLoeschen;
        private System.Windows.Forms.ToolStripButton tsbTraumliste;
        private System.Windows.Forms.ToolStripButton tsbSpeichern;
        private System.Windows.Forms.ToolStripButton tsbStatistik;
        private System.Windows.Forms.ToolStripButton tsbNotizblock;
        private System.Windows.Forms.Panel panel_Inhalt;
    }
}
