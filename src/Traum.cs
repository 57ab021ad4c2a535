/*
 * Holds one dream journal entry: its enum ratings, sleep times, title, RTF text and notes, and
 * linked entities. Scores are derived on read from the enum numbers, the word count and the user
 * rating. Traumlevel caches their total. Setting TraumText marks the word count stale, and Update,
 * SaveEnums and the constructor mark the level stale. SaveEnums copies each enum into a private
 * string by name and LoadEnums parses them back, so those strings must be written before storage
 * and read after loading.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace CatchYourDream
{
    [Serializable]
    public class Traum
    {
        //Enums
        public TraumTyp traumTyp;
        /// <summary>
        /// Each s_ string mirrors the enum field above it by member name. It is written only by
        /// SaveEnums and read only by LoadEnums.
        /// </summary>
        private String s_traumTyp;
        public LuzidTraumForm traumForm;
        private String s_traumForm;
        /// <summary>
        /// User rating, starting at 5. Traumlevel adds half of it, rounded down.
        /// </summary>
        public int bewertung;

        public LHGeraeusche lhGeraeusche;
        private String s_lhGeraeusche;
        public LHFarben lhFarben;
        private String s_lhFarben;
        public LHVisuelles lhVisuelles;
        private String s_lhVisuelles;
        public LHLicht lhLicht;
        private String s_lhLicht;
        public LHBeruehrungen lhBeruehrungen;
        private String s_lhBeruehrungen;
        public LHGeschmack lhGeschmack;
        private String s_lhGeschmack;
        public LHAussergewoehnliches lhAussergewoehnliches;
        private String s_lhAussergewoehnliches;

        public Abrufbarkeit abrufbarkeit;
        private String s_abrufbarkeit;

        public SPAufgewacht spAufgewacht;
        private String s_spAufgewacht;
        public SPEingeschlafen spEingeschlafen;
        private String s_spEingeschlafen;
        public SPQualitaet spQualitaet;
        private String s_spQualitaet;
        public SPAufmerkNachAufwachen spAufmerkNachAufwachen;
        private String s_spAufmerkNachAufwachen;
        public SPAufmerksamUeberTag spAufmerksamAmTag;
        private String s_spAufmerksamAmTag;


        //Metadaten
        public DateTime einschlafZeitpunkt;
        public DateTime aufwachZeitpunkt;
        public DateTime traumdatum;

        public bool favorit;
        public string traumTitel;
        private string traumText;//traumtext in rtf-formatiertem string
        public string notizen;//in rtf formatiert

        public List<Entitaet> entitaeten;//ein Traum hat mehrere bekannte/benannte entitäten

        private int wortmenge;

        /// <summary>
        /// Set by the constructor, Update and SaveEnums, and cleared when Traumlevel recomputes.
        /// </summary>
        private bool levelChanged;
        private int traumlevel;

        private bool traumTextChanged = true;
        /// <summary>
        /// Every assignment, even of the same text, marks the word count stale. It does not mark
        /// Traumlevel stale.
        /// </summary>
        public string TraumText { get { return traumText; } set { traumText = value; traumTextChanged = true; } }
        public int Wortmenge 
        { get {
            if (traumTextChanged)
            {
                // Converts the RTF to plain text in a temporary control, then counts space
                // characters rather than words. "Ich flog hoch" gives 2, and line breaks are not
                // counted.
                using (RichTextBox rtb = new RichTextBox())
                {
                    rtb.Rtf = TraumText;
                    wortmenge = rtb.Text.Count(c => c == ' ');
                }
                traumTextChanged = false;
            }
            return wortmenge;
        } set { } }

        public string traumTextNonRTF
        {
            get
            { using (RichTextBox rtb = new RichTextBox() { Rtf = TraumText }) return rtb.Text; }
            // Plain text goes into the control, which produces RTF. The assignment runs through
            // TraumText, so the word count is redone on the next read.
            set { using (RichTextBox rtb = new RichTextBox()) { rtb.Text = value; TraumText = rtb.Rtf; } }
        }
        public string notizenNonRTF
        {
            get
            { using (RichTextBox rtb = new RichTextBox() { Rtf = notizen }) return rtb.Text; }
            set { }
        }

        public int Traumpunkte { get { return (int)lhGeraeusche + (int)lhFarben + (int)lhVisuelles + (int)lhLicht + (int)lhBeruehrungen + (int)lhGeschmack + (int)lhAussergewoehnliches; } set { } }
        /// <summary>
        /// Example: VonSelbst (3), asleep in 16-30 minutes (5-2=3), quality Gut (4), alertness
        /// Normal (3) and Gut (4) give 17.
        /// </summary>
        public int Schlafpunkte { get { return (int)spAufgewacht + (spEingeschlafen == SPEingeschlafen.NichtGesetzt ? 0 : (5 - (int)spEingeschlafen)) + (int)spQualitaet + (int)spAufmerkNachAufwachen + (int)spAufmerksamAmTag; } set { } }
        public int Erinnerungspunkte { get { return (int)Math.Pow((int)abrufbarkeit, 2); } set { } }
        public int Traumlevel 
        {
            get
            {
                // Assigning enum or bewertung fields directly keeps the old total until Update or
                // SaveEnums is called.
                if (levelChanged)
                {
                    traumlevel = Schlafpunkte + Erinnerungspunkte + Traumpunkte;
                    // Integer division: 30 spaces add 2, and fewer than 12 add nothing.
                    traumlevel += Wortmenge / 12;
                    traumlevel += (int)traumTyp * 10;
                    // A rating of 5 adds 2 after truncation, and 7 adds 3.
                    traumlevel += (int)(bewertung * 0.5);
                    levelChanged = false;
                }
                return traumlevel;
            }
        }


        public Traum()
        {
            traumTyp = TraumTyp.NichtLuzid;
            traumForm = LuzidTraumForm.NichtGesetzt;
            bewertung = 5;
            lhGeraeusche = LHGeraeusche.Keine;
            lhFarben = LHFarben.Keine;
            lhVisuelles = LHVisuelles.Keine;
            lhLicht = LHLicht.Keine;
            lhBeruehrungen = LHBeruehrungen.Keine;
            lhGeschmack = LHGeschmack.Keine;
            lhAussergewoehnliches = LHAussergewoehnliches.Keine;
            abrufbarkeit = Abrufbarkeit.Traeumen;
            spAufgewacht = SPAufgewacht.NichtGesetzt;
            spEingeschlafen = SPEingeschlafen.NichtGesetzt;
            spQualitaet = SPQualitaet.NichtGesetzt;
            spAufmerkNachAufwachen = SPAufmerkNachAufwachen.NichtGesetzt;
            spAufmerksamAmTag = SPAufmerksamUeberTag.NichtGesetzt;
            // Defaults to sleeping from 22:00 yesterday until 07:00 today. Only the time-of-day
            // part of each parsed string is used.
            einschlafZeitpunkt = DateTime.Today.AddDays(-1).Add(DateTime.Parse("22:00").TimeOfDay);
            aufwachZeitpunkt = DateTime.Today.Add(DateTime.Parse("07:00").TimeOfDay);
            traumdatum = DateTime.Today;
            favorit = false;

            entitaeten = new List<Entitaet>();

            traumTitel = "Neuer Traum " + traumdatum.ToShortDateString();
            TraumText = "";
            notizen = "";
            Wortmenge = 0;
            levelChanged = true;
        }
        public void Update()
        {
            if (entitaeten == null)
            {
                entitaeten = new List<Entitaet>();
            }
            traumTextChanged = true;
            levelChanged = true;
        }

        public override string ToString()
        {
            return traumTitel;
        }

        /// <summary>
        /// Stores names, not numbers, so saved values survive reordering enum members but not
        /// renaming them.
        /// </summary>
        public void SaveEnums()
        {
            SaveEn<TraumTyp>(traumTyp, ref s_traumTyp);
            SaveEn<LuzidTraumForm>(traumForm, ref s_traumForm);
            SaveEn<LHGeraeusche>(lhGeraeusche, ref s_lhGeraeusche);
            SaveEn<LHFarben>(lhFarben, ref s_lhFarben);
            SaveEn<LHVisuelles>(lhVisuelles, ref s_lhVisuelles);
            SaveEn<LHLicht>(lhLicht, ref s_lhLicht);
            SaveEn<LHBeruehrungen>(lhBeruehrungen, ref s_lhBeruehrungen);
            SaveEn<LHGeschmack>(lhGeschmack, ref s_lhGeschmack);
            SaveEn<LHAussergewoehnliches>(lhAussergewoehnliches, ref s_lhAussergewoehnliches);
            SaveEn<Abrufbarkeit>(abrufbarkeit, ref s_abrufbarkeit);
            SaveEn<SPAufgewacht>(spAufgewacht, ref s_spAufgewacht);
            SaveEn<SPEingeschlafen>(spEingeschlafen, ref s_spEingeschlafen);
            SaveEn<SPQualitaet>(spQualitaet, ref s_spQualitaet);
            SaveEn<SPAufmerkNachAufwachen>(spAufmerkNachAufwachen, ref s_spAufmerkNachAufwachen);
            SaveEn<SPAufmerksamUeberTag>(spAufmerksamAmTag, ref s_spAufmerksamAmTag);
            levelChanged = true;
        }
        /// <summary>
        /// A null or empty string leaves the current field unchanged. The level cache is not reset
        /// here, so call Update afterwards for Traumlevel to reflect the loaded values.
        /// </summary>
        public void LoadEnums()
        {
            LoadEn<TraumTyp>(ref traumTyp, s_traumTyp);
            LoadEn<LuzidTraumForm>(ref traumForm, s_traumForm);
            LoadEn<LHGeraeusche>(ref lhGeraeusche, s_lhGeraeusche);
            LoadEn<LHFarben>(ref lhFarben, s_lhFarben);
            LoadEn<LHVisuelles>(ref lhVisuelles, s_lhVisuelles);
            LoadEn<LHLicht>(ref lhLicht, s_lhLicht);
            LoadEn<LHBeruehrungen>(ref lhBeruehrungen, s_lhBeruehrungen);
            LoadEn<LHGeschmack>(ref lhGeschmack, s_lhGeschmack);
            LoadEn<LHAussergewoehnliches>(ref lhAussergewoehnliches, s_lhAussergewoehnliches);
            LoadEn<Abrufbarkeit>(ref abrufbarkeit, s_abrufbarkeit);
            LoadEn<SPAufgewacht>(ref spAufgewacht, s_spAufgewacht);
            LoadEn<SPEingeschlafen>(ref spEingeschlafen, s_spEingeschlafen);
            LoadEn<SPQualitaet>(ref spQualitaet, s_spQualitaet);
            LoadEn<SPAufmerkNachAufwachen>(ref spAufmerkNachAufwachen, s_spAufmerkNachAufwachen);
            LoadEn<SPAufmerksamUeberTag>(ref spAufmerksamAmTag, s_spAufmerksamAmTag);
        }

        private void LoadEn<T>(ref T en, String sen)
        {
            if (sen != "" && sen != null)
            {
                // Enum.Parse is case-sensitive here and throws ArgumentException for a name that T
                // does not define.
                en = (T)Enum.Parse(typeof(T), sen);
            }
        }
        private void SaveEn<T>(T en, ref String sen)
        {
            sen = en.ToString();
        }
    }
}
