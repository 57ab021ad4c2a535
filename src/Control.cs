/*
 * Connects the application's views to the shared DCModel.In and Speichersystem.In objects and runs
 * the main window. The constructor builds every panel and the Hauptansicht once in Init and
 * subscribes to their events. It then shows the diary selection and blocks in Application.Run
 * until the window closes. Each handler swaps the panel shown in ha and sets which navigation
 * buttons are enabled, usually disabling the button for the view now on screen. The save button is
 * enabled by the model's Geaendert event and disabled after saving or on returning to the start
 * view.
 */
using System.Windows.Forms;

namespace CatchYourDream
{
    public class Control
    {

        /// <summary>
        /// Main window; created after the panels in Init, and used by every handler to swap panels
        /// and toggle buttons.
        /// </summary>
        Hauptansicht ha;
        Panel_TraumTagebuchAuswahl panel_tagebuchauswahl;
        Panel_Traumliste panel_traumliste;
        Panel_Notizblock panel_notizblock;
        Panel_Statistik panel_statistik;
        Panel_Traumeditor panel_editor;

        public Control()
        {

            // Init must complete before Application.Run, because StartAnsicht inside it already
            // switches ha to the selection panel.
            Init();




            // Starts the message loop on ha and blocks, so the constructor returns only after the
            // main window closes.
            Application.Run(ha);
        }

        /// <summary>
        /// Order matters here: diary infos are loaded before the selection panel is refreshed, and
        /// ha is created after all panels but before StartAnsicht, which uses both.
        /// </summary>
        void Init()
        {
            //Tagebuchinfos laden
            DCModel.In.LadeTagebuchInfos();


            //Panels erstellen
            panel_tagebuchauswahl = new Panel_TraumTagebuchAuswahl();
            panel_tagebuchauswahl.But_OeffneTagebuch += But_OeffneTagebuch;
            panel_tagebuchauswahl.But_TagebuchErstellen += But_TagebuchErstellen;
            panel_tagebuchauswahl.Aktualisieren();


            panel_traumliste = new Panel_Traumliste();
            panel_traumliste.Aktualisieren();
            panel_traumliste.TraumOeffnen += TraumOeffnen;


            panel_notizblock = new Panel_Notizblock();
            panel_statistik = new Panel_Statistik();


            panel_editor = new Panel_Traumeditor();

            //Hauptansicht erstellen
            ha = new Hauptansicht();
            // Home starts disabled because the start view is the home view; StartAnsicht sets this
            // again along with the other buttons.
            ha.EnbutHome(false);
            ha.But_Home += But_Home;
            ha.But_TraumLoeschen += But_TraumLoeschen;
            ha.But_NeuerTraum += But_NeuerTraum;
            ha.But_Traumliste += But_Traumliste;
            ha.But_TagebuchSpeichern += But_TagebuchSpeichern;
            ha.But_Statistik += But_Statistik;
            ha.But_Notizblock += But_Notizblock;
            // Any model change re-enables the save button through Geaendert, until a save or
            // StartAnsicht disables it again.
            DCModel.In.Geaendert += Geaendert;


            //Starteinstellungen
            StartAnsicht();
        }

        #region Buttonaktionen

        void But_Home(object a)
        {
            StartAnsicht();
        }

        void Geaendert()
        {
            ha.SetzeEnableSpeichernButton(true);
        }

        void But_TraumLoeschen(object a)
        {
            panel_traumliste.TraumLoeschen();
        }

        void But_Statistik(object a)
        {
            OeffneStatistik();
        }

        void But_Notizblock(object a)
        {
            OeffneNotizblock();
        }

        void But_TagebuchSpeichern(object a)
        {
            // The save button stays disabled after this until the model raises Geaendert again.
            DCModel.In.SpeicherAktuellesTagebuch();
            ha.SetzeEnableSpeichernButton(false);
        }

        /// <summary>
        /// The model's current dream is set before the editor receives it, so both refer to the
        /// same Traum.
        /// </summary>
        void TraumOeffnen(Traum traum)
        {
            DCModel.In.AktuellerTraum = traum;
            panel_editor.TraumSetzen(traum);

            ha.WechselPanel(panel_editor);

            // Delete is disabled outside the list view; every other button except the current
            // view's stays enabled.
            ha.EnbutHome(true);
            ha.EnbutTraumDel(false);
            ha.EnbutTraumErst(true);
            ha.EnbutTraumliste(true);
            ha.EnbutStatistik(true);
            ha.EnbutNotizblock(true);
        }

