namespace CatchYourDream
{
    partial class Panel_Traumeditor
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label_Schlafdauer = new System.Windows.Forms.Label();
            this.labelTraumlevel = new System.Windows.Forms.Label();
            this.labelErinnerungspunkte = new System.Windows.Forms.Label();
            this.labelSchlafpunkte = new System.Windows.Forms.Label();
            this.labelTraumpunkte = new System.Windows.Forms.Label();
            this.dtpBis = new System.Windows.Forms.DateTimePicker();
            this.dtpVon = new System.Windows.Forms.DateTimePicker();
            this.ch_Favorit = new System.Windows.Forms.CheckBox();
            this.txt_TraumTitel = new System.Windows.Forms.TextBox();
            this.cbTraumForm = new System.Windows.Forms.ComboBox();
            this.cbTraumTyp = new System.Windows.Forms.ComboBox();
            this.label_vonauf = new System.Windows.Forms.Label();
            this.label_traumtitel = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label_traumtyp = new System.Windows.Forms.Label();
            this.label_Datum = new System.Windows.Forms.Label();
            this.dtp_TraumDatum = new System.Windows.Forms.DateTimePicker();
            this.tab_notizen = new System.Windows.Forms.TabControl();
            this.tpTraum = new System.Windows.Forms.TabPage();
            this.rtxt_TraumText = new System.Windows.Forms.RichTextBox();
            this.tp_TagNachtNotizen = new System.Windows.Forms.TabPage();
            this.rtxt_Notizen = new System.Windows.Forms.RichTextBox();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.cbAufgewacht = new System.Windows.Forms.ComboBox();
            this.cbAufmerksamkeitAmTag = new System.Windows.Forms.ComboBox();
            this.cbQualitaet = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.cbZeitZumEinschlafen = new System.Windows.Forms.ComboBox();
            this.cbAufmerksamkeitNachAufwachen = new System.Windows.Forms.ComboBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.cbAbrufbarkeit = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.rtxtLebhaftigkeitBeschreibung = new System.Windows.Forms.RichTextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.cbGeraeusche = new System.Windows.Forms.ComboBox();
            this.cbLicht = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.cbAussergewoehnliches = new System.Windows.Forms.ComboBox();
            this.cbVisuelles = new System.Windows.Forms.ComboBox();
            this.cbBeruehrungen = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.cbGeschmack = new System.Windows.Forms.ComboBox();
            this.cbFarben = new System.Windows.Forms.ComboBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.cb_onlyActiveObjects = new System.Windows.Forms.CheckBox();
            this.but_tvsortieren = new System.Windows.Forms.Button();
            this.label18 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.cmEntitaeten = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.umbenennenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.löschenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.but_autoEntities = new System.Windows.Forms.Button();
            this.rtftoolbar_traum = new CatchYourDream.RTFControls();
            this.rtftoolbar_notizen = new CatchYourDream.RTFControls();
            this.tvEntitaeten = new CatchYourDream.SpecialTreeView(this.components);
            this.cb_Bewertung = new CatchYourDream.ImageComboBox(this.components);
            this.groupBox1.SuspendLayout();
            this.tab_notizen.SuspendLayout();
            this.tpTraum.SuspendLayout();
            this.tp_TagNachtNotizen.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.cmEntitaeten.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.label_Schlafdauer);
            this.groupBox1.Controls.Add(this.labelTraumlevel);
            this.groupBox1.Controls.Add(this.labelErinnerungspunkte);
            this.groupBox1.Controls.Add(this.labelSchlafpunkte);
            this.groupBox1.Controls.Add(this.labelTraumpunkte);
            this.groupBox1.Controls.Add(this.dtpBis);
            this.groupBox1.Controls.Add(this.dtpVon);
            this.groupBox1.Controls.Add(this.ch_Favorit);
            this.groupBox1.Controls.Add(this.txt_TraumTitel);
            this.groupBox1.Controls.Add(this.cb_Bewertung);
            this.groupBox1.Controls.Add(this.cbTraumForm);
            this.groupBox1.Controls.Add(this.cbTraumTyp);
            this.groupBox1.Controls.Add(this.label_vonauf);
            this.groupBox1.Controls.Add(this.label_traumtitel);
            this.groupBox1.Controls.Add(this.label16);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.label15);
            this.groupBox1.Controls.Add(this.label_traumtyp);
            this.groupBox1.Controls.Add(this.label_Datum);
            this.groupBox1.Controls.Add(this.dtp_TraumDatum);
            this.groupBox1.Location = new System.Drawing.Point(7, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(701, 133);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Traum";
            // 
            // label_Schlafdauer
            // 
            this.label_Schlafdauer.AutoSize = true;
            this.label_Schlafdauer.Location = new System.Drawing.Point(531, 74);
            this.label_Schlafdauer.Name = "label_Schlafdauer";
            this.label_Schlafdauer.Size = new System.Drawing.Size(41, 13);
            this.label_Schlafdauer.TabIndex = 9;
            this.label_Schlafdauer.Text = "label17";
            // 
            // labelTraumlevel
            // 
            this.labelTraumlevel.AutoSize = true;
            this.labelTraumlevel.Location = new System.Drawing.Point(338, 105);
            this.labelTraumlevel.Name = "labelTraumlevel";
            this.labelTraumlevel.Size = new System.Drawing.Size(59, 13);
            this.labelTraumlevel.TabIndex = 8;
            this.labelTraumlevel.Text = "Traumlevel";
            // 
            // labelErinnerungspunkte
            // 
            this.labelErinnerungspunkte.AutoSize = true;
            this.labelErinnerungspunkte.Location = new System.Drawing.Point(111, 105);
            this.labelErinnerungspunkte.Name = "labelErinnerungspunkte";
            this.labelErinnerungspunkte.Size = new System.Drawing.Size(96, 13);
            this.labelErinnerungspunkte.TabIndex = 8;
            this.labelErinnerungspunkte.Text = "Erinnerungspunkte";
            // 
            // labelSchlafpunkte
            // 
            this.labelSchlafpunkte.AutoSize = true;
            this.labelSchlafpunkte.Location = new System.Drawing.Point(238, 105);
            this.labelSchlafpunkte.Name = "labelSchlafpunkte";
            this.labelSchlafpunkte.Size = new System.Drawing.Size(70, 13);
            this.labelSchlafpunkte.TabIndex = 8;
            this.labelSchlafpunkte.Text = "Schlafpunkte";
            // 
            // labelTraumpunkte
            // 
            this.labelTraumpunkte.AutoSize = true;
            this.labelTraumpunkte.Location = new System.Drawing.Point(14, 105);
            this.labelTraumpunkte.Name = "labelTraumpunkte";
            this.labelTraumpunkte.Size = new System.Drawing.Size(70, 13);
            this.labelTraumpunkte.TabIndex = 8;
            this.labelTraumpunkte.Text = "Traumpunkte";
            // 
            // dtpBis
            // 
            this.dtpBis.CustomFormat = "ddd HH:mm";
            this.dtpBis.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpBis.Location = new System.Drawing.Point(593, 45);
            this.dtpBis.MaxDate = new System.DateTime(2012, 7, 19, 0, 0, 0, 0);
            this.dtpBis.MinDate = new System.DateTime(2012, 7, 18, 0, 0, 0, 0);
            this.dtpBis.Name = "dtpBis";
            this.dtpBis.Size = new System.Drawing.Size(100, 20);
            this.dtpBis.TabIndex = 6;
            this.dtpBis.Value = new System.DateTime(2012, 7, 18, 15, 0, 0, 0);
            this.dtpBis.ValueChanged += new System.EventHandler(this.dtpBis_ValueChanged);
            // 
            // dtpVon
            // 
            this.dtpVon.CustomFormat = "ddd HH:mm";
            this.dtpVon.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpVon.Location = new System.Drawing.Point(593, 19);
            this.dtpVon.MaxDate = new System.DateTime(2012, 7, 19, 0, 0, 0, 0);
            this.dtpVon.MinDate = new System.DateTime(2012, 7, 18, 0, 0, 0, 0);
            this.dtpVon.Name = "dtpVon";
            this.dtpVon.Size = new System.Drawing.Size(100, 20);
            this.dtpVon.TabIndex = 5;
            this.dtpVon.Value = new System.DateTime(2012, 7, 18, 15, 0, 0, 0);
            this.dtpVon.ValueChanged += new System.EventHandler(this.dtpVon_ValueChanged);
            // 
            // ch_Favorit
            // 
            this.ch_Favorit.AutoSize = true;
            this.ch_Favorit.Location = new System.Drawing.Point(593, 104);
            this.ch_Favorit.Name = "ch_Favorit";
            this.ch_Favorit.Size = new System.Drawing.Size(58, 17);
            this.ch_Favorit.TabIndex = 4;
            this.ch_Favorit.Text = "Favorit";
            this.ch_Favorit.UseVisualStyleBackColor = true;
            this.ch_Favorit.CheckedChanged += new System.EventHandler(this.ch_Favorit_CheckedChanged);
            // 
            // txt_TraumTitel
            // 
            this.txt_TraumTitel.Location = new System.Drawing.Point(73, 19);
            this.txt_TraumTitel.Name = "txt_TraumTitel";
            this.txt_TraumTitel.Size = new System.Drawing.Size(386, 20);
            this.txt_TraumTitel.TabIndex = 3;
            this.txt_TraumTitel.TextChanged += new System.EventHandler(this.txt_TraumTitel_TextChanged);
            // 
            // cbTraumForm
            // 
            this.cbTraumForm.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTraumForm.FormattingEnabled = true;
            this.cbTraumForm.Location = new System.Drawing.Point(340, 70);
            this.cbTraumForm.Name = "cbTraumForm";
            this.cbTraumForm.Size = new System.Drawing.Size(119, 21);
            this.cbTraumForm.TabIndex = 2;
            this.cbTraumForm.SelectedIndexChanged += new System.EventHandler(this.cbTraumForm_SelectedIndexChanged);
            // 
            // cbTraumTyp
            // 
            this.cbTraumTyp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTraumTyp.FormattingEnabled = true;
            this.cbTraumTyp.Location = new System.Drawing.Point(245, 70);
            this.cbTraumTyp.Name = "cbTraumTyp";
            this.cbTraumTyp.Size = new System.Drawing.Size(89, 21);
            this.cbTraumTyp.TabIndex = 2;
            this.cbTraumTyp.SelectedIndexChanged += new System.EventHandler(this.cbTraumTyp_SelectedIndexChanged);
            // 
            // label_vonauf
            // 
            this.label_vonauf.AutoEllipsis = true;
            this.label_vonauf.AutoSize = true;
            this.label_vonauf.Location = new System.Drawing.Point(292, 48);
            this.label_vonauf.Name = "label_vonauf";
            this.label_vonauf.Size = new System.Drawing.Size(38, 13);
            this.label_vonauf.TabIndex = 1;
            this.label_vonauf.Text = "Datum";
            // 
            // label_traumtitel
            // 
            this.label_traumtitel.AutoSize = true;
            this.label_traumtitel.Location = new System.Drawing.Point(14, 22);
            this.label_traumtitel.Name = "label_traumtitel";
            this.label_traumtitel.Size = new System.Drawing.Size(53, 13);
            this.label_traumtitel.TabIndex = 1;
            this.label_traumtitel.Text = "Traumtitel";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(495, 48);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(92, 13);
            this.label16.TabIndex = 1;
            this.label16.Text = "Aufwachzeitpunkt";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 74);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(58, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Bewertung";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(521, 22);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(66, 13);
            this.label15.TabIndex = 1;
            this.label15.Text = "Einschlafzeit";
            // 
            // label_traumtyp
            // 
            this.label_traumtyp.AutoSize = true;
            this.label_traumtyp.Location = new System.Drawing.Point(188, 74);
            this.label_traumtyp.Name = "label_traumtyp";
            this.label_traumtyp.Size = new System.Drawing.Size(51, 13);
            this.label_traumtyp.TabIndex = 1;
            this.label_traumtyp.Text = "Traumtyp";
            // 
            // label_Datum
            // 
            this.label_Datum.AutoSize = true;
            this.label_Datum.Location = new System.Drawing.Point(29, 48);
            this.label_Datum.Name = "label_Datum";
            this.label_Datum.Size = new System.Drawing.Size(38, 13);
            this.label_Datum.TabIndex = 1;
            this.label_Datum.Text = "Datum";
            // 
            // dtp_TraumDatum
            // 
            this.dtp_TraumDatum.Location = new System.Drawing.Point(73, 45);
            this.dtp_TraumDatum.Name = "dtp_TraumDatum";
            this.dtp_TraumDatum.Size = new System.Drawing.Size(213, 20);
            this.dtp_TraumDatum.TabIndex = 0;
            this.dtp_TraumDatum.ValueChanged += new System.EventHandler(this.dtp_TraumDatum_ValueChanged);
            // 
            // tab_notizen
            // 
            this.tab_notizen.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tab_notizen.Controls.Add(this.tpTraum);
            this.tab_notizen.Controls.Add(this.tp_TagNachtNotizen);
            this.tab_notizen.Controls.Add(this.tabPage1);
            this.tab_notizen.Controls.Add(this.tabPage2);
            this.tab_notizen.Location = new System.Drawing.Point(3, 142);
            this.tab_notizen.Name = "tab_notizen";
            this.tab_notizen.SelectedIndex = 0;
            this.tab_notizen.Size = new System.Drawing.Size(709, 320);
            this.tab_notizen.TabIndex = 1;
            // 
            // tpTraum
            // 
            this.tpTraum.BackColor = System.Drawing.SystemColors.Control;
            this.tpTraum.Controls.Add(this.rtftoolbar_traum);
            this.tpTraum.Controls.Add(this.rtxt_TraumText);
            this.tpTraum.Location = new System.Drawing.Point(4, 22);
            this.tpTraum.Name = "tpTraum";
            this.tpTraum.Padding = new System.Windows.Forms.Padding(3);
            this.tpTraum.Size = new System.Drawing.Size(701, 294);
            this.tpTraum.TabIndex = 0;
            this.tpTraum.Text = "Traum";
            // 
            // rtxt_TraumText
            // 
            this.rtxt_TraumText.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rtxt_TraumText.Font = new System.Drawing.Font("Calibri", 12F);
            this.rtxt_TraumText.HideSelection = false;
            this.rtxt_TraumText.Location = new System.Drawing.Point(6, 56);
            this.rtxt_TraumText.Name = "rtxt_TraumText";
            this.rtxt_TraumText.Size = new System.Drawing.Size(689, 232);
            this.rtxt_TraumText.TabIndex = 0;
            this.rtxt_TraumText.Text = "";
            this.rtxt_TraumText.TextChanged += new System.EventHandler(this.rtxt_TraumText_TextChanged);
            // 
            // tp_TagNachtNotizen
            // 
            this.tp_TagNachtNotizen.Controls.Add(this.rtftoolbar_notizen);
            this.tp_TagNachtNotizen.Controls.Add(this.rtxt_Notizen);
            this.tp_TagNachtNotizen.Location = new System.Drawing.Point(4, 22);
            this.tp_TagNachtNotizen.Name = "tp_TagNachtNotizen";
            this.tp_TagNachtNotizen.Padding = new System.Windows.Forms.Padding(3);
            this.tp_TagNachtNotizen.Size = new System.Drawing.Size(701, 294);
            this.tp_TagNachtNotizen.TabIndex = 1;
            this.tp_TagNachtNotizen.Text = "Tag/Nacht Notizen";
            // 
            // rtxt_Notizen
            // 
            this.rtxt_Notizen.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rtxt_Notizen.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rtxt_Notizen.HideSelection = false;
            this.rtxt_Notizen.Location = new System.Drawing.Point(6, 56);
            this.rtxt_Notizen.Name = "rtxt_Notizen";
            this.rtxt_Notizen.Size = new System.Drawing.Size(689, 231);
            this.rtxt_Notizen.TabIndex = 3;
            this.rtxt_Notizen.Text = "";
            this.rtxt_Notizen.TextChanged += new System.EventHandler(this.rtxt_Notizen_TextChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.AutoScroll = true;
            this.tabPage1.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage1.Controls.Add(this.groupBox5);
            this.tabPage1.Controls.Add(this.groupBox3);
            this.tabPage1.Controls.Add(this.groupBox4);
            this.tabPage1.Controls.Add(this.groupBox2);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(701, 294);
            this.tabPage1.TabIndex = 2;
            this.tabPage1.Text = "Lebhaftigkeit/Abrufbarkeit/Eigenschaften";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.cbAufgewacht);
            this.groupBox5.Controls.Add(this.cbAufmerksamkeitAmTag);
            this.groupBox5.Controls.Add(this.cbQualitaet);
            this.groupBox5.Controls.Add(this.label9);
            this.groupBox5.Controls.Add(this.label11);
            this.groupBox5.Controls.Add(this.label13);
            this.groupBox5.Controls.Add(this.label12);
            this.groupBox5.Controls.Add(this.label10);
            this.groupBox5.Controls.Add(this.cbZeitZumEinschlafen);
            this.groupBox5.Controls.Add(this.cbAufmerksamkeitNachAufwachen);
            this.groupBox5.Location = new System.Drawing.Point(341, 60);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(352, 137);
            this.groupBox5.TabIndex = 8;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Eigenschaften der Nacht (Schlaflevel)";
            // 
            // cbAufgewacht
            // 
            this.cbAufgewacht.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAufgewacht.FormattingEnabled = true;
            this.cbAufgewacht.Location = new System.Drawing.Point(135, 18);
            this.cbAufgewacht.Name = "cbAufgewacht";
            this.cbAufgewacht.Size = new System.Drawing.Size(185, 21);
            this.cbAufgewacht.TabIndex = 15;
            this.cbAufgewacht.SelectedIndexChanged += new System.EventHandler(this.cbAufgewacht_SelectedIndexChanged);
            this.cbAufgewacht.MouseHover += new System.EventHandler(this.cbAufgewacht_MouseHover);
            // 
            // cbAufmerksamkeitAmTag
            // 
            this.cbAufmerksamkeitAmTag.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAufmerksamkeitAmTag.FormattingEnabled = true;
            this.cbAufmerksamkeitAmTag.Location = new System.Drawing.Point(135, 106);
            this.cbAufmerksamkeitAmTag.Name = "cbAufmerksamkeitAmTag";
            this.cbAufmerksamkeitAmTag.Size = new System.Drawing.Size(185, 21);
            this.cbAufmerksamkeitAmTag.TabIndex = 14;
            this.cbAufmerksamkeitAmTag.SelectedIndexChanged += new System.EventHandler(this.cbAufmerksamkeitAmTag_SelectedIndexChanged);
            this.cbAufmerksamkeitAmTag.MouseHover += new System.EventHandler(this.cbAufmerksamkeitAmTag_MouseHover);
            // 
            // cbQualitaet
            // 
            this.cbQualitaet.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbQualitaet.FormattingEnabled = true;
            this.cbQualitaet.Items.AddRange(new object[] {
            "Nicht ausgewählt",
            "Sehr schlecht",
            "Schlecht",
            "Normal",
            "Gut",
            "Sehr Gut"});
            this.cbQualitaet.Location = new System.Drawing.Point(135, 62);
            this.cbQualitaet.Name = "cbQualitaet";
            this.cbQualitaet.Size = new System.Drawing.Size(185, 21);
            this.cbQualitaet.TabIndex = 12;
            this.cbQualitaet.SelectedIndexChanged += new System.EventHandler(this.cbQualitaet_SelectedIndexChanged);
            this.cbQualitaet.MouseHover += new System.EventHandler(this.cbQualitaet_MouseHover);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(65, 21);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(64, 13);
            this.label9.TabIndex = 11;
            this.label9.Text = "Aufgewacht";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(24, 65);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(107, 13);
            this.label11.TabIndex = 8;
            this.label11.Text = "Qualität des Schlafes";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(8, 109);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(121, 13);
            this.label13.TabIndex = 7;
            this.label13.Text = "Aufmerksamkeit am Tag";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(4, 87);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(125, 13);
            this.label12.TabIndex = 9;
            this.label12.Text = "Aufmerksam nach Traum";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(24, 43);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(105, 13);
            this.label10.TabIndex = 10;
            this.label10.Text = "Zeit zum Einschlafen";
            // 
            // cbZeitZumEinschlafen
            // 
            this.cbZeitZumEinschlafen.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbZeitZumEinschlafen.FormattingEnabled = true;
            this.cbZeitZumEinschlafen.Location = new System.Drawing.Point(135, 40);
            this.cbZeitZumEinschlafen.Name = "cbZeitZumEinschlafen";
            this.cbZeitZumEinschlafen.Size = new System.Drawing.Size(185, 21);
            this.cbZeitZumEinschlafen.TabIndex = 13;
            this.cbZeitZumEinschlafen.SelectedIndexChanged += new System.EventHandler(this.cbZeitZumEinschlafen_SelectedIndexChanged);
            this.cbZeitZumEinschlafen.MouseHover += new System.EventHandler(this.cbZeitZumEinschlafen_MouseHover);
            // 
            // cbAufmerksamkeitNachAufwachen
            // 
            this.cbAufmerksamkeitNachAufwachen.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAufmerksamkeitNachAufwachen.FormattingEnabled = true;
            this.cbAufmerksamkeitNachAufwachen.Location = new System.Drawing.Point(135, 84);
            this.cbAufmerksamkeitNachAufwachen.Name = "cbAufmerksamkeitNachAufwachen";
            this.cbAufmerksamkeitNachAufwachen.Size = new System.Drawing.Size(185, 21);
            this.cbAufmerksamkeitNachAufwachen.TabIndex = 16;
            this.cbAufmerksamkeitNachAufwachen.SelectedIndexChanged += new System.EventHandler(this.cbAufmerksamkeitNachAufwachen_SelectedIndexChanged);
            this.cbAufmerksamkeitNachAufwachen.MouseHover += new System.EventHandler(this.cbAufmerksamkeitNachAufwachen_MouseHover);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.cbAbrufbarkeit);
            this.groupBox3.Controls.Add(this.label14);
            this.groupBox3.Location = new System.Drawing.Point(341, 6);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(352, 48);
            this.groupBox3.TabIndex = 7;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Abrufbarkeit (Erinnerungspunkte)";
            // 
            // cbAbrufbarkeit
            // 
            this.cbAbrufbarkeit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAbrufbarkeit.FormattingEnabled = true;
            this.cbAbrufbarkeit.Location = new System.Drawing.Point(135, 19);
            this.cbAbrufbarkeit.Name = "cbAbrufbarkeit";
            this.cbAbrufbarkeit.Size = new System.Drawing.Size(185, 21);
            this.cbAbrufbarkeit.TabIndex = 4;
            this.cbAbrufbarkeit.SelectedIndexChanged += new System.EventHandler(this.cbAbrufbarkeit_SelectedIndexChanged);
            this.cbAbrufbarkeit.MouseHover += new System.EventHandler(this.cbAbrufbarkeit_MouseHover);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(6, 22);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(64, 13);
            this.label14.TabIndex = 3;
            this.label14.Text = "Abrufbarkeit";
            // 
            // groupBox4
            // 
            this.groupBox4.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox4.Controls.Add(this.rtxtLebhaftigkeitBeschreibung);
            this.groupBox4.Location = new System.Drawing.Point(6, 203);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(687, 85);
            this.groupBox4.TabIndex = 6;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Beschreibung";
            // 
            // rtxtLebhaftigkeitBeschreibung
            // 
            this.rtxtLebhaftigkeitBeschreibung.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rtxtLebhaftigkeitBeschreibung.BackColor = System.Drawing.SystemColors.Control;
            this.rtxtLebhaftigkeitBeschreibung.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtxtLebhaftigkeitBeschreibung.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rtxtLebhaftigkeitBeschreibung.Location = new System.Drawing.Point(6, 19);
            this.rtxtLebhaftigkeitBeschreibung.Name = "rtxtLebhaftigkeitBeschreibung";
            this.rtxtLebhaftigkeitBeschreibung.ReadOnly = true;
            this.rtxtLebhaftigkeitBeschreibung.Size = new System.Drawing.Size(675, 60);
            this.rtxtLebhaftigkeitBeschreibung.TabIndex = 1;
            this.rtxtLebhaftigkeitBeschreibung.Text = "";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.cbGeraeusche);
            this.groupBox2.Controls.Add(this.cbLicht);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.cbAussergewoehnliches);
            this.groupBox2.Controls.Add(this.cbVisuelles);
            this.groupBox2.Controls.Add(this.cbBeruehrungen);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.cbGeschmack);
            this.groupBox2.Controls.Add(this.cbFarben);
            this.groupBox2.Location = new System.Drawing.Point(6, 6);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(328, 191);
            this.groupBox2.TabIndex = 5;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Lebhaftigkeit (Traumpunkte)";
            // 
            // cbGeraeusche
            // 
            this.cbGeraeusche.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbGeraeusche.FormattingEnabled = true;
            this.cbGeraeusche.Location = new System.Drawing.Point(135, 18);
            this.cbGeraeusche.Name = "cbGeraeusche";
            this.cbGeraeusche.Size = new System.Drawing.Size(185, 21);
            this.cbGeraeusche.TabIndex = 4;
            this.cbGeraeusche.SelectedIndexChanged += new System.EventHandler(this.cbGeraeusche_SelectedIndexChanged);
            this.cbGeraeusche.MouseHover += new System.EventHandler(this.cbGeraeusche_MouseHover);
            // 
            // cbLicht
            // 
            this.cbLicht.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbLicht.FormattingEnabled = true;
            this.cbLicht.Location = new System.Drawing.Point(135, 84);
            this.cbLicht.Name = "cbLicht";
            this.cbLicht.Size = new System.Drawing.Size(185, 21);
            this.cbLicht.TabIndex = 4;
            this.cbLicht.SelectedIndexChanged += new System.EventHandler(this.cbLicht_SelectedIndexChanged);
            this.cbLicht.MouseHover += new System.EventHandler(this.cbLicht_MouseHover);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(24, 87);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(105, 13);
            this.label5.TabIndex = 3;
            this.label5.Text = "Licht und Materialien";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(70, 21);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(59, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Geräusche";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(61, 109);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(68, 13);
            this.label6.TabIndex = 3;
            this.label6.Text = "Berührungen";
            // 
            // cbAussergewoehnliches
            // 
            this.cbAussergewoehnliches.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAussergewoehnliches.FormattingEnabled = true;
            this.cbAussergewoehnliches.Location = new System.Drawing.Point(135, 150);
            this.cbAussergewoehnliches.Name = "cbAussergewoehnliches";
            this.cbAussergewoehnliches.Size = new System.Drawing.Size(185, 21);
            this.cbAussergewoehnliches.TabIndex = 4;
            this.cbAussergewoehnliches.SelectedIndexChanged += new System.EventHandler(this.cbAussergewoehnliches_SelectedIndexChanged);
            this.cbAussergewoehnliches.MouseHover += new System.EventHandler(this.cbAussergewoehnliches_MouseHover);
            // 
            // cbVisuelles
            // 
            this.cbVisuelles.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbVisuelles.FormattingEnabled = true;
            this.cbVisuelles.Location = new System.Drawing.Point(135, 62);
            this.cbVisuelles.Name = "cbVisuelles";
            this.cbVisuelles.Size = new System.Drawing.Size(185, 21);
            this.cbVisuelles.TabIndex = 4;
            this.cbVisuelles.SelectedIndexChanged += new System.EventHandler(this.cbVisuelles_SelectedIndexChanged);
            this.cbVisuelles.MouseHover += new System.EventHandler(this.cbVisuelles_MouseHover);
            // 
            // cbBeruehrungen
            // 
            this.cbBeruehrungen.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBeruehrungen.FormattingEnabled = true;
            this.cbBeruehrungen.Location = new System.Drawing.Point(135, 106);
            this.cbBeruehrungen.Name = "cbBeruehrungen";
            this.cbBeruehrungen.Size = new System.Drawing.Size(185, 21);
            this.cbBeruehrungen.TabIndex = 4;
            this.cbBeruehrungen.SelectedIndexChanged += new System.EventHandler(this.cbBeruehrungen_SelectedIndexChanged);
            this.cbBeruehrungen.MouseHover += new System.EventHandler(this.cbBeruehrungen_MouseHover);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(29, 153);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(100, 13);
            this.label8.TabIndex = 3;
            this.label8.Text = "Außergewöhnliches";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(35, 65);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(94, 13);
            this.label4.TabIndex = 3;
            this.label4.Text = "Visuelle Eindrücke";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(89, 43);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(40, 13);
            this.label3.TabIndex = 3;
            this.label3.Text = "Farben";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(6, 131);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(123, 13);
            this.label7.TabIndex = 3;
            this.label7.Text = "Geschmack und Geruch";
            // 
            // cbGeschmack
            // 
            this.cbGeschmack.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbGeschmack.FormattingEnabled = true;
            this.cbGeschmack.Location = new System.Drawing.Point(135, 128);
            this.cbGeschmack.Name = "cbGeschmack";
            this.cbGeschmack.Size = new System.Drawing.Size(185, 21);
            this.cbGeschmack.TabIndex = 4;
            this.cbGeschmack.SelectedIndexChanged += new System.EventHandler(this.cbGeschmack_SelectedIndexChanged);
            this.cbGeschmack.MouseHover += new System.EventHandler(this.cbGeschmack_MouseHover);
            // 
            // cbFarben
            // 
            this.cbFarben.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFarben.FormattingEnabled = true;
            this.cbFarben.Location = new System.Drawing.Point(135, 40);
            this.cbFarben.Name = "cbFarben";
            this.cbFarben.Size = new System.Drawing.Size(185, 21);
            this.cbFarben.TabIndex = 4;
            this.cbFarben.SelectedIndexChanged += new System.EventHandler(this.cbFarben_SelectedIndexChanged);
            this.cbFarben.MouseHover += new System.EventHandler(this.cbFarben_MouseHover);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.but_autoEntities);
            this.tabPage2.Controls.Add(this.cb_onlyActiveObjects);
            this.tabPage2.Controls.Add(this.but_tvsortieren);
            this.tabPage2.Controls.Add(this.label18);
            this.tabPage2.Controls.Add(this.label17);
            this.tabPage2.Controls.Add(this.tvEntitaeten);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(701, 294);
            this.tabPage2.TabIndex = 3;
            this.tabPage2.Text = "Traumobjekte";
            // 
            // cb_onlyActiveObjects
            // 
            this.cb_onlyActiveObjects.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cb_onlyActiveObjects.AutoSize = true;
            this.cb_onlyActiveObjects.Location = new System.Drawing.Point(504, 13);
            this.cb_onlyActiveObjects.Name = "cb_onlyActiveObjects";
            this.cb_onlyActiveObjects.Size = new System.Drawing.Size(189, 17);
            this.cb_onlyActiveObjects.TabIndex = 10;
            this.cb_onlyActiveObjects.Text = "Nur aktive Traumobjekte anzeigen";
            this.cb_onlyActiveObjects.UseVisualStyleBackColor = true;
            this.cb_onlyActiveObjects.CheckedChanged += new System.EventHandler(this.cb_onlyActiveObjects_CheckedChanged);
            // 
            // but_tvsortieren
            // 
            this.but_tvsortieren.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.but_tvsortieren.Location = new System.Drawing.Point(593, 265);
            this.but_tvsortieren.Name = "but_tvsortieren";
            this.but_tvsortieren.Size = new System.Drawing.Size(102, 23);
            this.but_tvsortieren.TabIndex = 9;
            this.but_tvsortieren.Text = "Sortieren";
            this.but_tvsortieren.UseVisualStyleBackColor = true;
            this.but_tvsortieren.Click += new System.EventHandler(this.but_tvsortieren_Click);
            // 
            // label18
            // 
            this.label18.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(6, 262);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(438, 13);
            this.label18.TabIndex = 8;
            this.label18.Text = "Traumobjekte sind global. Doppelklicke sie um sie für den aktuellen Traum zu (de)aktivieren";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(6, 20);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(117, 13);
            this.label17.TabIndex = 7;
            this.label17.Text = "Ich habe geträumt von:";
            // 
            // cmEntitaeten
            // 
            this.cmEntitaeten.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.umbenennenToolStripMenuItem,
            this.löschenToolStripMenuItem});
            this.cmEntitaeten.Name = "cmEntitaeten";
            this.cmEntitaeten.Size = new System.Drawing.Size(147, 48);
            // 
            // umbenennenToolStripMenuItem
            // 
            this.umbenennenToolStripMenuItem.Name = "umbenennenToolStripMenuItem";
            this.umbenennenToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            this.umbenennenToolStripMenuItem.Text = "Umbenennen";
            this.umbenennenToolStripMenuItem.Click += new System.EventHandler(this.umbenennenToolStripMenuItem_Click);
            // 
            // löschenToolStripMenuItem
            // 
            this.löschenToolStripMenuItem.Name = "löschenToolStripMenuItem";
            this.löschenToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            this.löschenToolStripMenuItem.Text = "Löschen";
            this.löschenToolStripMenuItem.Click += new System.EventHandler(this.löschenToolStripMenuItem_Click);
            // 
            // but_autoEntities
            // 
            this.but_autoEntities.Location = new System.Drawing.Point(146, 10);
            this.but_autoEntities.Name = "but_autoEntities";
            this.but_autoEntities.Size = new System.Drawing.Size(184, 23);
            this.but_autoEntities.TabIndex = 11;
            this.but_autoEntities.Text = "Traumobjekte automatisch ermitteln";
            this.but_autoEntities.UseVisualStyleBackColor = true;
            this.but_autoEntities.Click += new System.EventHandler(this.but_autoEntities_Click);
            // 
            // rtftoolbar_traum
            // 
            this.rtftoolbar_traum.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rtftoolbar_traum.Location = new System.Drawing.Point(6, 6);
            this.rtftoolbar_traum.Name = "rtftoolbar_traum";
            this.rtftoolbar_traum.Size = new System.Drawing.Size(687, 44);
            this.rtftoolbar_traum.TabIndex = 1;
            // 
            // rtftoolbar_notizen
            // 
            this.rtftoolbar_notizen.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rtftoolbar_notizen.Location = new System.Drawing.Point(6, 6);
            this.rtftoolbar_notizen.Name = "rtftoolbar_notizen";
            this.rtftoolbar_notizen.Size = new System.Drawing.Size(687, 44);
            this.rtftoolbar_notizen.TabIndex = 4;
            // 
            // tvEntitaeten
            // 
            this.tvEntitaeten.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tvEntitaeten.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tvEntitaeten.ContextMenuStrip = this.cmEntitaeten;
            this.tvEntitaeten.DrawMode = System.Windows.Forms.TreeViewDrawMode.OwnerDrawText;
            this.tvEntitaeten.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tvEntitaeten.LabelEdit = true;
            this.tvEntitaeten.LineColor = System.Drawing.Color.DimGray;
            this.tvEntitaeten.Location = new System.Drawing.Point(9, 36);
            this.tvEntitaeten.Name = "tvEntitaeten";
            this.tvEntitaeten.Size = new System.Drawing.Size(686, 223);
            this.tvEntitaeten.TabIndex = 5;
            this.tvEntitaeten.BeforeLabelEdit += new System.Windows.Forms.NodeLabelEditEventHandler(this.tvEntitaeten_BeforeLabelEdit);
            this.tvEntitaeten.AfterLabelEdit += new System.Windows.Forms.NodeLabelEditEventHandler(this.tvEntitaeten_AfterLabelEdit);
            this.tvEntitaeten.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvEntitaeten_AfterSelect);
            this.tvEntitaeten.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tvEntitaeten_NodeMouseClick);
            this.tvEntitaeten.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tvEntitaeten_NodeMouseDoubleClick);
            // 
            // cb_Bewertung
            // 
            this.cb_Bewertung.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cb_Bewertung.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_Bewertung.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cb_Bewertung.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cb_Bewertung.ForeColor = System.Drawing.Color.Goldenrod;
            this.cb_Bewertung.FormattingEnabled = true;
            this.cb_Bewertung.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10"});
            this.cb_Bewertung.Location = new System.Drawing.Point(74, 71);
            this.cb_Bewertung.Name = "cb_Bewertung";
            this.cb_Bewertung.Size = new System.Drawing.Size(104, 21);
            this.cb_Bewertung.TabIndex = 2;
            this.cb_Bewertung.SelectedIndexChanged += new System.EventHandler(this.cb_Bewertung_SelectedIndexChanged);
            // 
            // Panel_Traumeditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tab_notizen);
            this.Controls.Add(this.groupBox1);
            this.Name = "Panel_Traumeditor";
            this.Size = new System.Drawing.Size(715, 465);
            this.Load += new System.EventHandler(this.Panel_Traumeditor_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tab_notizen.ResumeLayout(false);
            this.tpTraum.ResumeLayout(false);
            this.tp_TagNachtNotizen.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.cmEntitaeten.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label_Datum;
        private System.Windows.Forms.DateTimePicker dtp_TraumDatum;
        private System.Windows.Forms.Label label_vonauf;
        private System.Windows.Forms.ComboBox cbTraumTyp;
        private System.Windows.Forms.ComboBox cbTraumForm;
        private System.Windows.Forms.TabControl tab_notizen;
        private System.Windows.Forms.TabPage tpTraum;
        private System.Windows.Forms.RichTextBox rtxt_TraumText;
        private System.Windows.Forms.TabPage tp_TagNachtNotizen;
        private System.Windows.Forms.RichTextBox rtxt_Notizen;
        private System.Windows.Forms.TextBox txt_TraumTitel;
        private System.Windows.Forms.Label label_traumtitel;
        private System.Windows.Forms.Label label_traumtyp;
        private ImageComboBox cb_Bewertung;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.ComboBox cbAussergewoehnliches;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox cbGeschmack;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox cbBeruehrungen;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox cbLicht;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cbVisuelles;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cbFarben;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cbGeraeusche;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cbAbrufbarkeit;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.RichTextBox rtxtLebhaftigkeitBeschreibung;
        private System.Windows.Forms.CheckBox ch_Favorit;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.DateTimePicker dtpVon;
        private System.Windows.Forms.DateTimePicker dtpBis;
        private System.Windows.Forms.ComboBox cbAufgewacht;
        private System.Windows.Forms.ComboBox cbAufmerksamkeitAmTag;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox cbAufmerksamkeitNachAufwachen;
        private System.Windows.Forms.ComboBox cbZeitZumEinschlafen;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ComboBox cbQualitaet;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label labelTraumlevel;
        private System.Windows.Forms.Label labelErinnerungspunkte;
        private System.Windows.Forms.Label labelSchlafpunkte;
        private System.Windows.Forms.Label labelTraumpunkte;
        private System.Windows.Forms.Label label_Schlafdauer;
        private RTFControls rtftoolbar_traum;
        private System.Windows.Forms.ContextMenuStrip cmEntitaeten;
        private System.Windows.Forms.ToolStripMenuItem umbenennenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem löschenToolStripMenuItem;
        private RTFControls rtftoolbar_notizen;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Label label17;
        private SpecialTreeView tvEntitaeten;
        private System.Windows.Forms.Button but_tvsortieren;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.CheckBox cb_onlyActiveObjects;
        private System.Windows.Forms.Button but_autoEntities;
    }
}
