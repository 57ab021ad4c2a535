/*
 * Tests two panels against an open diary. One is the statistics list computed from the diary's
 * dreams. The other is the notes box, which is bound to the diary's notizblock and to the model's
 * Geaendert event.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace CatchYourDream.Tests
{
    public class StatistikNotizblockTest
    {
        /// <summary>
        /// Refreshes first, then flattens each row to name=value from its first sub-item, so a
        /// whole list compares in one assertion.
        /// </summary>
        static string[] Werte(Panel_Statistik statistik)
        {
            statistik.Aktualisieren();
            return Hilfe.Finde<ListView>(statistik, "lvStatistik").Items.Cast<ListViewItem>()
                .Select(i => i.Text + "=" + i.SubItems[1].Text).ToArray();
        }

        [Fact]
        public void Statistik_ZaehltTypenFavoritenUndMittelt()
        {
            Traum a = Hilfe.Traum("a"), b = Hilfe.Traum("b"), c = Hilfe.Traum("c");
            a.traumTyp = TraumTyp.Luzid;
            b.traumTyp = TraumTyp.Luzid;
            b.favorit = true;
            // Only c changes its sleep, to 6 hours. The level sum is 2 + 22 + 22 = 46, averaged as
            // 46 / 3, and the average sleep is (9 + 9 + 6) / 3 = 8.
            c.einschlafZeitpunkt = c.aufwachZeitpunkt.AddHours(-6);
            Hilfe.OffenesTagebuch(a, b, c);

            // Level: 2 from the default rating 5, plus 20 for Luzid; sleep 9, 9 and 6 hours.
            Assert.Equal(new[] { "Anzahl Träume=3", "Trübtraum=1", "Prä-Luzid=0", "Klartraum=2", "Favoriten=1",
                "Durchschnittliches Traumlevel=" + (46 / 3.0).ToString("F"),
                "Durchschnittlicher Schlaf=" + 8.0.ToString("F") + " Stunden" }, Werte(new Panel_Statistik()));
        }

        [Fact]
        public void Statistik_LeeresTagebuchGibtNullen()
        {
            Hilfe.OffenesTagebuch();
            string[] werte = Werte(new Panel_Statistik());
            Assert.Equal("Anzahl Träume=0", werte[0]);
            // Row 5 is the average level, and with no dreams it still reads 0 rather than failing
            // on a count of zero.
            Assert.Equal("Durchschnittliches Traumlevel=" + 0.0.ToString("F"), werte[5]);
        }

        [Fact]
        public void Notizblock_EingabeLandetImTagebuch_AktualisierenAendertNichts()
        {
            TraumTagebuch tagebuch = Hilfe.OffenesTagebuch();
            int geaendert = 0;
            DCModel.In.Geaendert += () => geaendert++;
            Panel_Notizblock notizblock = new Panel_Notizblock();
            RichTextBox box = Hilfe.Finde<RichTextBox>(notizblock, "rtxt_Notizblock");

            notizblock.Aktualisieren();
            Assert.Equal("", box.Text);
            // notizblock holds RTF, so the test builds the value through a throwaway RichTextBox.
            tagebuch.notizblock = new RichTextBox { Text = "Alt" }.Rtf;
            notizblock.Aktualisieren();
            Assert.Equal("Alt", box.Text.TrimEnd());
            // Refreshing the box from the diary raises no Geaendert, so loading notes does not
            // count as an edit.
            Assert.Equal(0, geaendert);

            // Setting Text stands in for typing: the box's RTF is written into notizblock and
            // Geaendert fires once.
            box.Text = "Traumideen";
            Assert.Contains("Traumideen", tagebuch.notizblock);
            Assert.Equal(1, geaendert);
        }
    }
}
