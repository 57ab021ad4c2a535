/*
 * A serializable object holding one public name, which ToString returns as its text.
 */
using System;

namespace CatchYourDream
{
    [Serializable]
    public class Entitaet
    {
        public string name; 

        public Entitaet(string name)
        {
            this.name = name;
        }

        public override string ToString()
        {
            return name;
        }
    }
}