        /// <summary>
        /// Refreshes the statistics before showing them, so they reflect the diary as it is at this
        /// moment.
        /// </summary>
        void OeffneStatistik()
        {
            panel_statistik.Aktualisieren();
            ha.WechselPanel(panel_statistik);

            ha.EnbutHome(true);
            ha.EnbutTraumDel(false);
            ha.EnbutTraumErst(true);
            ha.EnbutTraumliste(true);
            ha.EnbutStatistik(false);
            ha.EnbutNotizblock(true);
        }

        /// <summary>
        /// Same pattern as OeffneStatistik, but with the notepad panel, and only the Notizblock
        /// button disabled.
        /// </summary>
        void OeffneNotizblock()
        {
            panel_notizblock.Aktualisieren();
            ha.WechselPanel(panel_notizblock);

            ha.EnbutHome(true);
            ha.EnbutTraumDel(false);
            ha.EnbutTraumErst(true);
            ha.EnbutTraumliste(true);
            ha.EnbutStatistik(true);
            ha.EnbutNotizblock(false);
        }

        /// <summary>
        /// Adds an empty dream to the current diary and opens it in the editor; this needs a
        /// current diary, which StartAnsicht clears while keeping this button disabled.
        /// </summary>
        void But_NeuerTraum(object a)
        {
            Traum traum = new Traum();
            DCModel.In.AktuellesTagebuch.traeume.Add(traum);
            DCModel.In.AktuellerTraum = traum;
            panel_editor.TraumSetzen(traum);
            ha.WechselPanel(panel_editor);

            ha.EnbutHome(true);
            ha.EnbutTraumDel(false);
            ha.EnbutTraumErst(true);
            ha.EnbutTraumliste(true);
            ha.EnbutStatistik(true);
            ha.EnbutNotizblock(true);

            // Marks the model changed so the save button becomes enabled for the new, unsaved
            // dream.
            DCModel.In.SetzeZuGeaendert();
        }


        void But_TagebuchErstellen(object a)
        {
            // a carries the new diary from the selection panel; its info entry and its diary data
            // are both written right away.
            TraumTagebuch t = (TraumTagebuch)a;
            TagebuchInfo tinfo = new TagebuchInfo(t.Tagebuchname, t.Dateiname);
            Speichersystem.In.SpeicherTagebuchInfo(tinfo,true);

            Speichersystem.In.SpeicherTagebuch(t,true);

            // Returning to the start view reloads the diary infos, so the new diary appears in the
            // selection list.
            StartAnsicht();

            MessageBox.Show("Tagebuch erstellt. Du kannst das Tagebuch jetzt auswählen.");

            return;
        }



                                

        void But_Traumliste(object a)
        {
            // Saves the current diary before showing the list, so leaving the editor this way
            // persists any edits.
            DCModel.In.SpeicherAktuellesTagebuch();
            panel_traumliste.Aktualisieren();

            ha.WechselPanel(panel_traumliste);

            ha.EnbutHome(true);
            ha.EnbutTraumliste(false);
            // Delete is enabled only in the list view, where panel_traumliste can act on its
            // selected dream.
            ha.EnbutTraumDel(true);
            ha.EnbutTraumErst(true);
            ha.EnbutStatistik(true);
            ha.EnbutNotizblock(true);
        }

        void But_OeffneTagebuch(object a)
        {
            // The selection panel passes the chosen diary as a; it becomes the model's current
            // diary before Update and the list refresh.
            TraumTagebuch traumtagebuch = (TraumTagebuch)a;
            

            DCModel.In.AktuellesTagebuch = traumtagebuch;

            traumtagebuch.Update();

            panel_traumliste.Aktualisieren();
            ha.WechselPanel(panel_traumliste);
          
            ha.EnbutHome(true);
            ha.EnbutTraumliste(false);
            ha.EnbutTraumDel(true);
            ha.EnbutTraumErst(true);
            ha.EnbutStatistik(true);
            ha.EnbutNotizblock(true);

        }

        #endregion


        /// <summary>
        /// Resets to the diary selection: clears the current diary, reloads the infos and disables
        /// every navigation and save button, so no dream action can run without a diary.
        /// </summary>
        public void StartAnsicht()
        {
            DCModel.In.AktuellesTagebuch = null;
            //Tagebuchinfos laden
            DCModel.In.LadeTagebuchInfos();


            ha.WechselPanel(panel_tagebuchauswahl);
            panel_tagebuchauswahl.Aktualisieren();
            // Layout is adjusted after Aktualisieren, once the panel's content has been refreshed.
            panel_tagebuchauswahl.PanelAusrichten();
            
            


            ha.EnbutHome(false);
            ha.EnbutTraumDel(false);
            ha.EnbutTraumErst(false);
            ha.EnbutTraumliste(false);
            ha.SetzeEnableSpeichernButton(false);
            ha.EnbutStatistik(false);
            ha.EnbutNotizblock(false);
        }




    }
}
