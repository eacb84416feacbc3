namespace Norbemex.Grouper.Enumerationen
{
    /// <summary>
    /// Spaltenpositionen der Tabelle Fall_gen (Reihenfolge wie Datentypen.Fall_gen)
    /// </summary>
    public enum EnumFallGenerierung
    {
        Base_rate = 12,
        Base_Rate_PSY = 13,
        Base_Rate_Percent = 20,
        Pflegesatz_Basis = 22,
    }
}
