/*
 * Translates diagnosis and procedure codes from one catalogue version to another by chaining
 * single-version steps through two lookup tables filled once by the static constructor. MapIcd and
 * MapOps walk from versionFrom toward versionTo one version at a time, passing every code produced
 * by one step into the next and dropping duplicates. Each step looks up a key built from both
 * versions and the code: a missing key keeps the code as it is, and "UNDEF" targets are dropped.
 * Procedures pass through the nested Ops class, so a localisation and a date can be carried over
 * to the mapped codes.
 */
namespace Norbemex.Grouper{

   public static class Mapping{
      /// <summary>
      /// Keys have the form "from;to;code" and map to the codes in the next version; filled by
      /// MappingIcd.Init.
      /// </summary>
      static readonly System.Collections.Generic.Dictionary<string, string[]> mapIcd;
      /// <summary>
      /// Keys are "from;to;code" or, for a specific localisation, "from;to;code:loc".
      /// </summary>
      static readonly System.Collections.Generic.Dictionary<string, string[]> mapOps;
      static bool _initialized;
      #region static Konstruktor
      static Mapping()
      {
         mapIcd = new System.Collections.Generic.Dictionary<string, string[]>();
         mapOps = new System.Collections.Generic.Dictionary<string, string[]>();
         if (!_initialized)
         {
            try
            {
               MappingIcd.Init(mapIcd);
               MappingOps.Init(mapOps);
               _initialized = true;
            }
            catch (System.Exception ex)
            {
               System.Console.WriteLine("Fehler bei der Initialisierung des Mappings: " + ex.Message);
               // Rethrowing makes the type initializer fail, so any later use of Mapping throws a
               // TypeInitializationException.
               throw;
            }
         }
      }
      #endregion

      #region public methods
      /// <summary>
      /// Equal versions return the input code alone without any lookup. For 2 to 4 the loop maps
      /// 2→3, then 3→4, and stops when version reaches 4.
      /// </summary>
      public static string[] MapIcd(short versionFrom, short versionTo, string icd)
      {
         try
         {
            System.Collections.Generic.List<string> ret = new System.Collections.Generic.List<string>();
            System.Collections.Generic.List<string> previous = new System.Collections.Generic.List<string>();
            ret.Add(icd);
            int version = versionFrom;
            int step = (versionTo < versionFrom) ? -1 : 1;
            if (versionFrom != versionTo)
            {
               do
               {
                  // Snapshot the previous step's results so ret can be refilled for the current
                  // step.
                  previous = new System.Collections.Generic.List<string>(ret);
                  ret.Clear();
                  foreach (string sx in previous)
                  {
                     foreach (string s in MapOneDiag(version, version + step, sx))
                     {
                        // Duplicates are removed across all sources in a step, and codes keep the
                        // order in which they first appear.
                        if (!ret.Contains(s))
                        {
                           ret.Add(s);
                        }
                     }
                  }
                  version += step;
               }
               while (version != versionTo);
            }

            return ret.ToArray();
         }
         catch (System.Exception ex)
         {
            System.Console.WriteLine("Fehler beim Mappen der Diagnose" + icd + ": " + ex.Message);
            throw;
         }
      }
      /// <summary>
      /// Unlike MapIcd, this always runs at least one pass. Results are returned in the
      /// "code:loc:date" text form produced by Ops.ToString.
      /// </summary>
      public static string[] MapOps(short versionFrom, short versionTo, string ops)
      {
         try
         {
            System.Collections.Generic.List<Ops> ret = new System.Collections.Generic.List<Ops>();
            System.Collections.Generic.List<Ops> previous = new System.Collections.Generic.List<Ops>();
            ret.Add(new Ops(ops));
            // When versionFrom equals versionTo, step stays 0, so the loop still runs one pass with
            // keys of the form "version;version;code".
            int step = 0;
            if (versionTo < versionFrom)
            {
               step = -1;
            }
            if (versionTo > versionFrom)
            {
               step = 1;
            }
            int version = versionFrom;
            do
            {
               previous = new System.Collections.Generic.List<Ops>(ret);
               ret.Clear();
               foreach (Ops opx in previous)
               {
                  foreach (Ops op in MapOneProc(version, version + step, opx))
                  {
                     // List.Contains compares through Ops.Equals, so two entries count as the same
                     // only when code, localisation and date all match.
                     if (!ret.Contains(op))
                     {
                        ret.Add(op);
                     }
                  }
               }
               version += step;
            }
            while (version != versionTo);
            return System.Linq.Enumerable.ToArray(System.Linq.Enumerable.Select(ret, (x) => x.ToString()));
         }
         catch (System.Exception ex)
         {
            System.Console.WriteLine("Fehler beim Mappen der Prozedur " + ops + ": " + ex.Message);
            throw;
         }
      }
      #endregion
      #region private methods

