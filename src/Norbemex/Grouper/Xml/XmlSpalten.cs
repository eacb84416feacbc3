/*
 * Names the column positions of the case-data tables per table (Fall, Fall_gen, Fall_grp, Ent_grp,
 * Icd, Ops, Fab). Each member takes the matching POS constant of DtColumns, so casting it to int
 * gives the column index. Enum members need compile-time constants, so every POS used here is a
 * constant, and a changed position takes effect on the next build.
 */
namespace Norbemex.Grouper.Xml
{
    // Spaltenpositionen der Falldaten-Tabellen, wie XmlFunktionen sie anspricht ((int)Fall.IK ...).
    // Die Werte kommen aus DtColumns, damit sie zur Feldbeschreibung passen.

    internal enum Fall
    {
        IK = DtColumns.Fall.IK.POS,
        Psy = DtColumns.Fall.Entgeltbereich.POS,
        FallId = DtColumns.Fall.KHinternesKennzeichen.POS,
        Geschlecht = DtColumns.Fall.Geschlecht.POS,
        Aufnahmedatum = DtColumns.Fall.Aufnahmedatum.POS,
        Aufnahmeanlass = DtColumns.Fall.Aufnahmeanlass.POS,
        Aufnahmegrund = DtColumns.Fall.Aufnahmegrund.POS,
        Entlassungsdatum = DtColumns.Fall.Entlassungsdatum.POS,
        Entlassungsgrund = DtColumns.Fall.Entlassungsgrund.POS,
        AlterTage = DtColumns.Fall.AlterinTagenamAufnahmetag.POS,
        AlterJahre = DtColumns.Fall.AlterinJahrenamAufnahmetag.POS,
        Aufnahmezeit = DtColumns.Fall.Aufnahmeuhrzeit.POS,
        Entlassungszeit = DtColumns.Fall.Entlassungsuhrzeit.POS,
        Berechnungsdauer = DtColumns.Fall.VerweildauerinTagen.POS
    }

    /// <summary>
    /// Grpv and Grpv2 point at the ICD- and OPS-version columns; trust the DtColumns name on the
    /// right over the member name.
    /// </summary>
    internal enum FallGen
    {
        Grpv = DtColumns.Fall_gen.ICDVersion.POS,
        Grpv2 = DtColumns.Fall_gen.OPSVersion.POS,
        Tob = DtColumns.Fall_gen.ToBnachMDK.POS,
        PsyType = DtColumns.Fall_gen.Abrechnungsart.POS,
        BasisfallWert = DtColumns.Fall_gen.BasisfallwertPEPP.POS
    }

    /// <summary>
    /// Pepp points at the DRG column and Stichtag at the grouper-version result column.
    /// </summary>
    internal enum FallGrp
    {
        Pepp = DtColumns.Fall_grp.DRG.POS,
        Stichtag = DtColumns.Fall_grp.GrouperversionalsErgebnis.POS
    }

    /// <summary>
    /// The admission and discharge members here are the billing from and to dates of one fee row,
    /// not the case dates in Fall.
    /// </summary>
    internal enum EntGrp
    {
        Aufnahmedatum = DtColumns.Ent_grp.Abrechnungvon.POS,
        Entlassungsdatum = DtColumns.Ent_grp.Abrechnungbis.POS,
        Entltage = DtColumns.Ent_grp.Entgeltanzahl.POS,
        Eefteilsumme = DtColumns.Ent_grp.Entgeltbetrag.POS,
        Bwrteilsumme = DtColumns.Ent_grp.KostengewichtdesEntgelts.POS,
        Ebene = DtColumns.Ent_grp.EntgeltGRPBezeichnung.POS,
        Kostenmitbewrelation = DtColumns.Ent_grp.EntgeltGesamtbetrag.POS
    }

    internal enum Icd
    {
        IcdCode = DtColumns.Icd.ICDKode.POS
    }

    internal enum Ops
    {
        OpsCode = DtColumns.Ops.OPSKode.POS,
        OpsDatum = DtColumns.Ops.OPSDatum.POS
    }

    /// <summary>
    /// Fabwert and Fabwert2 are the admission and discharge dates of the department row.
    /// </summary>
    internal enum Fab
    {
        Faboption = DtColumns.Fab.FAB.POS,
        Fabwert = DtColumns.Fab.FABAufnahmedatum.POS,
        Fabwert2 = DtColumns.Fab.FABEntlassungsdatum.POS
    }
}
