using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace CatchYourDream.Tests
{
    public class StartTest
    {
        [Fact]
        public void Start_ZeigtAuswahlMitNurDenFreigegebenenKnoepfen()
        {
            Hilfe.NeuerOrdner();
            Hilfe.Starte(ha =>
            {
                Assert.Single(ha.Controls.Find("panel_Inhalt", true)[0].Controls.OfType<Panel_TraumTagebuchAuswahl>());
                Assert.All(Hilfe.Finde<ToolStrip>(ha, "toolStrip").Items.Cast<ToolStripItem>(), k => Assert.False(k.Enabled));
            });
        }
    }
}
