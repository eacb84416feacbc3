// ReSharper disable once CheckNamespace

namespace Norbemex.Grouper.Datentypen
{
    /// <summary>
    /// Carries a P21Filter, two bool flags and IK_KH; nothing here sets defaults, so they start as
    /// null and false.
    /// </summary>
    public class FileLoadArguments
    {
        public P21Filter Filter { get; set; }

        public bool LetztenFallLaden { get; set; }

        public bool FallvonPositionLaden { get; set; }

        public string IK_KH { get; set; }
    }
}
