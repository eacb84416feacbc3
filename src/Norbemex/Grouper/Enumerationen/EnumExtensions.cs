/* --------------------------------- Anmerkungen ---------------------------------
Erweiterungen u.a. für Enumerationen
 */

using System;
using System.Reflection;
using System.ComponentModel;


namespace Norbemex.Grouper.Enumerationen
{
    public static class EnumExtensions
    {
        /// <summary>
        /// Returns the text of the member's first DescriptionAttribute, or the member name if it
        /// has none. For example, EnumBundesland.Hamburg gives "02 - Hamburg" and
        /// EnumAltersart.Tage gives "Tage".
        /// </summary>
        public static string GetDescription<T>(this T enumerationValue) where T : struct
        {
            Type type = enumerationValue.GetType();

            // The struct constraint still admits int or DateTime, so the enum check happens at run
            // time and throws ArgumentException for those.
            if (!type.IsEnum)
            {
                throw new ArgumentException("enumerationValue muss ein Enumeration Typ sein", "enumerationValue");
            }

            //Tries to find a DescriptionAttribute for a potential friendly name
            //for the enum
            MemberInfo[] memberInfo = type.GetMember(enumerationValue.ToString());
            // A value without a named member, such as (EnumGeschlecht)5, gives "5" from ToString
            // and matches no member.
            if (memberInfo != null && memberInfo.Length > 0)
            {
                object[] attrs = memberInfo[0].GetCustomAttributes(typeof(DescriptionAttribute), false);

                if (attrs != null && attrs.Length > 0)
                {
                    //Pull out the description value
                    return ((DescriptionAttribute)attrs[0]).Description;
                }
            }
            //If we have no description attribute, just return the ToString of the enum
            return enumerationValue.ToString();
        }

        /// <summary>
        /// Uses the same lookup as GetDescription, but returns string.Empty when the member has no
        /// DescriptionAttribute.
        /// </summary>
        public static string GetDescriptionOrStringEmpty<T>(this T enumerationValue) where T : struct
        {
            Type type = enumerationValue.GetType();

            if (!type.IsEnum)
            {
                throw new ArgumentException("enumerationValue muss ein Enumeration Typ sein", "enumerationValue");
            }

            //Tries to find a DescriptionAttribute for a potential friendly name
            //for the enum
            MemberInfo[] memberInfo = type.GetMember(enumerationValue.ToString());
            if (memberInfo != null && memberInfo.Length > 0)
            {
                object[] attrs = memberInfo[0].GetCustomAttributes(typeof(DescriptionAttribute), false);

                if (attrs != null && attrs.Length > 0)
                {
                    //Pull out the description value
                    return ((DescriptionAttribute)attrs[0]).Description;
                }
            }
            return string.Empty;
        }
    }
}
