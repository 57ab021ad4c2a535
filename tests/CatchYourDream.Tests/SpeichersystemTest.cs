/*
 * Saves through the real storage into a fresh temporary folder and reads back with the binary
 * formatter. The tests check titles, enum values, notes and shared object references. One test
 * needs no folder and builds a diary without running its constructor.
 */
using System.Linq;
using System.Runtime.Serialization;
using Xunit;

namespace CatchYourDream.Tests
{
    public class SpeichersystemTest
    {
        [Fact]
        public void Speichern_UndWiederLaden_GibtTagebuchUnveraendertZurueck()
        {
            Traum erster = Hilfe.Traum("Erster");
            Traum zweiter = Hilfe.Traum("Zweiter");
            // OffenesTagebuch makes this diary the model's current one, which is the diary
            // SpeicherAktuellesTagebuch writes.
            TraumTagebuch tagebuch = Hilfe.OffenesTagebuch(erster, zweiter);
            zweiter.traumTyp = TraumTyp.Luzid;
            tagebuch.notizblock = "Notiz";
            Entitaet oma = new Entitaet("Oma");
            // One Entitaet sits in both a category and a dream. The last assertion shows the
            // formatter restores them as a single shared object, not two copies.
            tagebuch.kategorien[0].entitaeten.Add(oma);
            erster.entitaeten.Add(oma);
            // Without this info, LadeAlleTagebuchInfos would be empty in the fresh folder and
            // Single would throw.
            Speichersystem.In.SpeicherTagebuchInfo(new TagebuchInfo(tagebuch.Tagebuchname, tagebuch.Dateiname), true);

            DCModel.In.SpeicherAktuellesTagebuch();
            TraumTagebuch geladen = Speichersystem.In.LadeTagebuch(Speichersystem.In.LadeAlleTagebuchInfos().Single());

            Assert.Equal(new[] { "Erster", "Zweiter" }, geladen.traeume.Select(t => t.traumTitel));
            // The name SaveEnums stored at saving brings the value back.
            geladen.traeume[1].traumTyp = TraumTyp.NichtLuzid;
            geladen.traeume[1].LoadEnums();
            Assert.Equal(TraumTyp.Luzid, geladen.traeume[1].traumTyp);
            Assert.Equal("Notiz", geladen.notizblock);
            Assert.Same(geladen.kategorien[0].entitaeten.Single(), geladen.traeume[0].entitaeten.Single());
        }

        [Fact]
        public void TagebuchVorDemHash_OeffnetMitDemPasswortImKlartext()
        {
            // A diary saved before passwords were hashed: no salt, the password itself.
            TraumTagebuch alt = (TraumTagebuch)FormatterServices.GetUninitializedObject(typeof(TraumTagebuch));
            // No constructor ran, so every field except passwort keeps its default, and
            // CheckPasswort has to compare against the plain text.
            alt.passwort = "geheim";
            Assert.True(alt.CheckPasswort("geheim"));
            Assert.False(alt.CheckPasswort("falsch"));
        }

        [Fact]
        public void Infos_LeererOrdnerGibtLeereListe_GleicherDateinameWirdNurMitUeberschreibenErsetzt()
        {
            Hilfe.NeuerOrdner();
            Assert.Empty(Speichersystem.In.LadeAlleTagebuchInfos());

            Speichersystem.In.SpeicherTagebuchInfo(new TagebuchInfo("Alt", "a.tagebuch"), true);
            Speichersystem.In.SpeicherTagebuchInfo(new TagebuchInfo("Neu", "a.tagebuch"), true);
            // All three infos share a.tagebuch. The second replaces the first, and the third is
            // ignored because ueberschreiben is false, so one info named Neu remains.
            Speichersystem.In.SpeicherTagebuchInfo(new TagebuchInfo("Nicht ueberschrieben", "a.tagebuch"), false);

            Assert.Equal("Neu", Speichersystem.In.LadeAlleTagebuchInfos().Single().tagebuchName);
        }
    }
}
