/*
 * Lists the dreams of DCModel.In.AktuellesTagebuch in a details list view, with a favourites
 * filter, text search, column sorting, deletion and a text preview on hover. Aktualisieren
 * rebuilds every row from the model. It loads each dream's enums, applies the favourites filter
 * and then the search, and adds the rows in the order set by asc. A column click sorts the model's
 * own traeume list and flips asc, so the order on screen depends on both. Double-clicking a row
 * passes its dream to TraumOeffnen, and TraumLoeschen removes the selected dreams from the model
 * and then calls DCModel.In.SetzeZuGeaendert.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;

namespace CatchYourDream
{
    public class Panel_Traumliste : UserControl
    {
        public delegate void delTraumaktion(Traum traum);
        /// <summary>
        /// Called with the double-clicked dream; while no handler is assigned, double-clicks do
        /// nothing.
        /// </summary>
        public delTraumaktion TraumOeffnen;

        /// <summary>
        /// When false the rows are shown back to front, so the last dream in the list comes first;
        /// every column click flips it.
        /// </summary>
        bool asc = false;

        private ToolTip vorschau;

        /// <summary>
        /// Screen position of the last MouseMove that was handled; further events at the same spot
        /// are skipped.
        /// </summary>
        private Point letzteMausposition;

        public Panel_Traumliste()
        {
            InitializeComponent();

        }

        public void Aktualisieren()
        {
            lvTraumliste.Items.Clear();

            TraumTagebuch tagebuch = DCModel.In.AktuellesTagebuch;
            if (tagebuch != null)
            {
                // LoadEnums runs on every dream of the diary, including those the filters drop
                // below.
                tagebuch.traeume.ForEach(delegate(Traum a) { a.LoadEnums(); });

                // Rows are built from this copy, so the diary's own list is left as it is.
                List<Traum> alleTraeume = new List<Traum>(tagebuch.traeume);

                if (cbFavoriten.Checked)
                {
                    alleTraeume = alleTraeume.FindAll(a => a.favorit);
                }

                // Any non-empty text starts a search. The search word and every searched field are
                // lowercased, so case is ignored.
                if (txt_Suche.Text.Length > 0)
                {
                    string suchwort = txt_Suche.Text.ToLower();

                    l_infolabel.Text = "Suche... Bitte warten...";
                    // Refresh repaints at once, so the wait message shows while the search runs on
                    // the UI thread.
                    this.Refresh();
                    
                    

                    // A dream is kept when any checked field contains the word; with no field
                    // checked, no dream matches and the list stays empty.
                    alleTraeume = alleTraeume.FindAll(delegate(Traum a) 
                    { return
                        ((cb_si_traumtext.Checked ? a.traumTextNonRTF.ToLower().Contains(suchwort) : false) ||
                        (cb_si_notizen.Checked ? a.notizenNonRTF.ToLower().Contains(suchwort) : false) ||
                        (cb_si_titel.Checked ? a.traumTitel.ToLower().Contains(suchwort) : false) ||
                        (cb_si_objekte.Checked ? a.entitaeten.Exists(entitaet => entitaet.ToString().ToLower().Contains(suchwort)) : false)
                        );
                     } );

                     l_infolabel.Text = "";
                }

                // Example: for dreams A, B and C in the list with asc false, the rows read C, B,
                // A.
                for (int i = 0; i < alleTraeume.Count; i++)
                {
                    Traum traum;
                    if (asc)
                        traum = alleTraeume[i];
                    else
                        traum = alleTraeume[alleTraeume.Count - 1 - i];

                    ListViewItem li = new ListViewItem();
                    // Turned off so that each subitem can have its own colour, which the type
                    // column uses below.
                    li.UseItemStyleForSubItems = false;
                    li.Tag = traum;
                    li.Text = traum.traumTitel;
                    li.SubItems.Add(DescX.GetDesc<TraumTyp>(traum.traumTyp));
                    li.SubItems.Add(DescX.GetDesc<LuzidTraumForm>(traum.traumForm));

                    // The rating subitem gets the name bew so it can be looked up by key, unlike
                    // the other subitems, which are added by text only.
                    ListViewItem.ListViewSubItem lsi = new ListViewItem.ListViewSubItem();
                    lsi.Name = "bew";
                    lsi.Text = traum.bewertung.ToString();

                    li.SubItems.Add(lsi);
                    li.SubItems.Add(traum.traumdatum.ToShortDateString());
                    li.SubItems.Add("ca. " + traum.Wortmenge);
                    // Sleep time in hours in fixed-point format; with the usual two decimals,
                    // 23:00 to 06:30 gives 7.50 (the decimal sign follows the current culture).
                    li.SubItems.Add((traum.aufwachZeitpunkt - traum.einschlafZeitpunkt).TotalHours.ToString("F") + " Stunden");
                    li.SubItems.Add(traum.favorit ? "X" : " ");
                    li.SubItems.Add(traum.Traumlevel.ToString());

                    // Colours the type column (subitem 1) by dream type; any other type is drawn
                    // in black.
                    switch (traum.traumTyp)
                    {
                        case TraumTyp.Luzid:
                            li.SubItems[1].ForeColor = Color.FromArgb(0, 0, 200);
                            break;
                        case TraumTyp.NichtLuzid:
                            li.SubItems[1].ForeColor = Color.FromArgb(100, 0, 100);
                            break;
                        case TraumTyp.PreLuzid:
                            li.SubItems[1].ForeColor = Color.FromArgb(0, 120, 120);
                            break;
                        default:
                            li.SubItems[1].ForeColor = Color.FromArgb(0, 0, 0);
                            break;
                    }

                    lvTraumliste.Items.Add(li);
                }
            }
        }

        private void lvTraumliste_DoubleClick(object sender, EventArgs e)
        {
            if (lvTraumliste.SelectedItems.Count > 0 && TraumOeffnen != null)
            {
                // When several rows are selected, only the first one is opened.
                TraumOeffnen((Traum)lvTraumliste.SelectedItems[0].Tag);
            }
        }

      
        private void Panel_Traumliste_Load(object sender, EventArgs e)
        {

        }

        private void lvTraumliste_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            // Example: the first click sets asc to true and shows the column ascending; a second
            // click on the same column sorts it again but shows it reversed, so descending.
            // Switching columns also flips asc, so a new column may come up descending.
            asc = !asc;

            if (e.Column == chTitel.Index)
            {
                // The sorted list replaces the diary's traeume, so the order is kept in the model;
                // OrderBy is stable, so equal titles keep their previous relative order.
                DCModel.In.AktuellesTagebuch.traeume = DCModel.In.AktuellesTagebuch.traeume.OrderBy(a => a.traumTitel).ToList();
            }
            else if (e.Column == chFavorit.Index)
            {
                DCModel.In.AktuellesTagebuch.traeume = DCModel.In.AktuellesTagebuch.traeume.OrderBy(a => a.favorit).ToList();
            }
            else if (e.Column == chDatum.Index)
            {
                DCModel.In.AktuellesTagebuch.traeume = DCModel.In.AktuellesTagebuch.traeume.OrderBy(a => a.traumdatum).ToList();
            }
            else if (e.Column == chTyp.Index)
            {
                DCModel.In.AktuellesTagebuch.traeume = DCModel.In.AktuellesTagebuch.traeume.OrderBy(a => a.traumTyp).ToList();
            }
            else if (e.Column == chForm.Index)
            {
                DCModel.In.AktuellesTagebuch.traeume = DCModel.In.AktuellesTagebuch.traeume.OrderBy(a => a.traumForm).ToList();
            }
            else if (e.Column == chSchlafzeit.Index)
            {
                // Sorts by the sleep duration that the Schlafzeit column shows.
                DCModel.In.AktuellesTagebuch.traeume = DCModel.In.AktuellesTagebuch.traeume.OrderBy(a => a.aufwachZeitpunkt - a.einschlafZeitpunkt).ToList();
            }
            else if (e.Column == chBewertung.Index)
            {
                DCModel.In.AktuellesTagebuch.traeume = DCModel.In.AktuellesTagebuch.traeume.OrderBy(a => a.bewertung).ToList();
            }
            else if (e.Column == chWoerter.Index)
            {
                DCModel.In.AktuellesTagebuch.traeume = DCModel.In.AktuellesTagebuch.traeume.OrderBy(a => a.Wortmenge).ToList();
            }
            else if (e.Column == chTraumlevel.Index)
            {
                DCModel.In.AktuellesTagebuch.traeume = DCModel.In.AktuellesTagebuch.traeume.OrderBy(a => a.Traumlevel).ToList();
            }

            Aktualisieren();
        }

        private void txt_Suche_TextChanged(object sender, EventArgs e)
        {
            
        }

        private void cbFavoriten_CheckedChanged(object sender, EventArgs e)
        {
            Aktualisieren();
        }

        private void but_SucheLoeschen_Click(object sender, EventArgs e)
        {
            // Only the text box is cleared; the rows keep the old filter until Aktualisieren runs
            // again.
            txt_Suche.Text = "";
        }

        public void TraumLoeschen()
        {
            // Starting at No means that with no selection nothing is asked and nothing is removed.
            DialogResult dr = DialogResult.No;
            if (lvTraumliste.SelectedItems.Count == 1)
            {
                dr = MessageBox.Show("Bist du sicher, dass du diesen Traum löschen willst? Dies kann nicht rückgängig gemacht werden!", "Achtung", MessageBoxButtons.YesNo);
            }
            else if (lvTraumliste.SelectedItems.Count > 1)
            {
                dr = MessageBox.Show("Bist du sicher, dass du diese Träume löschen willst? Dies kann nicht rückgängig gemacht werden!", "Achtung", MessageBoxButtons.YesNo);
            }

            if (dr == DialogResult.Yes)
            {
                // Only the model list changes inside the loop, so the view's selection stays
                // stable while it is read; the rows are rebuilt afterwards.
                for (int i = 0; i < lvTraumliste.SelectedItems.Count; i++)
                {
                    DCModel.In.AktuellesTagebuch.traeume.Remove((Traum)lvTraumliste.SelectedItems[i].Tag);
                }
                // Handlers of Geaendert run before the rows are rebuilt.
                DCModel.In.SetzeZuGeaendert();
                Aktualisieren();
            }
        }

        private void lvTraumliste_ColumnWidthChanging(object sender, ColumnWidthChangingEventArgs e)
        {
            if (e.ColumnIndex == chBewertung.Index)
            {
                // The rating column can't be dragged narrower than 100 pixels: such a resize is
                // cancelled and the column keeps its width.
                if (e.NewWidth < 100)
                {
                    e.NewWidth = 100;
                    e.Cancel = true;
                }
            }
        }

        private void label1_Click(object sender, EventArgs e)
        {

        }

        private void but_search_Click(object sender, EventArgs e)
        {
            Aktualisieren();
        }

        private void txt_Suche_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter runs the search, and marking the key handled keeps the text box from
            // processing it further.
            if (e.KeyChar == (char)Keys.Return)
            {
                Aktualisieren();
                e.Handled = true;
            }
        }

        private void lvTraumliste_MouseMove(object sender, MouseEventArgs e)
        {
            // Cursor.Position is in screen coordinates, while the hit test below uses e.Location,
            // which is relative to the list view.
            if (!letzteMausposition.Equals(Cursor.Position))
            {
                letzteMausposition = Cursor.Position;
                
                ListViewItem c_li = lvTraumliste.GetItemAt(e.Location.X, e.Location.Y);
                if (c_li != null)
                {
                    Traum t = (Traum)c_li.Tag;
                    if (t != null)
                    {
                        // Takes the first 100 characters of the plain text, or all of it when
                        // shorter; a 40-character text is shown whole.
                        String tooltip = t.traumTextNonRTF.Substring(0, (t.traumTextNonRTF.Length >= 100 ? 100 : t.traumTextNonRTF.Length));
                        // A dream with empty text sets no tooltip, so the text from the previous
                        // row stays on the list view.
                        if(tooltip != "")
                        {
                            // One tooltip serves every row; its text is replaced.
                            if (vorschau == null) vorschau = new ToolTip();
                            // The preview appears after 800 ms, and ShowAlways shows it even when
                            // the form is not active.
                            vorschau.InitialDelay = 800;
                            vorschau.UseAnimation = true;
                            vorschau.ShowAlways = true;
                            vorschau.IsBalloon = false;
                            vorschau.SetToolTip(c_li.ListView, tooltip);
                        }
                    }
                }
            }
        }

        private void lvTraumliste_ItemMouseHover(object sender, ListViewItemMouseHoverEventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Auto generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.txt_Suche = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cbFavoriten = new System.Windows.Forms.CheckBox();
            this.but_SucheLoeschen = new System.Windows.Forms.Button();
            this.l_infolabel = new System.Windows.Forms.Label();
            this.but_search = new System.Windows.Forms.Button();
            this.cb_si_titel = new System.Windows.Forms.CheckBox();
            this.cb_si_traumtext = new System.Windows.Forms.CheckBox();
            this.cb_si_notizen = new System.Windows.Forms.CheckBox();
            this.cb_si_objekte = new System.Windows.Forms.CheckBox();
            this.label_suchenin = new System.Windows.Forms.Label();
            this.lvTraumliste = new CatchYourDream.ImageListView(this.components);
            this.chTitel = new System.Windows.Forms.ColumnHeader();
            this.chTyp = new System.Windows.Forms.ColumnHeader();
            this.chForm = new System.Windows.Forms.ColumnHeader();
            this.chBewertung = new System.Windows.Forms.ColumnHeader();
            this.chDatum = new System.Windows.Forms.ColumnHeader();
            this.chWoerter = new System.Windows.Forms.ColumnHeader();
            this.chSchlafzeit = new System.Windows.Forms.ColumnHeader();
            this.chFavorit = new System.Windows.Forms.ColumnHeader();
            this.chTraumlevel = new System.Windows.Forms.ColumnHeader();
            this.SuspendLayout();
            // 
            // txt_Suche
            // 
            this.txt_Suche.AcceptsReturn = true;
            this.txt_Suche.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_Suche.Location = new System.Drawing.Point(257, 3);
            this.txt_Suche.Name = "txt_Suche";
            this.txt_Suche.Size = new System.Drawing.Size(338, 20);
            this.txt_Suche.TabIndex = 1;
            this.txt_Suche.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_Suche_KeyPress);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(213, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(38, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Suche";
            this.label1.Click += new System.EventHandler(this.label1_Click);
            // 
            // cbFavoriten
            // 
            this.cbFavoriten.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbFavoriten.AutoSize = true;
            this.cbFavoriten.Location = new System.Drawing.Point(257, 29);
            this.cbFavoriten.Name = "cbFavoriten";
            this.cbFavoriten.Size = new System.Drawing.Size(90, 17);
            this.cbFavoriten.TabIndex = 3;
            this.cbFavoriten.Text = "Nur Favoriten";
            this.cbFavoriten.UseVisualStyleBackColor = true;
            this.cbFavoriten.CheckedChanged += new System.EventHandler(this.cbFavoriten_CheckedChanged);
            // 
            // but_SucheLoeschen
            // 
            this.but_SucheLoeschen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.but_SucheLoeschen.Location = new System.Drawing.Point(693, 2);
            this.but_SucheLoeschen.Name = "but_SucheLoeschen";
            this.but_SucheLoeschen.Size = new System.Drawing.Size(19, 21);
            this.but_SucheLoeschen.TabIndex = 4;
            this.but_SucheLoeschen.Text = "X";
            this.but_SucheLoeschen.UseVisualStyleBackColor = true;
            this.but_SucheLoeschen.Click += new System.EventHandler(this.but_SucheLoeschen_Click);
            // 
            // l_infolabel
            // 
            this.l_infolabel.AutoSize = true;
            this.l_infolabel.Location = new System.Drawing.Point(8, 7);
            this.l_infolabel.Name = "l_infolabel";
            this.l_infolabel.Size = new System.Drawing.Size(0, 13);
            this.l_infolabel.TabIndex = 5;
            // 
            // but_search
            // 
            this.but_search.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.but_search.Location = new System.Drawing.Point(601, 2);
            this.but_search.Name = "but_search";
            this.but_search.Size = new System.Drawing.Size(86, 21);
            this.but_search.TabIndex = 4;
            this.but_search.Text = "Suchen";
            this.but_search.UseVisualStyleBackColor = true;
            this.but_search.Click += new System.EventHandler(this.but_search_Click);
            // 
            // cb_si_titel
            // 
            this.cb_si_titel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cb_si_titel.AutoSize = true;
            this.cb_si_titel.Checked = true;
            this.cb_si_titel.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cb_si_titel.Location = new System.Drawing.Point(414, 29);
            this.cb_si_titel.Name = "cb_si_titel";
            this.cb_si_titel.Size = new System.Drawing.Size(46, 17);
            this.cb_si_titel.TabIndex = 3;
            this.cb_si_titel.Text = "Titel";
            this.cb_si_titel.UseVisualStyleBackColor = true;
            // 
            // cb_si_traumtext
            // 
            this.cb_si_traumtext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cb_si_traumtext.AutoSize = true;
            this.cb_si_traumtext.Checked = true;
            this.cb_si_traumtext.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cb_si_traumtext.Location = new System.Drawing.Point(466, 29);
            this.cb_si_traumtext.Name = "cb_si_traumtext";
            this.cb_si_traumtext.Size = new System.Drawing.Size(56, 17);
            this.cb_si_traumtext.TabIndex = 3;
            this.cb_si_traumtext.Text = "Traum";
            this.cb_si_traumtext.UseVisualStyleBackColor = true;
            // 
            // cb_si_notizen
            // 
            this.cb_si_notizen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cb_si_notizen.AutoSize = true;
            this.cb_si_notizen.Location = new System.Drawing.Point(528, 29);
            this.cb_si_notizen.Name = "cb_si_notizen";
            this.cb_si_notizen.Size = new System.Drawing.Size(62, 17);
            this.cb_si_notizen.TabIndex = 3;
            this.cb_si_notizen.Text = "Notizen";
            this.cb_si_notizen.UseVisualStyleBackColor = true;
            // 
            // cb_si_objekte
            // 
            this.cb_si_objekte.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cb_si_objekte.AutoSize = true;
            this.cb_si_objekte.Location = new System.Drawing.Point(596, 29);
            this.cb_si_objekte.Name = "cb_si_objekte";
            this.cb_si_objekte.Size = new System.Drawing.Size(91, 17);
            this.cb_si_objekte.TabIndex = 3;
            this.cb_si_objekte.Text = "Traumobjekte";
            this.cb_si_objekte.UseVisualStyleBackColor = true;
            // 
            // label_suchenin
            // 
            this.label_suchenin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_suchenin.AutoSize = true;
            this.label_suchenin.Location = new System.Drawing.Point(353, 30);
            this.label_suchenin.Name = "label_suchenin";
            this.label_suchenin.Size = new System.Drawing.Size(55, 13);
            this.label_suchenin.TabIndex = 2;
            this.label_suchenin.Text = "Suchen in";
            // 
            // lvTraumliste
            // 
            this.lvTraumliste.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lvTraumliste.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chTitel,
            this.chTyp,
            this.chForm,
            this.chBewertung,
            this.chDatum,
            this.chWoerter,
            this.chSchlafzeit,
            this.chFavorit,
            this.chTraumlevel});
            this.lvTraumliste.FullRowSelect = true;
            this.lvTraumliste.LabelWrap = false;
            this.lvTraumliste.Location = new System.Drawing.Point(3, 52);
            this.lvTraumliste.Name = "lvTraumliste";
            this.lvTraumliste.OwnerDraw = true;
            this.lvTraumliste.Size = new System.Drawing.Size(709, 410);
            this.lvTraumliste.TabIndex = 0;
            this.lvTraumliste.UseCompatibleStateImageBehavior = false;
            this.lvTraumliste.View = System.Windows.Forms.View.Details;
            this.lvTraumliste.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lvTraumliste_ColumnClick);
            this.lvTraumliste.ColumnWidthChanging += new System.Windows.Forms.ColumnWidthChangingEventHandler(this.lvTraumliste_ColumnWidthChanging);
            this.lvTraumliste.DoubleClick += new System.EventHandler(this.lvTraumliste_DoubleClick);
            this.lvTraumliste.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lvTraumliste_MouseMove);
            // 
            // chTitel
            // 
            this.chTitel.Text = "Titel";
            this.chTitel.Width = 141;
            // 
            // chTyp
            // 
            this.chTyp.Text = "Typ";
            this.chTyp.Width = 77;
            // 
            // chForm
            // 
            this.chForm.Text = "Luzidform";
            this.chForm.Width = 100;
            // 
            // chBewertung
            // 
            this.chBewertung.Text = "Bewertung";
            this.chBewertung.Width = 108;
            // 
            // chDatum
            // 
            this.chDatum.Text = "Datum";
            this.chDatum.Width = 88;
            // 
            // chWoerter
            // 
            this.chWoerter.Text = "Wörter";
            this.chWoerter.Width = 69;
            // 
            // chSchlafzeit
            // 
            this.chSchlafzeit.Text = "Schlafzeit";
            this.chSchlafzeit.Width = 87;
            // 
            // chFavorit
            // 
            this.chFavorit.Text = "Favorit?";
            this.chFavorit.Width = 52;
            // 
            // chTraumlevel
            // 
            this.chTraumlevel.Text = "Traumlevel";
            this.chTraumlevel.Width = 78;
            // 
            // Panel_Traumliste
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.l_infolabel);
            this.Controls.Add(this.but_search);
            this.Controls.Add(this.but_SucheLoeschen);
            this.Controls.Add(this.cb_si_objekte);
            this.Controls.Add(this.cb_si_notizen);
            this.Controls.Add(this.cb_si_traumtext);
            this.Controls.Add(this.cb_si_titel);
            this.Controls.Add(this.cbFavoriten);
            this.Controls.Add(this.label_suchenin);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txt_Suche);
            this.Controls.Add(this.lvTraumliste);
            this.Name = "Panel_Traumliste";
            this.Size = new System.Drawing.Size(715, 465);
            this.Load += new System.EventHandler(this.Panel_Traumliste_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.ComponentModel.IContainer components = null;
        private ImageListView lvTraumliste;
        private System.Windows.Forms.TextBox txt_Suche;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox cbFavoriten;
        private System.Windows.Forms.Button but_SucheLoeschen;
        private System.Windows.Forms.ColumnHeader chTitel;
        private System.Windows.Forms.ColumnHeader chTyp;
        private System.Windows.Forms.ColumnHeader chForm;
        private System.Windows.Forms.ColumnHeader chBewertung;
        private System.Windows.Forms.ColumnHeader chDatum;
        private System.Windows.Forms.ColumnHeader chWoerter;
        private System.Windows.Forms.ColumnHeader chSchlafzeit;
        private System.Windows.Forms.ColumnHeader chFavorit;
        private System.Windows.Forms.ColumnHeader chTraumlevel;
        private System.Windows.Forms.Label l_infolabel;
        private System.Windows.Forms.Button but_search;
        private System.Windows.Forms.CheckBox cb_si_titel;
        private System.Windows.Forms.CheckBox cb_si_traumtext;
        private System.Windows.Forms.CheckBox cb_si_notizen;
        private System.Windows.Forms.CheckBox cb_si_objekte;
        private System.Windows.Forms.Label label_suchenin;

    }
}
