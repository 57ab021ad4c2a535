/*
 * Binds one Traum object to the editor's controls and writes each user edit straight back into
 * that object, flagging the open diary as changed through DCModel.In.SetzeZuGeaendert. TraumSetzen
 * stores the object, and Befuellen copies its fields into the controls while isFilling is set, so
 * the change handlers that fire during loading neither write back nor flag a change. The three
 * date pickers keep the sleep and wake times tied to the night that ends on the dream date. The
 * tree lists the diary's global categories and entries and ticks those linked to this dream. The
 * score labels are re-read from the dream after most edits.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace CatchYourDream
{
    public partial class Panel_Traumeditor : UserControl
    {
        /// <summary>
        /// The dream being edited. It stays null until TraumSetzen runs, and every handler that
        /// writes to the model dereferences it, so TraumSetzen must be called before the user can
        /// change anything.
        /// </summary>
        private Traum traum;
        /// <summary>
        /// True while controls are filled from code, either in Befuellen or while the date handlers
        /// move the pickers themselves. Handlers test it to skip writing back to the model and to
        /// skip SetzeZuGeaendert.
        /// </summary>
        private bool isFilling;

        public Panel_Traumeditor()
        {
            InitializeComponent();
            // Init must run after InitializeComponent, because it binds toolbars and fills combo
            // boxes that exist only once the designer code has created them.
            Init();
        }

        /// <summary>
        /// Keeps both sleep times on the night that ends on the dream date. When the user picks a
        /// new date, each time keeps its clock time and moves to either the new date or the day
        /// before, depending on where it sat relative to the old date. Example: old date the 10th,
        /// sleep on the 9th at 23:00, wake on the 10th at 07:00. Picking the 15th gives sleep on
        /// the 14th at 23:00 and wake on the 15th at 07:00.
        /// </summary>
        private void dtp_TraumDatum_ValueChanged(object sender, EventArgs e)
        {
            // Weekday names come from a fixed de-DE culture, so a Thursday gives "Nacht von
            // Mittwoch auf Donnerstag" whatever the system culture is.
            label_vonauf.Text = "Nacht von " + dtp_TraumDatum.Value.AddDays(-1).ToString("dddd", new CultureInfo("de-DE")) + " auf " + dtp_TraumDatum.Value.ToString("dddd", new CultureInfo("de-DE"));
                        
            // Skipped while loading, because the model already holds consistent values then.
            if (!isFilling)
            {
                //wenn traumdatum und einschlafzeitpunkt gleich sind, sind sie am gleichen tag, insofern wir die zeit am selben datum setzen
                if (traum.einschlafZeitpunkt.Date == traum.traumdatum)
                {
                    traum.einschlafZeitpunkt = dtp_TraumDatum.Value.Date + traum.einschlafZeitpunkt.TimeOfDay;
                    DCModel.In.SetzeZuGeaendert();
                }
                else
                {
                    // A time that is not on the old dream date is taken to lie on the evening
                    // before, so it moves to the day before the new date.
                    traum.einschlafZeitpunkt = dtp_TraumDatum.Value.AddDays(-1).Date + traum.einschlafZeitpunkt.TimeOfDay;
                    DCModel.In.SetzeZuGeaendert();
                }

                //wenn traumdatum und aufwachzeitpunkt gleich sind, sind sie am gleichen tag, insofern wir die zeit am selben datum setzen
                if (traum.aufwachZeitpunkt.Date == traum.traumdatum)
                {
                    traum.aufwachZeitpunkt = dtp_TraumDatum.Value.Date + traum.aufwachZeitpunkt.TimeOfDay;
                    DCModel.In.SetzeZuGeaendert();
                }
                else
                {
                    traum.aufwachZeitpunkt = dtp_TraumDatum.Value.AddDays(-1).Date + traum.aufwachZeitpunkt.TimeOfDay;
                    DCModel.In.SetzeZuGeaendert();
                }

                // The new date is stored only after both comparisons above, which must still see
                // the old date.
                traum.traumdatum = dtp_TraumDatum.Value.Date;
            }
                        
            // The ranges are opened to the full picker span before any value is set. A
            // DateTimePicker throws when Value falls outside MinDate..MaxDate, and the old range
            // still belongs to the previous date.
            dtpVon.MinDate = DateTimePicker.MinimumDateTime;
            dtpVon.MaxDate = DateTimePicker.MaximumDateTime;
            dtpBis.MinDate = DateTimePicker.MinimumDateTime;
            dtpBis.MaxDate = DateTimePicker.MaximumDateTime;

            if (!isFilling)
            {
                // This span is negative: sleep 23:00 and wake 07:00 give -8 h. Adding it to the
                // moved wake time puts the sleep time back 8 hours earlier.
                TimeSpan timeDifference = dtpVon.Value - dtpBis.Value;
                // Only the wake picker decides; if it already lies on the new date, both pickers
                // stay as they are. isFilling around the two sets keeps the picker handlers from
                // writing to the model, which this handler has already updated.
                if (dtpBis.Value.Date != dtp_TraumDatum.Value.Date)
                {
                    isFilling = true;
                    dtpBis.Value = dtp_TraumDatum.Value.Date + dtpBis.Value.TimeOfDay;
                    dtpVon.Value = dtpBis.Value.Add(timeDifference);
                    isFilling = false;
                }
            }
            else
            {
                // While loading, the pickers simply take the model's times, which the wide range
                // above admits.
                dtpVon.Value = traum.einschlafZeitpunkt;
                dtpBis.Value = traum.aufwachZeitpunkt;
            }

            // The final window runs from 00:01 on the day before to 23:59 on the dream date. For
            // the 15th that is the 14th at 00:01 to the 15th at 23:59, and both pickers share it.
            dtpVon.MinDate = dtp_TraumDatum.Value.Date.AddDays(-1).AddMinutes(1);
            dtpVon.MaxDate = dtp_TraumDatum.Value.Date.AddDays(1).AddMinutes(-1);
            dtpBis.MinDate = dtpVon.MinDate;
            dtpBis.MaxDate = dtpVon.MaxDate;
        }

        /// <summary>
        /// Clears isFilling and sizes the panel to its parent when the control loads, so Parent
        /// must already be set at that point.
        /// </summary>
        private void Panel_Traumeditor_Load(object sender, EventArgs e)
        {
            isFilling = false;
            Size = Parent.Size;
        }
        
        private void Init()
        {
            // Each formatting toolbar is tied to its own rich text box: one to the dream text, the
            // other to the notes.
            rtftoolbar_traum.SetzeTextbox(rtxt_TraumText);
            rtftoolbar_notizen.SetzeTextbox(rtxt_Notizen);

            // NodeSorter sets the tree order, both for the rebuild in EntitaetenSetzen and for the
            // sort button.
            tvEntitaeten.TreeViewNodeSorter = new NodeSorter();
            
            // Each combo lists its enum's values in the order Enum.GetValues returns them, which
            // is the order of their underlying values.
            FillCombo<LHGeraeusche>(cbGeraeusche);
            FillCombo<LHFarben>(cbFarben);
            FillCombo<LHVisuelles>(cbVisuelles);
            FillCombo<LHLicht>(cbLicht);
            FillCombo<LHBeruehrungen>(cbBeruehrungen);
            FillCombo<LHGeschmack>(cbGeschmack);
            FillCombo<LHAussergewoehnliches>(cbAussergewoehnliches);

            FillCombo<Abrufbarkeit>(cbAbrufbarkeit);
            FillCombo<SPAufgewacht>(cbAufgewacht);
            FillCombo<SPEingeschlafen>(cbZeitZumEinschlafen);
            FillCombo<SPQualitaet>(cbQualitaet);
            FillCombo<SPAufmerkNachAufwachen>(cbAufmerksamkeitNachAufwachen);
            FillCombo<SPAufmerksamUeberTag>(cbAufmerksamkeitAmTag);

            FillCombo<TraumTyp>(cbTraumTyp);
            FillCombo<LuzidTraumForm>(cbTraumForm);
        }

        /// <summary>
        /// Clears the list first, so a repeated call does not double it. Each item carries the text
        /// from DescX.GetDesc for display and the enum value itself as its tag. The
        /// SelectedIndexChanged handlers cast that tag back to the enum.
        /// </summary>
        private void FillCombo<T>(ComboBox cb)
        {
            cb.Items.Clear();
            foreach (T item in Enum.GetValues(typeof(T)))
            {
                cb.Items.Add(new ComboBoxHelperItem(DescX.GetDesc<T>(item), item));
            }
        }

        /// <summary>
        /// Shows four values computed by the Traum object. The labels are only as current as the
        /// last call, so each handler that changes a field calls this afterwards.
        /// </summary>
        private void PunkteAktualisieren()
        {
            labelTraumlevel.Text = "Traumlevel: " + traum.Traumlevel;
            labelErinnerungspunkte.Text = "Erinnerungspunkte: " + traum.Erinnerungspunkte;
            labelSchlafpunkte.Text = "Schlafpunkte: " + traum.Schlafpunkte;
            labelTraumpunkte.Text = "Traumpunkte: " + traum.Traumpunkte;
        }

        /// <summary>
        /// Public entry point. It keeps the reference, not a copy, so every later edit changes the
        /// caller's object directly, and then fills the controls.
        /// </summary>
        public void TraumSetzen(Traum traum)
        {
            this.traum = traum;
            Befuellen();
        }

        private void Befuellen()
        {
            // Every control assignment below fires its change handler. With isFilling set, those
            // handlers only refresh the display.
            isFilling = true;

            txt_TraumTitel.Text = traum.traumTitel;
            // The date is set before the times, so its handler, running in the loading branch,
            // copies the model's times into the pickers and sets their allowed window.
            dtp_TraumDatum.Value = traum.traumdatum;

            // The tree needs traum to be set already, because it ticks the entries this dream
            // links to.
            EntitaetenSetzen();
            
            // A stored value with no matching item leaves that combo's selection as it was.
            WaehleComboboxItem<TraumTyp>(cbTraumTyp, traum.traumTyp);
            WaehleComboboxItem<LuzidTraumForm>(cbTraumForm, traum.traumForm);
            WaehleComboboxItem<LHGeraeusche>(cbGeraeusche, traum.lhGeraeusche);
            WaehleComboboxItem<LHFarben>(cbFarben, traum.lhFarben);
            WaehleComboboxItem<LHVisuelles>(cbVisuelles, traum.lhVisuelles);
            WaehleComboboxItem<LHLicht>(cbLicht, traum.lhLicht);
            WaehleComboboxItem<LHBeruehrungen>(cbBeruehrungen, traum.lhBeruehrungen);
            WaehleComboboxItem<LHGeschmack>(cbGeschmack, traum.lhGeschmack);
            WaehleComboboxItem<LHAussergewoehnliches>(cbAussergewoehnliches, traum.lhAussergewoehnliches);
            WaehleComboboxItem<Abrufbarkeit>(cbAbrufbarkeit, traum.abrufbarkeit);
            WaehleComboboxItem<SPAufgewacht>(cbAufgewacht, traum.spAufgewacht);
            WaehleComboboxItem<SPEingeschlafen>(cbZeitZumEinschlafen, traum.spEingeschlafen);
            WaehleComboboxItem<SPQualitaet>(cbQualitaet, traum.spQualitaet);
            WaehleComboboxItem<SPAufmerkNachAufwachen>(cbAufmerksamkeitNachAufwachen, traum.spAufmerkNachAufwachen);
            WaehleComboboxItem<SPAufmerksamUeberTag>(cbAufmerksamkeitAmTag, traum.spAufmerksamAmTag);

            // The times are assigned again here from the model, after the date handler has had its
            // turn.
            dtpVon.Value = traum.einschlafZeitpunkt;
            dtpBis.Value = traum.aufwachZeitpunkt;
            
            // Both texts are kept as RTF, so they go to Rtf and not to Text, which keeps the
            // formatting.
            rtxt_TraumText.Rtf = traum.TraumText;
            rtxt_Notizen.Rtf = traum.notizen;
            ch_Favorit.Checked = traum.favorit;
            // The rating list holds "0" to "10", so the index is the rating itself. A stored value
            // outside 0..10 makes SelectedIndex throw.
            cb_Bewertung.SelectedIndex = traum.bewertung;

            PunkteAktualisieren();
            txt_TraumTitel.Focus();
            // Cleared only at the end, so that handlers fired by any of the assignments above stay
            // display-only.
            isFilling = false;
        }

        /// <summary>
        /// Rebuilds the whole tree from the current diary. Each category becomes a root node whose
        /// Name and Tag come from the category. The entries below it carry their Entitaet as Tag
        /// and are ticked when this dream links to them. Rows without a Tag are the blue add rows,
        /// one at the end of each category and one more for new categories. The double-click, edit
        /// and delete handlers tell these rows apart only by their null Tag.
        /// </summary>
        private void EntitaetenSetzen()
        {
            tvEntitaeten.Nodes.Clear();
            TraumTagebuch ttb = DCModel.In.AktuellesTagebuch;
            if (ttb.kategorien == null)
            {
                // The loop below relies on ttb.Update to fill kategorien.
                ttb.Update();
            }
            for (int i = 0; i < ttb.kategorien.Count; i++)
			{
                Kategorie kat = ttb.kategorien[i];
                TreeNode tn = new TreeNode(kat.name);
                // The add and rename handlers later find the category through Parent.Name, so this
                // Name must equal the category name.
                tn.Name = kat.name;
                tn.Tag = kat;
                tvEntitaeten.Nodes.Add(tn);
                
                for (int ii = 0; ii < kat.entitaeten.Count; ii++)
                {
                    Entitaet ent = kat.entitaeten[ii];
                    TreeNode tn2 = new TreeNode(ent.name);
                    // The dream's list is created on first need, so Contains below has a list to
                    // search.
                    if (traum.entitaeten == null) traum.entitaeten = new List<Entitaet>();
                    if(traum.entitaeten.Contains(ent))
                    {
                        tn2.Checked = true;
                    }
                    else
                    {
                        // With the filter on, an entry this dream does not link to is left out
                        // entirely rather than shown unticked.
                        if (cb_onlyActiveObjects.Checked) continue;
                        tn2.Checked = false;
                    }

                    tn2.Tag = ent;
                    tn.Nodes.Add(tn2);
                }

                // An add row has no Tag. That null Tag is what marks it as an add row for the
                // other handlers.
                TreeNode tnAdd = new TreeNode(kat.name + " hinzufügen... (Doppelklick zum Erstellen)");
                tnAdd.ForeColor = System.Drawing.Color.Blue;
                tn.Nodes.Add(tnAdd);
			}
            TreeNode tnAddKat = tvEntitaeten.Nodes.Add("Kategorie hinzufügen... (Doppelklick zum Erstellen)");
            tnAddKat.ForeColor = System.Drawing.Color.Blue;

            // The tree is expanded first so that every entry is visible, and is then ordered by
            // NodeSorter.
            tvEntitaeten.ExpandAll();
            tvEntitaeten.Sort();
        }

        /// <summary>
        /// Selects the first item whose tag's text equals the value's text; for an enum both are
        /// the member name. If nothing matches, the method returns without touching the selection.
        /// </summary>
        private void WaehleComboboxItem<T>(ComboBox cb, T a)
        {
            for (int i = 0; i < cb.Items.Count; i++)
            {
                if (((ComboBoxHelperItem)cb.Items[i]).tag.ToString() == a.ToString())
                {
                    cb.SelectedIndex = i;
                    return;
                }
            }
        }

        private void txt_TraumTitel_TextChanged(object sender, EventArgs e)
        {
            if (!isFilling)
            {
                // The title is written on every keystroke.
                traum.traumTitel = txt_TraumTitel.Text;
                DCModel.In.SetzeZuGeaendert();
            }
        }
        
        /// <summary>
        /// Enforces sleep before wake. If the sleep time reaches the wake time, it is pulled to one
        /// hour before wake. If that would fall below the window's start, both are pushed to the
        /// start instead. Example, with a window starting on the 14th at 00:01: sleep set to 08:00
        /// against wake at 07:00 gives sleep at 06:00; wake at 00:30 gives wake at 01:01 and sleep
        /// at 00:01. Each such set re-enters this handler, which then finds the order correct.
        /// </summary>
        private void dtpVon_ValueChanged(object sender, EventArgs e)
        {
            if (dtpVon.Value >= dtpBis.Value)
            {
                //der einschlafzeitpunkt darf nicht größer sein als der aufwachzeitpunkt
                if (dtpBis.Value.AddHours(-1) < dtpVon.MinDate)
                {
                    dtpBis.Value = dtpVon.MinDate.AddHours(1);
                    dtpVon.Value = dtpVon.MinDate;
                }
                else
                {
                    dtpVon.Value = dtpBis.Value.AddHours(-1);
                }
            }
            if (!isFilling)
            {
                // If both times fall on the same day, that day becomes the dream date. isFilling
                // keeps the date handler from moving the times again; as when loading, it then sets
                // both pickers from the model, so the model takes both picker values first.
                if (dtpVon.Value.Date == dtpBis.Value.Date)
                {
                    traum.einschlafZeitpunkt = dtpVon.Value;
                    traum.aufwachZeitpunkt = dtpBis.Value;
                    isFilling = true;
                    dtp_TraumDatum.Value = dtpVon.Value.Date;
                    traum.traumdatum = dtp_TraumDatum.Value.Date;
                    isFilling = false;
                }

                // Whenever not filling, the sleep time reaches the model here; the same-day branch
                // above has also stored the wake time and the date.
                traum.einschlafZeitpunkt = dtpVon.Value;
                DCModel.In.SetzeZuGeaendert();
            }

            //zeigt die geschlafene zeit an
            label_Schlafdauer.Text = (dtpBis.Value - dtpVon.Value).TotalHours.ToString("F") + " Stunden geschlafen";
        }

        /// <summary>
        /// Applies the same ordering rule as the sleep picker, but when the wake time changes. Both
        /// handlers measure against the window stored on dtpVon, and the wake time then goes to the
        /// model.
        /// </summary>
        private void dtpBis_ValueChanged(object sender, EventArgs e)
        {
            if (dtpVon.Value >= dtpBis.Value)
            {
                //der einschlafzeitpunkt darf nicht größer sein als der aufwachzeitpunkt
                if (dtpBis.Value.AddHours(-1) < dtpVon.MinDate)
                {
                    dtpBis.Value = dtpVon.MinDate.AddHours(1);
                    dtpVon.Value = dtpVon.MinDate;
                }
                else
                {
                    dtpVon.Value = dtpBis.Value.AddHours(-1);
                }
            }

            if (!isFilling)
            {
                if (dtpVon.Value.Date == dtpBis.Value.Date)
                {
                    traum.einschlafZeitpunkt = dtpVon.Value;
                    traum.aufwachZeitpunkt = dtpBis.Value;
                    isFilling = true;
                    dtp_TraumDatum.Value = dtpVon.Value.Date;
                    traum.traumdatum = dtp_TraumDatum.Value.Date;
                    isFilling = false;
                }

                // Written after the same-day branch, so the model ends with the wake time the
                // picker holds after any clamping.
                traum.aufwachZeitpunkt = dtpBis.Value;
                DCModel.In.SetzeZuGeaendert();
            }
            
            //zeigt die geschlafene zeit an
            label_Schlafdauer.Text = (dtpBis.Value - dtpVon.Value).TotalHours.ToString("F") + " Stunden geschlafen";
        }

        /// <summary>
        /// Each hover handler writes an explanation of its field into the read-only box below the
        /// groups. The text stays there until another field is hovered.
        /// </summary>
        private void cbGeraeusche_MouseHover(object sender, EventArgs e)
        {
            rtxtLebhaftigkeitBeschreibung.Text = "Geräusche:\nHabe ich Musik, Geräusche, Stimmen oder Ähnliches gehört?\n\n\nKeine: Ich habe keine Geräusche gehört oder wahrgenommen.\n\nUngenau: Ich kann mich erinnern, Geräusche gehört zu haben.\n\nExakt: Ich habe Geräusche gehört und meine Errinnerung daran ist sehr deutlich.";
        }

        private void cbFarben_MouseHover(object sender, EventArgs e)
        {
            rtxtLebhaftigkeitBeschreibung.Text = "Farben:\nWar mein Traum farbig?\n\n\nKeine: Ich habe keine Farben gesehen. Mein Traum war in schwarz-weiß.\n\nUngenau: Mein Traum war farbig. Ich kann mich nur noch den Namen oder die symbolische Bedeutung der Farbe aber nicht an den tatsächlichen visuellen Eindruck erinnern.\n\nExakt: Mein Traum war farbig. Ich kann die Farben immernoch in meiner Erinnerung sehen.";
        }

        private void cbVisuelles_MouseHover(object sender, EventArgs e)
        {
            rtxtLebhaftigkeitBeschreibung.Text = "Visuelle Eindrücke:\nWie detailliert ist meine Erinnerung im Bezug auf Visuelle Eindrücke? (Dinge die ich gesehen habe)\n\n\nKeine: Ich kann mich an keine Visuellen Eindrücke erinnern oder alles was ich sehe ist Dunkelheit.\n\nUngenau: Ich kann mich nur noch an einzelne, undetaillierte Teile erinnern.\n\nExakt: Ich kann mich an die meisten oder alle Visuellen Eindrücke erinnern und könnte diese beschreiben als ob ich ein Foto beschreiben würde.";
        }

        private void cbLicht_MouseHover(object sender, EventArgs e)
        {
            rtxtLebhaftigkeitBeschreibung.Text = "Licht und Materialien:\nWie detailliert kann ich mich an die Beschaffenheit von Materialien und die Auswirkungen des Lichts erinnern? (Beleuchtung, Reflexionen, Spiegelungen, Lichter, Lichteffekte, Rauheit von Steinen und Holz etc.)\n\n\nKeine: Ich kann mich nicht an die Beleuchtung und die anderen Lichteffekte des Traums erinnern.\n\nUngenau: Ich kann mich nur noch an einzelne, undetaillierte Teile erinnern.\n\nExakt: Ich kann immernoch \"sehen\" wie das Licht mit den Materialien und dem Ort des Traums interagiert.";
        }

        private void cbBeruehrungen_MouseHover(object sender, EventArgs e)
        {
            rtxtLebhaftigkeitBeschreibung.Text = "Berührungen:\nWie genau kann ich mich an Berührungen erinnern? (zB. Über die Haut streichender Wind, Wasser an den Füßen, Kleidung auf der Haut etc.)\n\n\nKeine: Ich habe keine Erinnerung an Berührungen jeglicher Art.\n\nUngenau: Ich kann mich erinnern, dass ich Berührungen gespürt habe.\n\nExakt: Ich kann mich sehr genau erinnern, dass ich Berührungen gespürt habe und weiß genau was und wo mich etwas berührt hat. Ich kann mir das tatsächliche Gefühl in mein Gedächtnis rufen.";
        }

        private void cbGeschmack_MouseHover(object sender, EventArgs e)
        {
            rtxtLebhaftigkeitBeschreibung.Text = "Geschmack und Geruch:\nKann ich mich an Geschmäcker oder Gerüche erinnern und wie detailliert ist meine Erinnerung?\n\n\nKeine: Ich kann mich nicht erinnern etwas geschmeckt oder gerochen zu haben.\n\nUngenau: Ich kann mich erinnern, dass ich etwas geschmeckt oder gerochen habe.\n\nExakt: Ich kann mich sehr genau erinnern, dass ich etwas geschmeckt oder gerochen habe. Ich kann mit den tatsächlichen Geruch oder Geschmack in mein Gedächtnis rufen.";
        }

        private void cbAussergewoehnliches_MouseHover(object sender, EventArgs e)
        {
            rtxtLebhaftigkeitBeschreibung.Text = "Aussergewöhnliches:\nIst in meinem Traum etwas wirklich Außergewöhnliches passiert? Etwas über das ich mich selbst gewundert habe?\n\n\nNichts: In meinem Traum ist nichts Außergewöhnliches passiert\n\nWenig: Ja in meinem Traum ist etwas Außergewöhnliches passiert aber beschäftigt mich nicht sehr.\n\nViel: Ja in meinem Traum ist etwas sehr Außergewöhnliches passiert und es beschäftigt mich sehr.";
        }

        private void cbAbrufbarkeit_MouseHover(object sender, EventArgs e)
        {
            // The retrieval help lists six levels, matching the items that FillCombo adds for
            // Abrufbarkeit when the enum has that many members.
            rtxtLebhaftigkeitBeschreibung.Text = "Abrufbarkeit:\nIn wie weit kann ich mich an den Traum erinnern?\n\n\nTräumen an sich: Ich weiß, dass ich geträumt habe aber ich weiß nicht was der Inhalt des Traums war.\n\nFragmente: Ich kann mich nur noch an Bruchstücke des Traums erinnern aber im Großen und Ganzen weiß ich nicht worum es in dem Traum ging.\n\nThema: Ich kann mich noch an Bruchstücke erinnern und weiß welches Thema der Traum hatte aber kann mich nicht an einen zeitlichen Ablauf erinnern. (zB. Ich habe gegessen, Ich bin Fahrrad gefahren etc.)\n\nAblauf: Ich kann mich an einen Zeitlichen Ablauf erinnern\n\nAusbaufähig: Ich kann mich an die meisten Teile des Traums erinnern aber es gibt große Lücken an die ich mich nicht erinnere.\n\nKomplett: Ich kann mich an alle Teile meines Traums erinnern und wiedergeben.";
        }

        private void cbAufgewacht_MouseHover(object sender, EventArgs e)
        {
            rtxtLebhaftigkeitBeschreibung.Text = "Aufgewacht:\nWie bin ich aufgewacht?";
        }

        private void cbZeitZumEinschlafen_MouseHover(object sender, EventArgs e)
        {
            rtxtLebhaftigkeitBeschreibung.Text = "Zeit zum Einschlafen:\nWie lange habe ich gebraucht um einzuschlafen?";
        }

        private void cbQualitaet_MouseHover(object sender, EventArgs e)
        {
            rtxtLebhaftigkeitBeschreibung.Text = "Qualität des Schlafes:\nWie habe ich geschlafen?";
        }

        private void cbAufmerksamkeitNachAufwachen_MouseHover(object sender, EventArgs e)
        {
            rtxtLebhaftigkeitBeschreibung.Text = "Aufmerksamkeit direkt nach dem Aufwachen:\nWie Aufmerksam war ich direkt nach dem Aufwachen? War ich eher müde oder munter?";
        }

        private void cbAufmerksamkeitAmTag_MouseHover(object sender, EventArgs e)
        {
            rtxtLebhaftigkeitBeschreibung.Text = "Aufmerksamkeit am Tag nach dem Traum:\nWie Aufmerksam war ich am Tag nach dem Traum? War ich eher müde oder munter?";
        }

        private void ch_Favorit_CheckedChanged(object sender, EventArgs e)
        {
            if (!isFilling)
            {
                // Favorite changes count as edits, so the diary is flagged as changed.
                traum.favorit = ch_Favorit.Checked;
                DCModel.In.SetzeZuGeaendert();
            }
        }
        
        private void rtxt_TraumText_TextChanged(object sender, EventArgs e)
        {
            if (!isFilling)
            {
                // The RTF, formatting included, is stored, and the scores are refreshed after
                // every text change.
                traum.TraumText = rtxt_TraumText.Rtf;
                DCModel.In.SetzeZuGeaendert();
                PunkteAktualisieren();
            }
        }

        private void rtxt_Notizen_TextChanged(object sender, EventArgs e)
        {
            if (!isFilling)
            {
                // Notes are stored as RTF as well, but they do not refresh the scores.
                traum.notizen = rtxt_Notizen.Rtf;
                DCModel.In.SetzeZuGeaendert();
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            if (rtxt_Notizen.SelectedRtf.Length > 0)
            {
                // XOR flips only the bold bit and keeps the other styles of the selection. The new
                // font is built from the selection's first font; a selection of several fonts has
                // no SelectionFont, so then the first character's font is taken.
                Font font = rtxt_Notizen.SelectionFont;
                if (font == null)
                {
                    int start = rtxt_Notizen.SelectionStart, laenge = rtxt_Notizen.SelectionLength;
                    rtxt_Notizen.Select(start, 1);
                    font = rtxt_Notizen.SelectionFont;
                    rtxt_Notizen.Select(start, laenge);
                }
                rtxt_Notizen.SelectionFont = new Font(font, font.Style ^ FontStyle.Bold);
                traum.notizen = rtxt_Notizen.Rtf;
                DCModel.In.SetzeZuGeaendert();
            }
        }
        
        /// <summary>
        /// Index 0 disables the form choice and resets it in both the combo and the model. This
        /// part runs even while filling, so a loaded dream of that type shows the form combo
        /// locked. Setting SelectedIndex to 0 fires cbTraumForm's handler, which writes the first
        /// item's tag when not filling.
        /// </summary>
        private void cbTraumTyp_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbTraumTyp.SelectedIndex == 0)
            {
                cbTraumForm.Enabled = false;
                cbTraumForm.SelectedIndex = 0;
                traum.traumForm = LuzidTraumForm.NichtGesetzt;
            }
            else
            {
                cbTraumForm.Enabled = true;
            }
            if (!isFilling)
            {
                // The list position is cast straight to the enum. That matches the tag only while
                // TraumTyp's values run 0, 1, 2 and so on in list order; the other combos read the
                // tag instead.
                traum.traumTyp = (TraumTyp)cbTraumTyp.SelectedIndex;
                DCModel.In.SetzeZuGeaendert();
            }
            
            // Runs regardless of isFilling, so the labels also update while loading.
            PunkteAktualisieren();
        }
        
        private void cbAufgewacht_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!isFilling)
            {
                // The tag holds the enum value that FillCombo stored, so this cast restores the
                // chosen member.
                traum.spAufgewacht = (SPAufgewacht)((ComboBoxHelperItem)cbAufgewacht.SelectedItem).tag;
                DCModel.In.SetzeZuGeaendert();
                PunkteAktualisieren();
            }
        }

        private void cbZeitZumEinschlafen_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!isFilling)
            {
                traum.spEingeschlafen = (SPEingeschlafen)((ComboBoxHelperItem)cbZeitZumEinschlafen.SelectedItem).tag;
                DCModel.In.SetzeZuGeaendert();
                PunkteAktualisieren();
            }
        }

        private void cbQualitaet_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!isFilling)
            {
                traum.spQualitaet = (SPQualitaet)((ComboBoxHelperItem)cbQualitaet.SelectedItem).tag;
                DCModel.In.SetzeZuGeaendert();
                PunkteAktualisieren();
            }
        }

        private void cbAufmerksamkeitNachAufwachen_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!isFilling)
            {
                traum.spAufmerkNachAufwachen = (SPAufmerkNachAufwachen)((ComboBoxHelperItem)cbAufmerksamkeitNachAufwachen.SelectedItem).tag;
                DCModel.In.SetzeZuGeaendert();
                PunkteAktualisieren();
            }
        }

        private void cbAufmerksamkeitAmTag_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!isFilling)
            {
                traum.spAufmerksamAmTag = (SPAufmerksamUeberTag)((ComboBoxHelperItem)cbAufmerksamkeitAmTag.SelectedItem).tag;
                DCModel.In.SetzeZuGeaendert();
                PunkteAktualisieren();
            }
        }
        
        private void cb_Bewertung_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!isFilling)
            {
                
                // With items "0" to "10" in order, the index is stored directly as the rating.
                traum.bewertung = cb_Bewertung.SelectedIndex;
                DCModel.In.SetzeZuGeaendert();
                PunkteAktualisieren();
            }
        }

        private void cbTraumForm_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!isFilling)
            {
                // Also reached when cbTraumTyp resets this combo to index 0; that path stores the
                // first item's tag here.
                traum.traumForm = (LuzidTraumForm)((ComboBoxHelperItem)cbTraumForm.SelectedItem).tag;
                DCModel.In.SetzeZuGeaendert();
                PunkteAktualisieren();
            }
        }

        private void cbGeraeusche_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!isFilling)
            {
                // The sensory combos each set one field and then refresh the scores, like the
                // sleep combos above.
                traum.lhGeraeusche = (LHGeraeusche)((ComboBoxHelperItem)cbGeraeusche.SelectedItem).tag;
                DCModel.In.SetzeZuGeaendert();
                PunkteAktualisieren();
            }
        }

        private void cbFarben_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!isFilling)
            {
                traum.lhFarben = (LHFarben)((ComboBoxHelperItem)cbFarben.SelectedItem).tag;
                DCModel.In.SetzeZuGeaendert();
                PunkteAktualisieren();
            }
        }

        private void cbVisuelles_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!isFilling)
            {
                traum.lhVisuelles = (LHVisuelles)((ComboBoxHelperItem)cbVisuelles.SelectedItem).tag;
                DCModel.In.SetzeZuGeaendert();
                PunkteAktualisieren();
            }
        }

        private void cbLicht_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!isFilling)
            {
                traum.lhLicht = (LHLicht)((ComboBoxHelperItem)cbLicht.SelectedItem).tag;
                DCModel.In.SetzeZuGeaendert();
                PunkteAktualisieren();
            }
        }

        private void cbBeruehrungen_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!isFilling)
            {
                traum.lhBeruehrungen = (LHBeruehrungen)((ComboBoxHelperItem)cbBeruehrungen.SelectedItem).tag;
                DCModel.In.SetzeZuGeaendert();
                PunkteAktualisieren();
            }
        }

        private void cbGeschmack_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!isFilling)
            {
                traum.lhGeschmack = (LHGeschmack)((ComboBoxHelperItem)cbGeschmack.SelectedItem).tag;
                DCModel.In.SetzeZuGeaendert();
                PunkteAktualisieren();
            }
        }

        private void cbAussergewoehnliches_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!isFilling)
            {
                traum.lhAussergewoehnliches = (LHAussergewoehnliches)((ComboBoxHelperItem)cbAussergewoehnliches.SelectedItem).tag;
                DCModel.In.SetzeZuGeaendert();
                PunkteAktualisieren();
            }
        }

        private void cbAbrufbarkeit_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!isFilling)
            {
                // Retrieval is stored the same way, from the selected item's tag.
                traum.abrufbarkeit = (Abrufbarkeit)((ComboBoxHelperItem)cbAbrufbarkeit.SelectedItem).tag;
                DCModel.In.SetzeZuGeaendert();
                PunkteAktualisieren();
            }
        }

        private void tvEntitaeten_AfterSelect(object sender, TreeViewEventArgs e)
        {

        }

        /// <summary>
        /// For tagged rows, a category root does nothing, and an entry toggles its link to this
        /// dream while its tick follows the list. Untagged add rows create a new category or entry
        /// with a numbered default name and open it for renaming at once.
        /// </summary>
        private void tvEntitaeten_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            if (e.Node.Tag != null)
            {
                // Category roots carry a Kategorie tag, which cannot be cast to Entitaet, so they
                // return here.
                if (e.Node.Parent == null) return;

                Entitaet ent = (Entitaet)e.Node.Tag;
                if (traum.entitaeten.Contains(ent))
                {
                    traum.entitaeten.Remove(ent);
                }
                else
                {
                    traum.entitaeten.Add(ent);
                }
                DCModel.In.SetzeZuGeaendert();
                // The tick is set from the list after the change, so it always mirrors membership.
                e.Node.Checked = traum.entitaeten.Contains(ent);
                tvEntitaeten.SelectedNode = null;
            }
            else  //wir haben auf den letzten node geklickt, insofern eine neue eigenschaft hinzugefügt werden soll
            {
                if (e.Node.Parent == null)
                {
                    // Finds the smallest number from 1 whose name is not taken, ignoring case.
                    // With "Neue Kategorie 1" and "neue kategorie 2" present, the loop stops at 3.
                    int i = 0;

                    string str = "Neue Kategorie";
                    do
                    {
                        i++;
                    } while (DCModel.In.AktuellesTagebuch.kategorien.FindAll(a => a.name.ToLower() == str.ToLower() + " " + i.ToString()).Count != 0);

                    Kategorie kt = new Kategorie(str + " " + i.ToString());
                    // The category is added to the diary at once, before it has been renamed.
                    DCModel.In.AktuellesTagebuch.kategorien.Add(kt);

                    TreeNode tn = new TreeNode(str + " " + i.ToString());
                    tn.Tag = kt;
                    tn.Name = str + " " + i.ToString();
                    // A new category gets its own add row right away, so entries can be added
                    // under it. AfterLabelEdit later renames that row after the category.
                    tn.Nodes.Add("Einträge hinzufügen...").ForeColor = System.Drawing.Color.Blue;
                    tn.Expand();
                    // Inserted before the last root node, so that node stays at the end.
                    tvEntitaeten.Nodes.Insert(tvEntitaeten.Nodes.Count - 1, tn);

                    // Starts renaming immediately; the chosen name reaches the model in
                    // AfterLabelEdit.
                    tn.BeginEdit();
                }
                else
                {
                    // The category is found by the parent node's Name, which EntitaetenSetzen and
                    // AfterLabelEdit keep equal to the category name.
                    List<Kategorie> gefunden = DCModel.In.AktuellesTagebuch.kategorien.FindAll(a => a.name == e.Node.Parent.Name);
                    if (gefunden.Count > 0)
                    {
                        int i = 0;
                        string str = "Neuer Eintrag";
                        // Uses the same numbering as for categories, but compares names
                        // case-sensitively, so "neuer eintrag 1" does not block "Neuer Eintrag 1".
                        do
                        {
                            i++;
                        } while (gefunden[0].entitaeten.FindAll(a => a.name == str + " " + i.ToString()).Count != 0);

                        Entitaet ent = new Entitaet(str + " " + i.ToString());
                        gefunden[0].entitaeten.Add(ent);

                        TreeNode tn = new TreeNode(str + " " + i.ToString());
                        tn.Tag = ent;
                        tn.Name = str.ToLower() + " " + i.ToString();
                        // Placed at the add row's index, which pushes the add row down so it stays
                        // last.
                        e.Node.Parent.Nodes.Insert(e.Node.Parent.LastNode.Index, tn);

                        tn.BeginEdit();
                    }
                }
            }
        }
        
        private void tvEntitaeten_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
        }

        /// <summary>
        /// TreeView passes a null Label when an edit is cancelled. Setting CancelEdit keeps the
        /// node's old text, and empty names are refused the same way.
        /// </summary>
        private void tvEntitaeten_AfterLabelEdit(object sender, NodeLabelEditEventArgs e)
        {
            if (e.Label == null)
            {
                e.CancelEdit = true;
                return;
            }
            if (e.Label == "")
            {
                e.CancelEdit = true;
                return;
            }

            if (e.Node.Tag != null)
            {
                if (e.Node.Parent == null)
                {
                    // Uses an exact, case-sensitive comparison. A rejected name leaves both the
                    // node and the category unchanged.
                    if (DCModel.In.AktuellesTagebuch.kategorien.Any(a => a.name == e.Label))
                    {
                        MessageBox.Show("Kategorie mit diesem Namen schon vorhanden!");
                        e.CancelEdit = true;
                        return;
                    }
                    // Name is updated together with the category, so lookups through Parent.Name
                    // keep finding it.
                    e.Node.Name = e.Label;
                    ((Kategorie)e.Node.Tag).name = e.Label;

                    // Makes sure the last child is an add row: one is appended if the category has
                    // no children or if its last child is a real entry. That row's text is then
                    // set from the new category name.
                    if (e.Node.Nodes.Count == 0)
                    {
                        e.Node.Nodes.Add("...").ForeColor = System.Drawing.Color.Blue;
                    }
                    else
                    {
                        if (e.Node.LastNode.Tag != null)
                        {
                            e.Node.Nodes.Add("...").ForeColor = System.Drawing.Color.Blue;
                        }
                    }
                    e.Node.LastNode.Text = e.Label + " hinzufügen...";

                    e.Node.Expand();
                    DCModel.In.SetzeZuGeaendert();
                }
                else
                {
                    if (e.Label != null)
                    {
                        // An entry rename looks up the owning category by the parent's Name. If
                        // none matches, the edit is cancelled.
                        List<Kategorie> gefunden = DCModel.In.AktuellesTagebuch.kategorien.FindAll(a => a.name == e.Node.Parent.Name);
                        if (gefunden.Count > 0)
                        {
                            // Duplicates are checked only within that category and with case, so
                            // two categories may hold entries of the same name.
                            if (gefunden[0].entitaeten.Any(a => a.name == e.Label))
                            {
                                MessageBox.Show("Eintrag in dieser Kategorie schon vorhanden mit diesem Namen schon vorhanden!");
                                e.CancelEdit = true;
                                return;
                            }
                            e.Node.Name = e.Label;
                            e.Node.Text = e.Label;
                            ((Entitaet)e.Node.Tag).name = e.Label;

                            DCModel.In.SetzeZuGeaendert();
                        }
                        else
                        {
                            e.CancelEdit = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Add rows (null Tag) cannot be renamed, whether the edit comes from a click or from the
        /// context menu.
        /// </summary>
        private void tvEntitaeten_BeforeLabelEdit(object sender, NodeLabelEditEventArgs e)
        {
            //das Hinzufügen-Feld darf nicht edit sein
            if (e.Node.Tag == null)
            {
                e.CancelEdit = true;
            }
        }

        /// <summary>
        /// The rename menu only opens editing on a tagged node; the name checks happen in
        /// AfterLabelEdit.
        /// </summary>
        private void umbenennenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (tvEntitaeten.SelectedNode != null)
            {
                if (tvEntitaeten.SelectedNode.Tag != null)
                {
                    tvEntitaeten.SelectedNode.BeginEdit();
                }
            }
        }

        /// <summary>
        /// Deleting is global. After confirmation, a category or entry is unlinked from every dream
        /// in the diary and then removed from the diary and from the tree. Add rows, whose Tag is
        /// null, are ignored.
        /// </summary>
        private void löschenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (tvEntitaeten.SelectedNode != null)
            {
                if (tvEntitaeten.SelectedNode.Tag != null)
                {
                    TreeNode node = tvEntitaeten.SelectedNode;
                    if (node != null)
                    {
                        if (node.Parent == null) //Kategorien haben keine übergeordneten knoten
                        {
                            if (node.Tag != null)
                            {
                                DialogResult dres_s = MessageBox.Show("Bist du sicher, dass du die Kategorie " + node.Text + " löschen willst? Diese Kategorie inklusive ihr Inhalt wird aus allen Träumen gelöscht in denen er verwendet wird!", "Achtung!", MessageBoxButtons.YesNo);
                                if (dres_s == DialogResult.Yes)
                                {
                                    // Each entry of the category is removed from every dream
                                    // before the category itself goes, so no dream keeps a link to
                                    // any of its entries.
                                    foreach (var ith in ((Kategorie)node.Tag).entitaeten)
                                    {
                                        DCModel.In.AktuellesTagebuch.traeume.ForEach(a => a.entitaeten.Remove(ith));
                                    }
                                    DCModel.In.AktuellesTagebuch.kategorien.Remove((Kategorie)node.Tag);
                                    tvEntitaeten.Nodes.Remove(node);
                                    DCModel.In.SetzeZuGeaendert();
                                }
                            }
                        }
                        else //Das sind die Eigenschaften
                        {
                            if (node.Tag != null)
                            {
                                DialogResult dres_s = MessageBox.Show("Bist du sicher, dass du den Eintrag " + node.Text + " löschen willst? Dieser Eintrag wird aus allen Träumen gelöscht in denen er verwendet wird!", "Achtung!", MessageBoxButtons.YesNo);
                                if (dres_s == DialogResult.Yes)
                                {
                                    // The entry is first unlinked from all dreams, then removed
                                    // from its parent category.
                                    DCModel.In.AktuellesTagebuch.traeume.ForEach(a => a.entitaeten.Remove((Entitaet)node.Tag));
                                    ((Kategorie)node.Parent.Tag).entitaeten.Remove((Entitaet)node.Tag);
                                    node.Parent.Nodes.Remove(node);
                                    DCModel.In.SetzeZuGeaendert();
                                }
                            }
                        }
                    }
                }
            }
        }
        
        private void but_tvsortieren_Click(object sender, EventArgs e)
        {
            // Re-applies NodeSorter, for example after rows were inserted by double-click.
            tvEntitaeten.Sort();
        }

        private void cb_onlyActiveObjects_CheckedChanged(object sender, EventArgs e)
        {
            // Rebuilds the tree so the filter applies; the rebuild also re-reads the ticks from
            // the dream.
            EntitaetenSetzen();
        }

        /// <summary>
        /// Finds entries whose name occurs in the dream's plain text and offers to link them.
        /// Matching is a case-insensitive substring search on the trimmed name, so an entry "Hund"
        /// also matches "Hundehütte". Entries from all categories are checked.
        /// </summary>
        private void but_autoEntities_Click(object sender, EventArgs e)
        {
            List<Entitaet> ents = new List<Entitaet>();

            string txt = traum.traumTextNonRTF.ToLower();
            string str = "";
            DCModel.In.AktuellesTagebuch.kategorien.ForEach(k => k.entitaeten.ForEach(ej =>
            {
                if (txt.Contains(ej.name.ToLower().Trim()))
                {
                    ents.Add(ej);
                }
            }));

            // Builds a comma-separated list from each entry's ToString; three hits give "A, B, C"
            // with no trailing comma.
            for (int i = 0; i < ents.Count; i++)
            {
                str += ents[i].ToString();
                if (i < ents.Count - 1)
                {
                    str += ", ";
                }
            }
            // With no hits, the user only sees a message, and nothing changes.
            if (ents.Count == 0)
            {
                MessageBox.Show("Es wurden keine, nicht aktivierten, Traumzeichen gefunden");
                return;
            }
            DialogResult dres = MessageBox.Show("Willst du folgende Traumobjekte aktivieren?\n" + str, "Willst du diese Traumobjekte aktivieren?", MessageBoxButtons.YesNo);
            if (dres == DialogResult.Yes)
            {
                // Only entries not yet linked are added, so repeated runs never create duplicates.
                ents.ForEach(ej =>
                {
                    if (!traum.entitaeten.Contains(ej))
                    {
                        traum.entitaeten.Add(ej);
                    }
                });
                // Rebuilt so the new ticks show.
                EntitaetenSetzen();
                DCModel.In.SetzeZuGeaendert();
            }
        }
    }
}
