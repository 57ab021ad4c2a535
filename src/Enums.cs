/*
 * Defines the fixed choice lists used to rate a dream entry: how much was remembered, how detailed
 * each sense was, which lucid technique was used, and how sleep went. Each member carries a
 * Description text. Traum stores these values by member name and turns most of them into integers
 * for its scores, so both the names and the member order carry meaning.
 */
namespace CatchYourDream
{
    /// <summary>
    /// Values run from 0 (Traeumen) to 5 (Komplett). Traum squares this number, so Ablauf (3) gives
    /// 9 points and Komplett gives 25. Inserting a member shifts every later score.
    /// </summary>
    public enum Abrufbarkeit
    {
        [Description("Träumen")]
        Traeumen,
        [Description("Fragmente")]
        Fragmente,
        [Description("Thema")]
        Thema,
        [Description("Ablauf")]
        Ablauf,
        [Description("Ausbaufaehig")]
        Ausbaufaehig,
        [Description("Komplett")]
        Komplett,
    }

    public enum LHAussergewoehnliches
    {
        [Description("Nichts")]
        Keine,
        [Description("Wenig")]
        Aussergewoehnlich,
        [Description("Viel")]
        SehrAussergewoehnlich,
    }

    /// <summary>
    /// The three-step LH enums share one scale: Keine 0, Ungenau 1, Exakt 2. The seven sense
    /// ratings together give Traumpunkte from 0 to 14.
    /// </summary>
    public enum LHBeruehrungen
    {
        [Description("Keine")]
        Keine,
        [Description("Ungenau")]
        Ungenau,
        [Description("Exakt")]
        Exakt,
    }

    public enum LHFarben
    {
        [Description("Keine")]
        Keine,
        [Description("Ungenau")]
        Ungenau,
        [Description("Exakt")]
        Exakt,
    }

    public enum LHGeraeusche
    {
        [Description("Keine")]
        Keine,
        [Description("Ungenau")]
        Ungenau,
        [Description("Exakt")]
        Exakt,
    }

    public enum LHGeschmack
    {
        [Description("Keine")]
        Keine,
        [Description("Ungenau")]
        Ungenau,
        [Description("Exakt")]
        Exakt,
    }

    public enum LHLicht
    {
        [Description("Keine")]
        Keine,
        [Description("Ungenau")]
        Ungenau,
        [Description("Exakt")]
        Exakt,
    }

    public enum LHVisuelles
    {
        [Description("Keine")]
        Keine,
        [Description("Ungenau")]
        Ungenau,
        [Description("Exakt")]
        Exakt,
    }

    /// <summary>
    /// Only stored and loaded by name, and never used in a score. Reordering is harmless, but
    /// renaming a member breaks loading of entries saved under the old name.
    /// </summary>
    public enum LuzidTraumForm
    {
        [Description("Nicht gesetzt")]
        NichtGesetzt,
        [Description("DILD")]
        DILD,
        [Description("WILD")]
        WILD,
        [Description("LILD")]
        LILD,
        [Description("MILD")]
        MILD,
        [Description("CAT")]
        CAT,
        [Description("WBTB")]
        WBTB,
        [Description("HILD")]
        HILD,
        [Description("DEILD")]
        DEILD,
        [Description("RN")]
        RN,
        [Description("Unbekannt")]
        Unbekannt,
        [Description("Etwas Anderes")]
        EtwasAnderes,
    }

    /// <summary>
    /// Added straight into Schlafpunkte by its number, so VonAnderem (6) scores more than
    /// VolleBlase (1). NichtGesetzt adds nothing.
    /// </summary>
    public enum SPAufgewacht
    {
        [Description("Nicht gesetzt")]
        NichtGesetzt,
        [Description("Volle Blase")]
        VolleBlase,
        [Description("Durch den Wecker")]
        Wecker,
        [Description("Von selbst")]
        VonSelbst,
        [Description("Von (Ehe)Partner geweckt")]
        VonFrau,
        [Description("Von Geräuschen")]
        VonGeraeuschen,
        [Description("Von Etwas anderem")]
        VonAnderem,
    }

    public enum SPAufmerkNachAufwachen
    {
        [Description("Nicht gesetzt")]
        NichtGesetzt,
        [Description("Sehr schlecht")]
        SehrSchlecht,
        [Description("Schlecht")]
        Schlecht,
        [Description("Normal")]
        Normal,
        [Description("Gut")]
        Gut,
        [Description("Sehr Gut")]
        SehrGut,
    }

    public enum SPAufmerksamUeberTag
    {
        [Description("Nicht gesetzt")]
        NichtGesetzt,
        [Description("Sehr schlecht")]
        SehrSchlecht,
        [Description("Schlecht")]
        Schlecht,
        [Description("Normal")]
        Normal,
        [Description("Gut")]
        Gut,
        [Description("Sehr Gut")]
        SehrGut,
    }

    /// <summary>
    /// Schlafpunkte inverts this scale as 5 minus the value, so NullBisViertel (1) gives 4 points
    /// and MehrAlsVoll (4) gives 1. NichtGesetzt is special-cased to 0 instead of 5.
    /// </summary>
    public enum SPEingeschlafen
    {
        [Description("Nicht gesetzt")]
        NichtGesetzt,
        [Description("00-15 Minuten")]
        NullBisViertel,
        [Description("16-30 Minuten")]
        ViertelBisHalb,
        [Description("31-60 Minuten")]
        HalbBisVoll,
        [Description("60+ Minuten")]
        MehrAlsVoll,
    }

    public enum SPQualitaet
    {
        [Description("Nicht gesetzt")]
        NichtGesetzt,
        [Description("Sehr schlecht")]
        SehrSchlecht,
        [Description("Schlecht")]
        Schlecht,
        [Description("Normal")]
        Normal,
        [Description("Gut")]
        Gut,
        [Description("Sehr Gut")]
        SehrGut,
    }

    /// <summary>
    /// Traumlevel adds ten times this value, so Luzid (2) adds 20 and NichtLuzid adds nothing.
    /// </summary>
    public enum TraumTyp
    {
        [Description("Trübtraum")]
        NichtLuzid,
        [Description("Prä-Luzid")]
        PreLuzid,
        [Description("Klartraum")]
        Luzid,
    }
}
