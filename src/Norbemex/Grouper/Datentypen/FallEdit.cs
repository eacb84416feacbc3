/*
 * Describes changes to a case: FallEdit bundles a list of IcdEdit entries, a list of OpsEdit
 * entries and an EnumSpeichernMethoden value. Each edit entry holds the current code and
 * Lokalisation, the kind of edit, and the new code and Lokalisation. Code strings start empty;
 * both lists start null.
 */
using System.Collections.Generic;
using Norbemex.Grouper.Enumerationen;

namespace Norbemex.Grouper.Datentypen
{
    public class FallEdit
    {
        public List<IcdEdit> Icd { get; set; }

        public List<OpsEdit> Ops { get; set; }

        public EnumSpeichernMethoden SpeichernMethode { get; set; }
    }

    public class IcdEdit
    {
        public string Icd { get; set; } = string.Empty;

        public EnumFalledit.Lokalisation Lokalisation { get; set; }

        public EnumFalledit.EditIcd Edit { get; set; }

        public string IcdNeu { get; set; } = string.Empty;

        public EnumFalledit.Lokalisation LokalisationNeu { get; set; }
    }

    public class OpsEdit
    {
        public string Ops { get; set; } = string.Empty;

        public EnumFalledit.Lokalisation Lokalisation { get; set; }

        public EnumFalledit.EditOps Edit { get; set; }

        public string OpsNeu { get; set; } = string.Empty;

        public EnumFalledit.Lokalisation LokalisationNeu { get; set; }
    }
}
