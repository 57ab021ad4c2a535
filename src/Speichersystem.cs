using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

namespace CatchYourDream
{
    /// <summary>
    /// Writes the diaries and the list of their infos with the binary formatter, one file per diary
    /// and one file of the infos, into a folder of the user's application data. Reached only
    /// through In.
    /// </summary>
    public class Speichersystem
    {
        private static Speichersystem instance = null;

        private Speichersystem()
        {
        }

        public static Speichersystem In
        {
            get
            {
                if (instance == null) instance = new Speichersystem();
                return instance;
            }
        }

        /// <summary>
        /// Asked anew on every call, so a changed XDG_CONFIG_HOME (Mono) takes effect at once.
        /// </summary>
        private string Ordner
        {
            get { return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "CatchYourDream"); }
        }

        private string InfoDatei
        {
            get { return Path.Combine(Ordner, "tagebuecher.dat"); }
        }

        /// <summary>
        /// Before the first save there is no file, and the list is empty.
        /// </summary>
        public List<TagebuchInfo> LadeAlleTagebuchInfos()
        {
            if (!File.Exists(InfoDatei)) return new List<TagebuchInfo>();
            return (List<TagebuchInfo>)Lesen(InfoDatei);
        }

        /// <summary>
        /// An info with the same dateiname is replaced only if ueberschreiben is set; otherwise the
        /// stored one stays.
        /// </summary>
        public void SpeicherTagebuchInfo(TagebuchInfo info, bool ueberschreiben)
        {
            List<TagebuchInfo> infos = LadeAlleTagebuchInfos();
            int index = infos.FindIndex(a => a.dateiname == info.dateiname);
            if (index >= 0 && !ueberschreiben) return;
            if (index >= 0) infos[index] = info;
            else infos.Add(info);
            Schreiben(InfoDatei, infos);
        }

        /// <summary>
        /// An existing file of the diary is written over only if ueberschreiben is set.
        /// </summary>
        public void SpeicherTagebuch(TraumTagebuch tagebuch, bool ueberschreiben)
        {
            string pfad = Path.Combine(Ordner, tagebuch.Dateiname);
            if (File.Exists(pfad) && !ueberschreiben) return;
            tagebuch.traeume.ForEach(a => a.SaveEnums());
            Schreiben(pfad, tagebuch);
        }

        public TraumTagebuch LadeTagebuch(TagebuchInfo info)
        {
            return (TraumTagebuch)Lesen(Path.Combine(Ordner, info.dateiname));
        }

        private object Lesen(string pfad)
        {
            using (FileStream fs = File.OpenRead(pfad))
            {
                return new BinaryFormatter().Deserialize(fs);
            }
        }

        private void Schreiben(string pfad, object inhalt)
        {
            Directory.CreateDirectory(Ordner);
            using (FileStream fs = File.Create(pfad))
            {
                new BinaryFormatter().Serialize(fs, inhalt);
            }
        }
    }
}
