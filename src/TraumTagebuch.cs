using System;
using System.Collections.Generic;

namespace CatchYourDream
{
    [Serializable()]
    public class TraumTagebuch
    {
        public string Dateiname;
        public string Tagebuchname;
        public List<Traum> traeume;
        public string passwort;
        public List<Kategorie> kategorien;
        public List<Aufgabe> aufgaben;
        public string version;
        public string notizblock;

        public TraumTagebuch(string dateiname, string tagebuchname, string passwort)
        {
            Dateiname = dateiname;
            Tagebuchname = tagebuchname;
            traeume = new List<Traum>();
            this.passwort = passwort;
            Update();
        }

        public bool CheckPasswort(string passwort)
        {
            return this.passwort == passwort;
        }

        public override string ToString()
        {
            return Tagebuchname;
        }

        public void Update()
        {
            if(version != Programmversion.version)
            {
                for (int i = 0; i < traeume.Count; i++)
                {
                    traeume[i].Update();
                }

                if (kategorien == null)
                {
                    kategorien = new List<Kategorie>();
                    kategorien.Add(new Kategorie("Menschen"));
                    kategorien.Add(new Kategorie("Tiere"));
                    kategorien.Add(new Kategorie("Orte"));
                    kategorien.Add(new Kategorie("Gegenstände"));
                    kategorien.Add(new Kategorie("Situationen"));
                }

                if(aufgaben == null)
                {
                    aufgaben = new List<Aufgabe>();
                }

                version = Programmversion.version;
            }
        }   
    }
}
