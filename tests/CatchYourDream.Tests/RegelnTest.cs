/*
 * Checks the scoring rules of Traum and the order NodeSorter gives, using only objects made in the
 * test.
 */
using System.Windows.Forms;
using Xunit;

namespace CatchYourDream.Tests
{
    /// <summary>
    /// The scoring rules of Traum and the order of the object tree.
    /// </summary>
    public class RegelnTest
    {
        [Fact]
        public void Wortmenge_ZaehltLeerzeichen()
        {
            Traum traum = new Traum();
            traum.traumTextNonRTF = "ein kurzer Traum";
            // Three words but two spaces: Wortmenge counts spaces, so a text with no space scores
            // 0.
            Assert.Equal(2, traum.Wortmenge);
        }

        [Fact]
        public void Schlafpunkte_EinschlafzeitUmgekehrt_NichtGesetztGibtNull()
        {
            Traum traum = new Traum();
            Assert.Equal(0, traum.Schlafpunkte);
            traum.spEingeschlafen = SPEingeschlafen.NullBisViertel;
            // The quickest falling asleep gives the most points (4) and the slowest gives 1. An
            // unset value gives 0.
            Assert.Equal(4, traum.Schlafpunkte);
            traum.spEingeschlafen = SPEingeschlafen.MehrAlsVoll;
            Assert.Equal(1, traum.Schlafpunkte);
        }

        [Fact]
        public void Erinnerungspunkte_SindQuadriert()
        {
            Traum traum = new Traum();
            traum.abrufbarkeit = Abrufbarkeit.Komplett;
            // Komplett yields 25, which is five squared.
            Assert.Equal(25, traum.Erinnerungspunkte);
        }

        [Fact]
        public void NodeSorter_KnotenMitTagZuerst_SonstNachText()
        {
            NodeSorter sorter = new NodeSorter();
            TreeNode mitTag = new TreeNode("b") { Tag = new Entitaet("b") };
            TreeNode ohneTag = new TreeNode("a");
            // A tagged node comes first even though its text "b" sorts after "a". Between untagged
            // nodes the text decides, so "A" comes before "b".
            Assert.True(sorter.Compare(mitTag, ohneTag) < 0);
            Assert.True(sorter.Compare(ohneTag, mitTag) > 0);
            Assert.True(sorter.Compare(new TreeNode("A"), new TreeNode("b")) < 0);
        }
    }
}
