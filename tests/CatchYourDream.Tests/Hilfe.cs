using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

// DCModel and Speichersystem are singletons, and WinForms wants one thread at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CatchYourDream.Tests
{
    static class Hilfe
    {
        /// <summary>
        /// Points the storage (XDG_CONFIG_HOME under Mono) at a new empty folder and reloads the
        /// model's infos from it.
        /// </summary>
        public static void NeuerOrdner()
        {
            string ordner = Path.Combine(Path.GetTempPath(), "cyd-test-" + Guid.NewGuid());
            Directory.CreateDirectory(ordner);
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", ordner);
            DCModel.In.LadeTagebuchInfos();
        }

        /// <summary>
        /// Starts the program as Main does; once the main window runs, schritte gets it, then the
        /// window is closed and any failure of schritte is thrown here.
        /// </summary>
        public static void Starte(Action<Form> schritte)
        {
            Exception fehler = null;
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                timer.Stop();
                Form ha = Application.OpenForms.Cast<Form>().First(f => f is Hauptansicht);
                try { schritte(ha); }
                catch (Exception e) { fehler = e; }
                ha.Close();
            };
            timer.Start();
            new Control();
            if (fehler != null) throw new Exception("Fehler im laufenden Programm", fehler);
        }

        /// <summary>
        /// Answers the next modal dialog (a MessageBox) with antwort and returns its text holder.
        /// </summary>
        public static Func<string> Beantworte(DialogResult antwort)
        {
            string text = null;
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal);
                if (dialog == null) return;
                timer.Stop();
                text = string.Join(" ", dialog.Controls.Cast<System.Windows.Forms.Control>().Select(c => c.Text)) + " " + dialog.Text;
                dialog.DialogResult = antwort;
            };
            timer.Start();
            return () => text;
        }

        public static T Finde<T>(System.Windows.Forms.Control wurzel, string name) where T : System.Windows.Forms.Control
        {
            return (T)wurzel.Controls.Find(name, true).Single();
        }

        public static ToolStripItem Knopf(System.Windows.Forms.Control wurzel, string name)
        {
            return Finde<ToolStrip>(wurzel, "toolStrip").Items[name];
        }
    }
}
