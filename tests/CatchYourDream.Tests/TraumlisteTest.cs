/*
 * Tests Panel_Traumliste by driving its child controls, found by name through Hilfe.Finde, and by
 * raising its list view's event methods by name through Hilfe.Ereignis. Each test first opens a
 * diary with Hilfe.OffenesTagebuch, then builds a new panel and calls Aktualisieren before any row
 * is read. The tests cover the favourites filter, the search fields, sorting on a column click,
 * opening on a double click, the mouse-over preview and deletion that waits for confirmation.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace CatchYourDream.Tests
{
    public class TraumlisteTest
    {
        /// <summary>
        /// Returns the first-column text of every row, in the order the list view shows them.
        /// </summary>
        static string[] Titel(Panel_Traumliste liste)
        {
            return Hilfe.Finde<ListView>(liste, "lvTraumliste").Items.Cast<ListViewItem>().Select(i => i.Text).ToArray();
        }

        /// <summary>
        /// The search runs only on the button click, so it uses whichever search checkboxes are set
        /// at that moment.
        /// </summary>
        static string[] Suche(Panel_Traumliste liste, string wort)
        {
            Hilfe.Finde<TextBox>(liste, "txt_Suche").Text = wort;
            Hilfe.Finde<Button>(liste, "but_search").PerformClick();
            return Titel(liste);
        }

        static void Feld(Panel_Traumliste liste, string name, bool an)
        {
            Hilfe.Finde<CheckBox>(liste, name).Checked = an;
        }

        [Fact]
        public void FavoritenUndSuche_InTitelTextNotizenUndObjekten()
        {
            Traum flug = Hilfe.Traum("Flug"), nacht = Hilfe.Traum("Nacht"), strand = Hilfe.Traum("Strand"), besuch = Hilfe.Traum("Besuch");
            flug.favorit = true;
            nacht.traumTextNonRTF = "Ein Drache";
            // Notes are kept as RTF, built here by a RichTextBox, while the dream text is set as
            // plain text.
            strand.notizen = new RichTextBox { Text = "Am Meer" }.Rtf;
            besuch.entitaeten.Add(new Entitaet("Oma"));
            Hilfe.OffenesTagebuch(flug, nacht, strand, besuch);
            Panel_Traumliste liste = new Panel_Traumliste();
            liste.Aktualisieren();
            // Rows come out in reverse order of insertion: Besuch was added last and is shown
            // first.
            Assert.Equal(new[] { "Besuch", "Strand", "Nacht", "Flug" }, Titel(liste));

            Feld(liste, "cbFavoriten", true);
            Assert.Equal(new[] { "Flug" }, Titel(liste));
            Feld(liste, "cbFavoriten", false);

            // The search ignores case: "DRACHE" finds "Ein Drache". By default it looks only in
            // title and text, so "meer" in the notes is found only once cb_si_notizen is on.
            Assert.Equal(new[] { "Nacht" }, Suche(liste, "DRACHE"));
            Assert.Equal(new[] { "Flug" }, Suche(liste, "flug"));
            Assert.Empty(Suche(liste, "meer"));
            Feld(liste, "cb_si_notizen", true);
            Assert.Equal(new[] { "Strand" }, Suche(liste, "meer"));
            Feld(liste, "cb_si_objekte", true);
            Assert.Equal(new[] { "Besuch" }, Suche(liste, "oma"));

            // With every search field off, even "a", which occurs in several titles, matches
            // nothing.
            foreach (string feld in new[] { "cb_si_titel", "cb_si_traumtext", "cb_si_notizen", "cb_si_objekte" }) Feld(liste, feld, false);
            Assert.Empty(Suche(liste, "a"));
        }

        [Fact]
        public void Spaltenklick_SortiertDasTagebuch_DoppelklickOeffnet()
        {
            TraumTagebuch tagebuch = Hilfe.OffenesTagebuch(Hilfe.Traum("b"), Hilfe.Traum("c"), Hilfe.Traum("a"));
            Panel_Traumliste liste = new Panel_Traumliste();
            Traum geoeffnet = null;
            liste.TraumOeffnen += t => geoeffnet = t;
            liste.Aktualisieren();
            ListView lv = Hilfe.Finde<ListView>(liste, "lvTraumliste");
            // Under Mono a ListView keeps a selection only once its handle exists.
            liste.CreateControl();

            // Clicking column 0 sorts the diary's own list by title as well as the rows.
            Hilfe.Ereignis(lv, "OnColumnClick", new ColumnClickEventArgs(0));
            Assert.Equal(new[] { "a", "b", "c" }, tagebuch.traeume.Select(t => t.traumTitel));
            Assert.Equal(new[] { "a", "b", "c" }, Titel(liste));

            lv.Items[1].Selected = true;
            Hilfe.Ereignis(lv, "OnDoubleClick", EventArgs.Empty);
            // After the sort, row 1 is "b", and the event passes that same Traum object, not a
            // copy.
            Assert.Same(tagebuch.traeume[1], geoeffnet);
        }

        [Fact]
        public void Vorschau_EinTooltipZeigtDenTextDerZeileUnterDerMaus()
        {
            Traum erster = Hilfe.Traum("a"), zweiter = Hilfe.Traum("b");
            erster.traumTextNonRTF = "Erster Text";
            zweiter.traumTextNonRTF = "Zweiter Text";
            Hilfe.OffenesTagebuch(erster, zweiter);
            Panel_Traumliste liste = new Panel_Traumliste();
            liste.Aktualisieren();
            ListView lv = Hilfe.Finde<ListView>(liste, "lvTraumliste");
            liste.CreateControl();

            // Row 0 holds "b", because the newest dream is shown first, so the tooltip shows its
            // text, "Zweiter Text".
            ToolTip vorschau = Bewege(liste, lv, 0);
            Assert.StartsWith("Zweiter Text", vorschau.GetToolTip(lv));
            // Moving to another row reuses the same ToolTip and only changes its text.
            Assert.Same(vorschau, Bewege(liste, lv, 1));
            Assert.StartsWith("Erster Text", vorschau.GetToolTip(lv));
        }

        /// <summary>
        /// Moves the mouse onto a row; the list acts only when the cursor has moved.
        /// </summary>
        static ToolTip Bewege(Panel_Traumliste liste, ListView lv, int zeile)
        {
            // The screen position differs for each row so that every call counts as a move; the
            // event coordinates come from the row's bounds.
            Cursor.Position = new Point(10 + zeile, 10);
            Rectangle bereich = lv.Items[zeile].Bounds;
            Hilfe.Ereignis(lv, "OnMouseMove", new MouseEventArgs(MouseButtons.None, 0, bereich.X + 5, bereich.Y + 2, 0));
            // The private field vorschau is read by reflection, since the panel does not expose
            // its ToolTip.
            return (ToolTip)typeof(Panel_Traumliste).GetField("vorschau", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(liste);
        }

        [Fact]
        public void Loeschen_NurNachBestaetigung_EntferntDieGewaehltenTraeume()
        {
            TraumTagebuch tagebuch = Hilfe.OffenesTagebuch(Hilfe.Traum("a"), Hilfe.Traum("b"), Hilfe.Traum("c"));
            Panel_Traumliste liste = new Panel_Traumliste();
            liste.Aktualisieren();
            ListView lv = Hilfe.Finde<ListView>(liste, "lvTraumliste");
            // Under Mono a ListView keeps a selection only once its handle exists.
            liste.CreateControl();
            lv.Items[0].Selected = true;
            lv.Items[2].Selected = true;

            // The returned function is asserted true after the call, showing that the confirmation
            // was asked for.
            var frage = Hilfe.Beantworte(DialogResult.No);
            liste.TraumLoeschen();
            Assert.True(frage());
            Assert.Equal(3, tagebuch.traeume.Count);

            frage = Hilfe.Beantworte(DialogResult.Yes);
            liste.TraumLoeschen();
            Assert.True(frage());
            // The display is c, b, a, so rows 0 and 2 are "c" and "a", and only "b" remains.
            Assert.Equal(new[] { "b" }, tagebuch.traeume.Select(t => t.traumTitel));
        }
    }
}
