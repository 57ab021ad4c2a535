/*
 * Holds the program's shared state in a single instance that the In getter creates on first read:
 * the list of diary infos, the open diary and the open dream. The constructor loads the diary
 * infos through Speichersystem.In and fills sternbilder with ten resource images at indices 0 to
 * 9. After a change, SetzeZuGeaendert first runs SaveEnums on the open dream and then invokes
 * every handler attached to Geaendert. LadeTagebuchInfos drops both current selections before
 * reloading, and SpeicherAktuellesTagebuch hands the open diary to Speichersystem.In only when one
 * is set.
 */
using System.Collections.Generic;
using System.Drawing;

namespace CatchYourDream
{
    public class DCModel
    {
        private static DCModel instance = null;
        public Image[] sternbilder;

        private DCModel()
        {
            AlleTagebuchInfos = Speichersystem.In.LadeAlleTagebuchInfos();
            AktuellerTraum = null;
            AktuellesTagebuch = null;

            sternbilder = new Image[10];
            sternbilder[0] = Properties.Resources.star01;
            sternbilder[1] = Properties.Resources.star02;
            sternbilder[2] = Properties.Resources.star03;
            sternbilder[3] = Properties.Resources.star04;
            sternbilder[4] = Properties.Resources.star05;
            sternbilder[5] = Properties.Resources.star06;
            sternbilder[6] = Properties.Resources.star07;
            sternbilder[7] = Properties.Resources.star08;
            sternbilder[8] = Properties.Resources.star09;
            sternbilder[9] = Properties.Resources.star10;
        }

        public static DCModel In
        {
            get
            {
                // The first read builds the instance, so the constructor's load runs once, on the
                // first use of In.
                if (instance == null) instance = new DCModel();
                return instance;
            }
            set { }
        }

        public delegate void delGeaendert();
        public delGeaendert Geaendert;

        public List<TagebuchInfo> AlleTagebuchInfos = null;
        public TraumTagebuch AktuellesTagebuch = null;
        public Traum AktuellerTraum = null;

        public void LadeTagebuchInfos()
        {
            // Both selections are cleared first, so no dream or diary from the previous list stays
            // current after the reload.
            AktuellerTraum = null;
            AktuellesTagebuch = null;
            // Hier die Tagebuch-Liste Laden

            AlleTagebuchInfos = Speichersystem.In.LadeAlleTagebuchInfos();
        }

        public void SpeicherAktuellesTagebuch()
        {
            if (AktuellesTagebuch != null)
            {
                Speichersystem.In.SpeicherTagebuch(AktuellesTagebuch, true);
            }
        }

        public void SetzeZuGeaendert()
        {
            if (AktuellerTraum != null)
            {
                AktuellerTraum.SaveEnums();
            }

            // With no handler attached the delegate is null, and invoking it would throw.
            if (Geaendert != null)
            {
                Geaendert();
            }
        }
    }
}
