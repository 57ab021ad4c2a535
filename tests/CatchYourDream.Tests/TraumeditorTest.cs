/*
 * Builds a Panel_Traumeditor outside any window for a dream of an open diary. Each test changes
 * the panel's controls as a user would and checks both the dream's fields and the labels. Modal
 * questions are answered with Hilfe.Beantworte. Events a mouse would raise, such as a node
 * double-click or a button click, are invoked through their protected On methods with
 * Hilfe.Ereignis.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace CatchYourDream.Tests
{
    /// <summary>
    /// The editor as Control uses it: one panel, a dream set with TraumSetzen as the current one.
    /// </summary>
    public class TraumeditorTest
    {
        /// <summary>
        /// Sets the model's current dream before TraumSetzen, so the model and the panel point at
        /// the same Traum once the controls are filled.
        /// </summary>
        static Panel_Traumeditor Editor(Traum traum)
        {
            Panel_Traumeditor editor = new Panel_Traumeditor();
            DCModel.In.AktuellerTraum = traum;
            editor.TraumSetzen(traum);
            return editor;
        }

        [Fact]
        public void Punktelabels_FolgenDemTraumlevel()
        {
            // The worked example of Traumlevel: sleep 10, recall 9, senses 4, 240 spaces, Luzid,
            // rating 5.
            Traum traum = Hilfe.Traum("Beispiel");
            traum.spAufgewacht = SPAufgewacht.VonSelbst;
            traum.spEingeschlafen = SPEingeschlafen.NullBisViertel;
            traum.spQualitaet = SPQualitaet.Schlecht;
            traum.spAufmerkNachAufwachen = SPAufmerkNachAufwachen.SehrSchlecht;
            traum.abrufbarkeit = Abrufbarkeit.Ablauf;
            traum.lhFarben = LHFarben.Exakt;
            traum.lhLicht = LHLicht.Exakt;
            traum.traumTyp = TraumTyp.Luzid;
            // Each "Wort " ends in a space, which gives the 240 spaces Wortmenge counts.
            traum.traumTextNonRTF = string.Concat(Enumerable.Repeat("Wort ", 240));
            Hilfe.OffenesTagebuch(traum);
            Panel_Traumeditor editor = Editor(traum);
            Label level = Hilfe.Finde<Label>(editor, "labelTraumlevel");
            Assert.Equal("Traumlevel: 65", level.Text);
            Assert.Equal("Schlafpunkte: 10", Hilfe.Finde<Label>(editor, "labelSchlafpunkte").Text);

            // Index 9 sets bewertung to 9 and lifts the level from 65 to 67, so a rating of 9 is
            // worth 2 more than a rating of 5.
            Hilfe.Finde<ComboBox>(editor, "cb_Bewertung").SelectedIndex = 9;
            Assert.Equal(9, traum.bewertung);
            Assert.Equal("Traumlevel: 67", level.Text);

            // Index 0 is NichtLuzid, and losing Luzid costs 20 (67 to 47).
            Hilfe.Finde<ComboBox>(editor, "cbTraumTyp").SelectedIndex = 0;
            Assert.Equal(TraumTyp.NichtLuzid, traum.traumTyp);
            Assert.Equal("Traumlevel: 47", level.Text);

            // Emptying the text costs another 20 (47 to 27), which is the share the 240 spaces
            // gave.
            Hilfe.Finde<RichTextBox>(editor, "rtxt_TraumText").Text = "";
            Assert.Equal("Traumlevel: 27", level.Text);
        }

        [Fact]
        public void Datumswechsel_VerschiebtDieSchlafzeiten()
        {
            Traum traum = Hilfe.Traum("Nacht");
            traum.traumdatum = new DateTime(2024, 5, 18);
            traum.einschlafZeitpunkt = new DateTime(2024, 5, 17, 23, 30, 0);
            traum.aufwachZeitpunkt = new DateTime(2024, 5, 18, 7, 0, 0);
            Hilfe.OffenesTagebuch(traum);
            Panel_Traumeditor editor = Editor(traum);

            // Moving the date from the 18th to the 20th shifts both times by two days and keeps
            // their clock times.
            Hilfe.Finde<DateTimePicker>(editor, "dtp_TraumDatum").Value = new DateTime(2024, 5, 20);

            Assert.Equal(new DateTime(2024, 5, 20), traum.traumdatum);
            Assert.Equal(new DateTime(2024, 5, 19, 23, 30, 0), traum.einschlafZeitpunkt);
            Assert.Equal(new DateTime(2024, 5, 20, 7, 0, 0), traum.aufwachZeitpunkt);

            // Wake-up before sleep-in moves sleep-in an hour back; both on one day make that day
            // the dream date, and the times stay as set.
            Hilfe.Finde<DateTimePicker>(editor, "dtpBis").Value = new DateTime(2024, 5, 19, 7, 0, 0);
            // Traced: waking at 07:00 on the 19th comes before falling asleep at 23:30 on the
            // 19th, so sleep-in moves to 06:00 on the 19th. Both times are now on the 19th, which
            // becomes the dream date.
            Assert.Equal(new DateTime(2024, 5, 19), traum.traumdatum);
            Assert.Equal(new DateTime(2024, 5, 19, 6, 0, 0), traum.einschlafZeitpunkt);
            Assert.Equal(new DateTime(2024, 5, 19, 7, 0, 0), traum.aufwachZeitpunkt);
        }

        [Fact]
        public void Formatleiste_WirktAufIhreBox_TextLandetImTraum()
        {
            Traum traum = Hilfe.Traum("Text");
            Hilfe.OffenesTagebuch(traum);
            Panel_Traumeditor editor = Editor(traum);
            RichTextBox traumtext = Hilfe.Finde<RichTextBox>(editor, "rtxt_TraumText");
            RichTextBox notizen = Hilfe.Finde<RichTextBox>(editor, "rtxt_Notizen");

            // The box's TextChanged writes the plain text into traumTextNonRTF, and TrimEnd drops
            // any trailing line end.
            traumtext.Text = "Ich flog";
            Assert.Equal("Ich flog", traum.traumTextNonRTF.TrimEnd());

            float vorher = traumtext.Font.Size;
            // Selects "Ich", and the grow button adds 2 points to the font of that selection.
            traumtext.Select(0, 3);
            Hilfe.Knopf(Hilfe.Finde<RTFControls>(editor, "rtftoolbar_traum"), "tsbGroesser").PerformClick();
            Assert.Equal(vorher + 2, traumtext.SelectionFont.Size);

            // The notes toolbar acts on the notes box only, so the dream text stays Left.
            Hilfe.Knopf(Hilfe.Finde<RTFControls>(editor, "rtftoolbar_notizen"), "tsbZentriert").PerformClick();
            Assert.Equal(HorizontalAlignment.Center, notizen.SelectionAlignment);
            Assert.Equal(HorizontalAlignment.Left, traumtext.SelectionAlignment);
        }

        [Fact]
        public void Traumobjekte_NeuerEintragWirdAngehaktUndBeimLoeschenUeberallEntfernt()
        {
            Traum traum = Hilfe.Traum("Objekte"), anderer = Hilfe.Traum("Anderer");
            TraumTagebuch tagebuch = Hilfe.OffenesTagebuch(traum, anderer);
            Panel_Traumeditor editor = Editor(traum);
            SpecialTreeView baum = Hilfe.Finde<SpecialTreeView>(editor, "tvEntitaeten");
            TreeNode menschen = baum.Nodes["Menschen"];

            // Double-clicking the last child of Menschen adds a new entry to that category.
            // Double-clicking the new entry then adds it to the dream and checks its node.
            Doppelklick(baum, menschen.LastNode);
            Entitaet eintrag = tagebuch.kategorien.Single(k => k.name == "Menschen").entitaeten.Single();
            TreeNode knoten = menschen.Nodes.Cast<TreeNode>().Single(n => n.Tag == eintrag);
            Doppelklick(baum, knoten);
            Assert.Same(eintrag, traum.entitaeten.Single());
            Assert.True(knoten.Checked);
            // The entry is also added to a second dream, so the delete can show it is removed
            // there too.
            anderer.entitaeten.Add(eintrag);

            baum.SelectedNode = knoten;
            var frage = Hilfe.Beantworte(DialogResult.Yes);
            // Deleting asks a question, answered Yes, and removes the entry from both dreams and
            // from its category.
            baum.ContextMenuStrip.Items["löschenToolStripMenuItem"].PerformClick();
            Assert.True(frage());
            Assert.Empty(traum.entitaeten);
            Assert.Empty(anderer.entitaeten);
            Assert.Empty(tagebuch.kategorien.Single(k => k.name == "Menschen").entitaeten);
        }

        [Fact]
        public void Traumobjekte_AutomatischAktiviert_KategorieMitGleichemNamenInAndererSchreibungBleibt()
        {
            Traum traum = Hilfe.Traum("Objekte");
            traum.traumTextNonRTF = "Ein Haus im Wald";
            TraumTagebuch tagebuch = Hilfe.OffenesTagebuch(traum);
            // Adds a second category whose name differs only in case, and the test shows both
            // categories are kept and searched.
            Kategorie orte = tagebuch.kategorien.Single(k => k.name == "Orte"), kleinOrte = new Kategorie("orte");
            Entitaet haus = new Entitaet("Haus"), wald = new Entitaet("Wald");
            orte.entitaeten.Add(haus);
            kleinOrte.entitaeten.Add(wald);
            tagebuch.kategorien.Add(kleinOrte);
            Panel_Traumeditor editor = Editor(traum);
            bool geaendert = false;
            DCModel.In.Geaendert += () => geaendert = true;

            var frage = Hilfe.Beantworte(DialogResult.Yes);
            // Invoked through OnClick because Button.PerformClick does nothing when the button
            // cannot be selected, as in a panel that is not shown in a window.
            Hilfe.Ereignis(Hilfe.Finde<Button>(editor, "but_autoEntities"), "OnClick", EventArgs.Empty);
            Assert.True(frage());
            // Haus from Orte and Wald from orte both appear in the text, so both are added to the
            // dream in that order and Geaendert fires.
            Assert.Equal(new[] { haus, wald }, traum.entitaeten);
            Assert.True(geaendert);

            SpecialTreeView baum = Hilfe.Finde<SpecialTreeView>(editor, "tvEntitaeten");
            TreeNode kleinKnoten = baum.Nodes.Cast<TreeNode>().Single(n => n.Tag == kleinOrte);
            // Adding under orte creates a second entry there after Wald, shown as a child node of
            // that category.
            Doppelklick(baum, kleinKnoten.LastNode);
            Assert.Contains(kleinKnoten.Nodes.Cast<TreeNode>(), n => n.Tag == kleinOrte.entitaeten[1]);

            baum.SelectedNode = kleinKnoten;
            frage = Hilfe.Beantworte(DialogResult.Yes);
            baum.ContextMenuStrip.Items["löschenToolStripMenuItem"].PerformClick();
            Assert.True(frage());
            // Deleting the category orte takes Wald out of the dream while Haus of Orte stays. The
            // two categories are told apart even though their names differ only in case.
            Assert.Equal(new[] { haus }, traum.entitaeten);
        }

        /// <summary>
        /// Two left-button clicks at (0, 0) are what a real double-click on that node would report.
        /// </summary>
        static void Doppelklick(TreeView baum, TreeNode knoten)
        {
            Hilfe.Ereignis(baum, "OnNodeMouseDoubleClick", new TreeNodeMouseClickEventArgs(knoten, MouseButtons.Left, 2, 0, 0));
        }
    }
}
