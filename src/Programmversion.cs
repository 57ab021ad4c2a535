/*
 * Holds the program's version label as a static string.
 */
using System;

namespace CatchYourDream
{
    public class Programmversion
    {
        public static String version = "(Beta 0.9.45)";

        public Programmversion()
        {
        }
    }
}
