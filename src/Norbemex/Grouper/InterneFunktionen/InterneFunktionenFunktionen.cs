/*
 * Builds the list of internal grouper functions from the EnumOutAbschnitt values that have a
 * description, pairing each value's number with its text as Position and Bezeichnung. The display
 * form calls it once and caches the result; a null return with an error text signals failure.
 */
using Norbemex.Grouper.Datentypen;
using Norbemex.Grouper.Enumerationen;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Norbemex.Grouper.InterneFunktionen
{
    public static class InterneFunktionenFunktionen
    {
        // Laden aller möglichen Funktionen in eine Liste
        public static List<InterneFunktionenDatentyp> SetInterneFunktionenListe(out string error)
        {
            try
            {
                error = string.Empty;
                List<InterneFunktionenDatentyp> liste = new List<InterneFunktionenDatentyp>();

                // The bound is exclusive, so positions run from 0 up to one below the largest enum
                // value, and that largest value itself is never listed; a failure on one value
                // only skips that value.
                for (int i = 0; i < (int)Enum.GetValues(typeof(EnumOutAbschnitt)).Cast<EnumOutAbschnitt>().Max(); i++)
                {
                    try
                    {
                        string valueString = ((EnumOutAbschnitt)i).GetDescriptionOrStringEmpty();
                        if (!valueString.Equals(string.Empty))
                            liste.Add(new InterneFunktionenDatentyp { Position = i, Bezeichnung = valueString });
                    }
                    catch (Exception)
                    {
                    }
                }

                return liste;
            }
            catch (Exception exc)
            {
                error = $"Fehler beim zusammenstellen der Liste für die internen Grouper Funktionen.{Environment.NewLine}Details: {exc.Message}";
                Messaging.Error(error);

                return null;
            }
        }
    }
}
