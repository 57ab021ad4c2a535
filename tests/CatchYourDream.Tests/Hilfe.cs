using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// DCModel and Speichersystem are singletons, and WinForms wants one thread at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CatchYourDream.Tests
{
    static class Hilfe
    {
        /// <summary>
        /// Points the storage (XDG_CONFIG_HOME under Mono) at a new empty folder, reloads the
        /// model's infos from it and drops the listeners of earlier tests.
        /// </summary>
        public static void NeuerOrdner()
        {
            string ordner = Path.Combine(Path.GetTempPath(), "cyd-test-" + Guid.NewGuid());
            Directory.CreateDirectory(ordner);
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", ordner);
            DCModel.In.Geaendert = null;
            DCModel.In.LadeTagebuchInfos();
        }

        /// <summary>
        /// A new empty folder with an open diary in the model, as after opening it.
        /// </summary>
        public static TraumTagebuch OffenesTagebuch(params Traum[] traeume)
        {
            NeuerOrdner();
            TraumTagebuch tagebuch = new TraumTagebuch("test.tagebuch", "Test", "");
            tagebuch.traeume.AddRange(traeume);
            DCModel.In.AktuellesTagebuch = tagebuch;
            return tagebuch;
        }

        public static Traum Traum(string titel)
        {
            Traum traum = new Traum();
            traum.traumTitel = titel;
            return traum;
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
        /// Answers the next modal dialog (a MessageBox) with antwort; the result tells whether one
        /// was shown.
        /// </summary>
        public static Func<bool> Beantworte(DialogResult antwort)
        {
            bool gezeigt = false;
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal);
                if (dialog == null) return;
                timer.Stop();
                gezeigt = true;
                dialog.DialogResult = antwort;
            };
            timer.Start();
            return () => { timer.Stop(); return gezeigt; };
        }

        public static T Finde<T>(System.Windows.Forms.Control wurzel, string name) where T : System.Windows.Forms.Control
        {
            return (T)wurzel.Controls.Find(name, true).Single();
        }

        /// <summary>
        /// A button of the tool strip that belongs to wurzel itself, not to a control inside it.
        /// </summary>
        public static ToolStripItem Knopf(System.Windows.Forms.Control wurzel, string name)
        {
            return ((ToolStrip)wurzel.Controls["toolStrip"]).Items[name];
        }

        /// <summary>
        /// The panel the main window shows.
        /// </summary>
        public static System.Windows.Forms.Control Gezeigt(Form ha)
        {
            return Finde<Panel>(ha, "panel_Inhalt").Controls.Cast<System.Windows.Forms.Control>().Single();
        }

        /// <summary>
        /// Raises a control's event the way a mouse action does, through its protected On method.
        /// </summary>
        public static void Ereignis(object ziel, string methode, EventArgs args)
        {
            ziel.GetType().GetMethod(methode, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(ziel, new object[] { args });
        }
    }
}
