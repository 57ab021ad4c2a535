/*
 * Two serializable data classes: TagebuchInfo pairs a diary's display name with a file name, and
 * Kategorie holds a name with a list of Entitaet objects. ToString on each returns only the name,
 * which is what list controls display.
 */
using System;
using System.Collections.Generic;

namespace CatchYourDream
{
    [Serializable]
    public class TagebuchInfo
    {
        public string tagebuchName;
        public string dateiname;

        public TagebuchInfo(string tagebuchName, string dateiname)
        {
            this.tagebuchName = tagebuchName;
            this.dateiname = dateiname;
        }

        public override string ToString()
        {
            return tagebuchName;
        }
    }

    [Serializable]
    public class Kategorie
    {
        public string name;
        public List<Entitaet> entitaeten;

        public Kategorie(string name)
        {
            // The list starts empty, so after construction it is never null.
            entitaeten = new List<Entitaet>();
            this.name = name;
        }

        public override string ToString()
        {
 	        return name;
        }
    }
}
