/*
 * Wraps the enc_pwd and dec_pwd functions of pcrypt2.dll. Each call passes fixed-size ANSI structs
 * that the native code fills with the result string and, on failure, a message.
 */
using System.Runtime.InteropServices;

namespace Common.Funktionen.VerEntschlusseln {
    public static class Pcrypt {
        /// <summary>
        /// Marshalled inline as a fixed 512-character buffer for the native message.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        private struct MSG_S {
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = /*STR_MSG_LEN*/ 512)]
            public string msg;
        }

        [StructLayout(LayoutKind.Sequential)]
        private struct STR_S {
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = /*IMDC_STR_LEN*/ 160)]
            public string str;
        }

        [DllImport("pcrypt2.dll", EntryPoint = "enc_pwd", CharSet = CharSet.Ansi)]
        private static extern int enc_pwd([MarshalAs(UnmanagedType.LPStr)] string pwd, ref STR_S pwdver,
            int lpwdver, ref MSG_S smsg);

        [DllImport("pcrypt2.dll", EntryPoint = "dec_pwd", CharSet = CharSet.Ansi)]
        private static extern int dec_pwd([MarshalAs(UnmanagedType.LPStr)] string pwdver,
            ref STR_S pwd, int lpwd, ref MSG_S smsg);

        /// <summary>
        /// Returns the native status. Only status 0 sets the output password; otherwise only msg is
        /// set and the output keeps its old value.
        /// </summary>
        public static int Verschluesseln(string passwortUnverschluesselt, ref string passwortVerschluesselt,
            ref string msg) {
            STR_S pw = new STR_S();
            MSG_S msgVal = new MSG_S();
            int status = enc_pwd(passwortUnverschluesselt, ref pw, /*IMDC_STR_LEN*/ 160, ref msgVal);

            if (status == 0) {
                passwortVerschluesselt = pw.str;
                return status;
            }

            msg = msgVal.msg;
            return status;
        }

        /// <summary>
        /// Same status contract as Verschluesseln, with the plain password as output.
        /// </summary>
        public static int Entschluesseln(string passwortVerschluesselt, ref string passwortUnverschluesselt,
            ref string msg) {
            STR_S pw = new STR_S();
            MSG_S msgVal = new MSG_S();
            int status = dec_pwd(passwortVerschluesselt, ref pw, /*IMDC_STR_LEN/2 */ 80, ref msgVal);

            if (status == 0) {
                passwortUnverschluesselt = pw.str;
                return status;
            }

            msg = msgVal.msg;
            return status;
        }
    }
}