      /// <summary>
      /// A found key with only "UNDEF" targets yields an empty list, which drops this code from all
      /// later steps.
      /// </summary>
      static System.Collections.Generic.List<string> MapOneDiag(int versionVon, int versionNach, string icd)
      {
         System.Collections.Generic.List<string> ret = new System.Collections.Generic.List<string>();
         string[] arraysresult;
         if (mapIcd.TryGetValue(string.Format("{0};{1};{2}", versionVon, versionNach, icd), out arraysresult))
         {
            foreach (string s in arraysresult)
            {
               if (s != "UNDEF")
               {
                  if (!ret.Contains(s))
                  {
                     ret.Add(s);
                  }
               }

            }
         }
         else
         {
            ret.Add(icd);
         }
         return ret;
      }
      static System.Collections.Generic.List<Ops> MapOneProc(int versionVon, int versionNach, Ops ops)
      {
         System.Collections.Generic.List<Ops> ret = new System.Collections.Generic.List<Ops>();
         bool bcopyloc;
         string[] arraysresult;
         // A localisation-specific key takes priority. Its targets bring their own localisation,
         // so the source localisation is not copied.
         if (ops.OpsLokalisation.Length > 0 && mapOps.TryGetValue(string.Format("{0};{1};{2}:{3}", versionVon, versionNach, ops.OpsCode, ops.OpsLokalisation), out arraysresult))
         {
            bcopyloc = false;
         }
         else
         {
            // Falls back to the code-only key. If this also fails, arraysresult stays null and the
            // procedure passes through unchanged.
            mapOps.TryGetValue(string.Format("{0};{1};{2}", versionVon, versionNach, ops.OpsCode), out arraysresult);
            bcopyloc = true;
         }

         if (arraysresult != null)
         {
            foreach (string s in arraysresult)
            {

               Ops opnew = CopyProc(ops, bcopyloc, s);
               if (opnew != null)
               {
                  if (!ret.Contains(opnew))
                  {
                     ret.Add(opnew);
                  }
               }

            }
         }
         else
         {
            ret.Add(ops);

         }
         return ret;
      }

      /// <summary>
      /// Returns null for an empty or "UNDEF" target. Example: source "A:R:D" mapped through a
      /// code-only key to "B" gives "B:R:D". The date is always taken from the source, replacing
      /// any date in the target string.
      /// </summary>
      static Ops CopyProc(Ops opssource, bool bcopyloc, string sresult)
      {
         Ops opsdestination = null;
         if (sresult.Length > 0 && sresult != "UNDEF")
         {
            opsdestination = new Ops(sresult);
            if (opsdestination.OpsLokalisation.Length == 0 && bcopyloc)
            {
               opsdestination.OpsLokalisation = opssource.OpsLokalisation;
            }
            opsdestination.OpsDatum = opssource.OpsDatum;

         }
         return opsdestination;
      }
      #endregion

   // Nested, so that Ops elsewhere in Norbemex.Grouper still means Norbemex.Grouper.Datentypen.Ops.
   class Ops : System.IEquatable<Ops>
{
      public string OpsCode;
      public string OpsLokalisation;
      public string OpsDatum;

      public Ops(string ops, string loc, string date)
      {
         OpsCode = ops ?? string.Empty;
         OpsLokalisation = loc ?? string.Empty;
         OpsDatum = date ?? string.Empty;
      }

      /// <summary>
      /// Splits on ':' into code, localisation and date. Missing parts become empty and any part
      /// after the third is ignored.
      /// </summary>
      public Ops(string sAll)
      {
         char[] delimiterChars = { ':' };
         if (sAll != null)
         {
            string[] arraysAll = sAll.Split(delimiterChars);

            OpsCode = (arraysAll.Length > 0) ? arraysAll[0] : string.Empty;
            OpsLokalisation = (arraysAll.Length > 1) ? arraysAll[1] : string.Empty;
            OpsDatum = (arraysAll.Length > 2) ? arraysAll[2] : string.Empty;

         }
         else
         {
            OpsCode = OpsLokalisation = OpsDatum = string.Empty;
         }
      }

      public override string ToString()
      {
         string sRet = OpsCode;
         if (OpsLokalisation.Length > 0)
         {
            sRet += ":" + OpsLokalisation;
         }
         if (OpsDatum.Length > 0)
         {
            // With no localisation, an extra colon keeps the date in third position: code "A" with
            // date "D" gives "A::D", which the string constructor parses back the same way.
            sRet += ((OpsLokalisation.Length == 0) ? ":" : "") + ":" + OpsDatum;
         }
         return sRet;
      }

      public bool Equals(Ops comp)
      {
         return comp != null && OpsCode == comp.OpsCode && OpsLokalisation == comp.OpsLokalisation && OpsDatum == comp.OpsDatum;
      }
   }
   }
}
