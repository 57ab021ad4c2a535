/*
 * This start panel lists DCModel.In.AlleTagebuchInfos. To open a diary, it loads the selected one
 * through Speichersystem, checks the password and hands the diary to But_OeffneTagebuch. To create
 * one, it builds a new TraumTagebuch from the entered name and password and hands it to
 * But_TagebuchErstellen. The panel neither saves nor switches views; whoever sets the delegates
 * decides what follows. Aktualisieren must be called to refresh the list, and PanelAusrichten to
 * centre the box after a resize.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace CatchYourDream
{
    /// <summary>
    /// Start screen: lists the saved diaries to open one, and creates a new diary from a name and
    /// an optional password.
    /// </summary>
    public class Panel_TraumTagebuchAuswahl : UserControl
    {
        /// <summary>
        /// Handlers receive the TraumTagebuch typed as object and must cast it back.
        /// </summary>
        public delegate void delTagebuchaktion(object tagebuch);
        public delTagebuchaktion But_OeffneTagebuch;
        public delTagebuchaktion But_TagebuchErstellen;

        public Panel_TraumTagebuchAuswahl()
        {
            InitializeComponent();
        }

        public void Aktualisieren()
        {
            lb_Tagebuecher.Items.Clear();
            // The ListBox shows each entry's ToString text but keeps the object itself, which
            // but_Oeffnen_Click casts back to TagebuchInfo.
            lb_Tagebuecher.Items.AddRange(DCModel.In.AlleTagebuchInfos.ToArray());
        }

        /// <summary>
        /// Centres the controls in the panel; with no anchor they stay centred when it is resized.
        /// </summary>
        public void PanelAusrichten()
        {
            // Integer division rounds down: a width of 715 and a box of 420 give Left 147, and
            // heights 465 and 340 give Top 62.
            panel_Mitte.Left = (Width - panel_Mitte.Width) / 2;
            panel_Mitte.Top = (Height - panel_Mitte.Height) / 2;
        }

        private void but_Oeffnen_Click(object sender, EventArgs e)
        {
            if (lb_Tagebuecher.SelectedItem == null)
            {
                MessageBox.Show("Bitte wähle zuerst ein Tagebuch aus.");
                return;
            }

            // The whole diary is loaded before its password is checked. A wrong password leaves
            // the selection and the typed text in place for another try.
            TraumTagebuch tagebuch = Speichersystem.In.LadeTagebuch((TagebuchInfo)lb_Tagebuecher.SelectedItem);
            if (!tagebuch.CheckPasswort(txt_Passwort.Text))
            {
                MessageBox.Show("Das Passwort ist falsch.");
                return;
            }

            // The password box is cleared only after a successful check, before the handler runs.
            txt_Passwort.Text = "";
            if (But_OeffneTagebuch != null) But_OeffneTagebuch(tagebuch);
        }

        /// <summary>
        /// The file name is the name without the characters a file name may not hold, made unique
        /// by the time of creation.
        /// </summary>
        private void but_Erstellen_Click(object sender, EventArgs e)
        {
            string name = txt_Name.Text.Trim();
            // Because of Trim, a name made only of spaces counts as empty.
            if (name == "")
            {
                MessageBox.Show("Bitte gib einen Namen für das Tagebuch ein.");
                return;
            }

            // Each invalid character becomes an underscore, so Mein/Traum turns into Mein_Traum_
            // followed by the tick count and .tagebuch.
            string dateiname = string.Join("_", name.Split(Path.GetInvalidFileNameChars())) + "_" + DateTime.Now.Ticks + ".tagebuch";
            TraumTagebuch tagebuch = new TraumTagebuch(dateiname, name, txt_NeuesPasswort.Text);

            txt_Name.Text = "";
            txt_NeuesPasswort.Text = "";
            if (But_TagebuchErstellen != null) But_TagebuchErstellen(tagebuch);
        }

        #region Auto generated code

        private void InitializeComponent()
        {
            this.panel_Mitte = new System.Windows.Forms.Panel();
            this.gb_Oeffnen = new System.Windows.Forms.GroupBox();
            this.lb_Tagebuecher = new System.Windows.Forms.ListBox();
            this.label_Passwort = new System.Windows.Forms.Label();
            this.txt_Passwort = new System.Windows.Forms.TextBox();
            this.but_Oeffnen = new System.Windows.Forms.Button();
            this.gb_Erstellen = new System.Windows.Forms.GroupBox();
            this.label_Name = new System.Windows.Forms.Label();
            this.txt_Name = new System.Windows.Forms.TextBox();
            this.label_NeuesPasswort = new System.Windows.Forms.Label();
            this.txt_NeuesPasswort = new System.Windows.Forms.TextBox();
            this.but_Erstellen = new System.Windows.Forms.Button();
            this.panel_Mitte.SuspendLayout();
            this.gb_Oeffnen.SuspendLayout();
            this.gb_Erstellen.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_Mitte
            // 
            this.panel_Mitte.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.panel_Mitte.BackgroundImage = Properties.Resources.menuekachel;
            this.panel_Mitte.Controls.Add(this.gb_Oeffnen);
            this.panel_Mitte.Controls.Add(this.gb_Erstellen);
            this.panel_Mitte.Location = new System.Drawing.Point(147, 62);
            this.panel_Mitte.Name = "panel_Mitte";
            this.panel_Mitte.Size = new System.Drawing.Size(420, 340);
            this.panel_Mitte.TabIndex = 0;
            // 
            // gb_Oeffnen
            // 
            this.gb_Oeffnen.Controls.Add(this.lb_Tagebuecher);
            this.gb_Oeffnen.Controls.Add(this.label_Passwort);
            this.gb_Oeffnen.Controls.Add(this.txt_Passwort);
            this.gb_Oeffnen.Controls.Add(this.but_Oeffnen);
            this.gb_Oeffnen.Location = new System.Drawing.Point(10, 10);
            this.gb_Oeffnen.Name = "gb_Oeffnen";
            this.gb_Oeffnen.Size = new System.Drawing.Size(400, 200);
            this.gb_Oeffnen.TabIndex = 0;
            this.gb_Oeffnen.TabStop = false;
            this.gb_Oeffnen.Text = "Tagebuch öffnen";
            // 
            // lb_Tagebuecher
            // 
            this.lb_Tagebuecher.Location = new System.Drawing.Point(10, 20);
            this.lb_Tagebuecher.Name = "lb_Tagebuecher";
            this.lb_Tagebuecher.Size = new System.Drawing.Size(380, 134);
            this.lb_Tagebuecher.TabIndex = 0;
            // 
            // label_Passwort
            // 
            this.label_Passwort.AutoSize = true;
            this.label_Passwort.Location = new System.Drawing.Point(10, 170);
            this.label_Passwort.Name = "label_Passwort";
            this.label_Passwort.Size = new System.Drawing.Size(50, 13);
            this.label_Passwort.TabIndex = 1;
            this.label_Passwort.Text = "Passwort";
            // 
            // txt_Passwort
            // 
            this.txt_Passwort.Location = new System.Drawing.Point(80, 167);
            this.txt_Passwort.Name = "txt_Passwort";
            this.txt_Passwort.PasswordChar = '*';
            this.txt_Passwort.Size = new System.Drawing.Size(200, 20);
            this.txt_Passwort.TabIndex = 2;
            // 
            // but_Oeffnen
            // 
            this.but_Oeffnen.Location = new System.Drawing.Point(290, 165);
            this.but_Oeffnen.Name = "but_Oeffnen";
            this.but_Oeffnen.Size = new System.Drawing.Size(100, 23);
            this.but_Oeffnen.TabIndex = 3;
            this.but_Oeffnen.Text = "Öffnen";
            this.but_Oeffnen.UseVisualStyleBackColor = true;
            this.but_Oeffnen.Click += new System.EventHandler(this.but_Oeffnen_Click);
            // 
            // gb_Erstellen
            // 
            this.gb_Erstellen.Controls.Add(this.label_Name);
            this.gb_Erstellen.Controls.Add(this.txt_Name);
            this.gb_Erstellen.Controls.Add(this.label_NeuesPasswort);
            this.gb_Erstellen.Controls.Add(this.txt_NeuesPasswort);
            this.gb_Erstellen.Controls.Add(this.but_Erstellen);
            this.gb_Erstellen.Location = new System.Drawing.Point(10, 220);
            this.gb_Erstellen.Name = "gb_Erstellen";
            this.gb_Erstellen.Size = new System.Drawing.Size(400, 110);
            this.gb_Erstellen.TabIndex = 1;
            this.gb_Erstellen.TabStop = false;
            this.gb_Erstellen.Text = "Neues Tagebuch erstellen";
            // 
            // label_Name
            // 
            this.label_Name.AutoSize = true;
            this.label_Name.Location = new System.Drawing.Point(10, 25);
            this.label_Name.Name = "label_Name";
            this.label_Name.Size = new System.Drawing.Size(35, 13);
            this.label_Name.TabIndex = 0;
            this.label_Name.Text = "Name";
            // 
            // txt_Name
            // 
            this.txt_Name.Location = new System.Drawing.Point(80, 22);
            this.txt_Name.Name = "txt_Name";
            this.txt_Name.Size = new System.Drawing.Size(310, 20);
            this.txt_Name.TabIndex = 1;
            // 
            // label_NeuesPasswort
            // 
            this.label_NeuesPasswort.AutoSize = true;
            this.label_NeuesPasswort.Location = new System.Drawing.Point(10, 51);
            this.label_NeuesPasswort.Name = "label_NeuesPasswort";
            this.label_NeuesPasswort.Size = new System.Drawing.Size(50, 13);
            this.label_NeuesPasswort.TabIndex = 2;
            this.label_NeuesPasswort.Text = "Passwort";
            // 
            // txt_NeuesPasswort
            // 
            this.txt_NeuesPasswort.Location = new System.Drawing.Point(80, 48);
            this.txt_NeuesPasswort.Name = "txt_NeuesPasswort";
            this.txt_NeuesPasswort.PasswordChar = '*';
            this.txt_NeuesPasswort.Size = new System.Drawing.Size(310, 20);
            this.txt_NeuesPasswort.TabIndex = 3;
            // 
            // but_Erstellen
            // 
            this.but_Erstellen.Location = new System.Drawing.Point(290, 76);
            this.but_Erstellen.Name = "but_Erstellen";
            this.but_Erstellen.Size = new System.Drawing.Size(100, 23);
            this.but_Erstellen.TabIndex = 4;
            this.but_Erstellen.Text = "Erstellen";
            this.but_Erstellen.UseVisualStyleBackColor = true;
            this.but_Erstellen.Click += new System.EventHandler(this.but_Erstellen_Click);
            // 
            // Panel_TraumTagebuchAuswahl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel_Mitte);
            this.Name = "Panel_TraumTagebuchAuswahl";
            this.Size = new System.Drawing.Size(715, 465);
            this.panel_Mitte.ResumeLayout(false);
            this.gb_Oeffnen.ResumeLayout(false);
            this.gb_Oeffnen.PerformLayout();
            this.gb_Erstellen.ResumeLayout(false);
            this.gb_Erstellen.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel panel_Mitte;
        private System.Windows.Forms.GroupBox gb_Oeffnen;
        private System.Windows.Forms.ListBox lb_Tagebuecher;
        private System.Windows.Forms.Label label_Passwort;
        private System.Windows.Forms.TextBox txt_Passwort;
        private System.Windows.Forms.Button but_Oeffnen;
        private System.Windows.Forms.GroupBox gb_Erstellen;
        private System.Windows.Forms.Label label_Name;
        private System.Windows.Forms.TextBox txt_Name;
        private System.Windows.Forms.Label label_NeuesPasswort;
        private System.Windows.Forms.TextBox txt_NeuesPasswort;
        private System.Windows.Forms.Button but_Erstellen;
    }
}
