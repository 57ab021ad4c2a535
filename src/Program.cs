using System;

namespace CatchYourDream
{
    static class Program
    {
        /// <summary>
        /// Control builds every panel, wires them to the main window and runs it.
        /// </summary>
        [STAThread]
        static void Main()
        {
            new Control();
        }
    }
}
