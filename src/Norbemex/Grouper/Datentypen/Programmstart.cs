namespace Norbemex.Grouper.Datentypen
{
    using System.Collections.Generic;

    using Norbemex.Grouper.Enumerationen;

    /// <summary>
    /// This class is used to read and store the arguments given for a program start
    /// </summary>
    public class Programmstart
    {
        /// <summary>
        /// Gets or sets the dropdown menu entry which starts the application
        /// Example Grouper.exe DKG98
        /// In this situation ErstesArgument = DKG98
        /// </summary>
        public EnumArgsErstes ErstesArgument { get; set; }

        /// <summary>
        /// Gets or sets Arguments which are additionally given to the program start
        /// Example: Grouper.exe DKG98 -test
        /// In this situation WeitereArgumente = -test
        /// For Contigents: -Initiieren and -Exportieren exists
        /// </summary>
        public List<EnumArgsWeitere> WeitereArgumente { get; set; } = new List<EnumArgsWeitere>();
    }
}
