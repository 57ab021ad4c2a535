using System;

namespace CatchYourDream
{
    /// <summary>
    /// Serializable, as it is stored with the diary in TraumTagebuch.aufgaben.
    /// </summary>
    [Serializable]
    public class Aufgabe
    {
    }
}
