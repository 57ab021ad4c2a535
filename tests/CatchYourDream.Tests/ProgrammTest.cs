/*
 * Drives the whole program end to end. Each test first gives the storage an empty folder with
 * Hilfe.NeuerOrdner, then Hilfe.Starte runs the steps inside the running main window and closes
 * it. Controls are reached by name through Hilfe.Finde and Hilfe.Knopf. Every expected MessageBox
 * is answered by a Hilfe.Beantworte that is armed before the click that shows it.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace CatchYourDream.Tests
{
    /// <summary>
    /// The program as Main starts it: Control, the main window and the selection screen.
    /// </summary>
    public class ProgrammTest
    {
        static void AlleKnoepfeAus(Form ha)
        {
            // Only the items of the main window's own strip are checked. Passing k.Name as the
            // message names the button that is still enabled.
            Assert.All(((ToolStrip)ha.Controls["toolStrip"]).Items.Cast<ToolStripItem>(), k => Assert.False(k.Enabled, k.Name));
        }

        /// <summary>
        /// Always picks index 0, so it only suits tests where the wanted diary is the first one
        /// listed.
        /// </summary>
        static void Oeffne(Form ha, string passwort)
        {
            Hilfe.Finde<ListBox>(ha, "lb_Tagebuecher").SelectedIndex = 0;
            Hilfe.Finde<TextBox>(ha, "txt_Passwort").Text = passwort;
            Hilfe.Finde<Button>(ha, "but_Oeffnen").PerformClick();
        }

        [Fact]
        public void Start_ZeigtAuswahlMitAllenKnoepfenAus()
        {
            Hilfe.NeuerOrdner();
            Hilfe.Starte(ha =>
            {
                Assert.IsType<Panel_TraumTagebuchAuswahl>(Hilfe.Gezeigt(ha));
                AlleKnoepfeAus(ha);
            });
        }

        [Fact]
        public void Auswahl_ErstelltListetUndOeffnetNurMitPasswort()
        {
            Hilfe.NeuerOrdner();
            Hilfe.Starte(ha =>
            {
                ListBox liste = Hilfe.Finde<ListBox>(ha, "lb_Tagebuecher");
                Button erstellen = Hilfe.Finde<Button>(ha, "but_Erstellen");

                Hilfe.Finde<TextBox>(ha, "txt_Name").Text = "Mein Tagebuch";
                Hilfe.Finde<TextBox>(ha, "txt_NeuesPasswort").Text = "geheim";
                // Armed before the click because the MessageBox blocks PerformClick until the
                // timer answers it. Calling meldung afterwards stops the timer and tells whether a
                // box appeared.
                var meldung = Hilfe.Beantworte(DialogResult.OK);
                erstellen.PerformClick();
                Assert.True(meldung());
                Assert.Equal(new[] { "Mein Tagebuch" }, liste.Items.Cast<object>().Select(i => i.ToString()));
                // Only a hash of the password is stored.
                string ordner = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "CatchYourDream");
                Assert.All(Directory.GetFiles(ordner), datei => Assert.DoesNotContain("geheim", File.ReadAllText(datei)));

                meldung = Hilfe.Beantworte(DialogResult.OK);
                // A second click with the fields unchanged still shows a message but adds nothing,
                // leaving one entry in the list box and one in the model.
                erstellen.PerformClick();
                Assert.True(meldung());
                Assert.Single(liste.Items);
                Assert.Single(DCModel.In.AlleTagebuchInfos);

                meldung = Hilfe.Beantworte(DialogResult.OK);
                // A wrong password shows a message, leaves no current diary and keeps the
                // selection panel.
                Oeffne(ha, "falsch");
                Assert.True(meldung());
                Assert.Null(DCModel.In.AktuellesTagebuch);
                Assert.IsType<Panel_TraumTagebuchAuswahl>(Hilfe.Gezeigt(ha));

                // No Beantworte is armed here, because the right password is expected to open the
                // diary without a message box. The dream list then replaces the selection panel.
                Oeffne(ha, "geheim");
                Assert.Equal("Mein Tagebuch", DCModel.In.AktuellesTagebuch.Tagebuchname);
                Assert.IsType<Panel_Traumliste>(Hilfe.Gezeigt(ha));
            });
        }

        [Fact]
        public void Werkzeugleiste_NeuerTraumSpeichernUndHome()
        {
            Hilfe.NeuerOrdner();
            // Uses an empty password. Both the info and the file are stored straight through
            // Speichersystem before Starte, so the selection list shows the diary and Oeffne(ha,
            // "") opens it.
            TraumTagebuch tagebuch = new TraumTagebuch("t.tagebuch", "Ohne Passwort", "");
            Speichersystem.In.SpeicherTagebuchInfo(new TagebuchInfo(tagebuch.Tagebuchname, tagebuch.Dateiname), true);
            Speichersystem.In.SpeicherTagebuch(tagebuch, true);

            Hilfe.Starte(ha =>
            {
                Oeffne(ha, "");
                Hilfe.Knopf(ha, "tsbNeuerTraum").PerformClick();
                Traum neu = DCModel.In.AktuellesTagebuch.traeume.Single();
                Assert.IsType<Panel_Traumeditor>(Hilfe.Gezeigt(ha));
                // The focus moves into the shown panel, away from the removed one.
                Assert.True(Hilfe.Gezeigt(ha).ContainsFocus);
                Assert.True(Hilfe.Knopf(ha, "tsbSpeichern").Enabled);

                // Saving turns the save button off until the next edit. The title box writes
                // straight into the dream and turns it on again.
                Hilfe.Knopf(ha, "tsbSpeichern").PerformClick();
                Assert.False(Hilfe.Knopf(ha, "tsbSpeichern").Enabled);
                Hilfe.Finde<TextBox>(ha, "txt_TraumTitel").Text = "Geändert";
                Assert.Equal("Geändert", neu.traumTitel);
                Assert.True(Hilfe.Knopf(ha, "tsbSpeichern").Enabled);

                // Home closes the diary and returns to the state right after start, with all
                // buttons off.
                Hilfe.Knopf(ha, "tsbHome").PerformClick();
                Assert.Null(DCModel.In.AktuellesTagebuch);
                Assert.IsType<Panel_TraumTagebuchAuswahl>(Hilfe.Gezeigt(ha));
                AlleKnoepfeAus(ha);
            });
        }
    }
}
