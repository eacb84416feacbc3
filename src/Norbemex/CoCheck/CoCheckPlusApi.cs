/*
 * Bridges a DataSet of case, diagnosis, procedure, department, invoice and fee tables to the
 * native cocheckplus.dll rule check through P/Invoke. GetEntry and the Set… methods read fixed
 * column positions from named DataTables into sequential, 4-byte-packed structs whose fixed-width
 * ANSI strings mirror the native record layouts. CoCheckPlusDatensaetzeHinzufuegen pushes those
 * records into native tables chosen by a CoCheckPlusEnum index, FaellePruefen runs the check for
 * one invoice number, and GetPrueffehler reads the result tables back row by row. The class has no
 * fields, so every record between Add, DoCoCheckPlus and the native GetEntry lives inside the DLL
 * until FreeAll clears it. CoCheckPlusAusfuehren chains these steps for one case, while
 * CoCheckPlusInit and CoCheckPlusExit wrap the native start and shutdown.
 */
using Common.Funktionen;
using static Norbemex.CoCheck.CoCheckPlusDatentypen;
using Norbemex.Grouper;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;

namespace Norbemex.CoCheck
{
    public class CoCheckPlusApi
    {
        #region Structs

        /// <summary>
        /// Main case record, sent to the native Add as the UKB table and filled by SetUkbS from row
        /// 0 of the Fall and Fall_gen tables. LayoutKind.Sequential with Pack = 4 makes the field
        /// order and types define the byte offsets the DLL reads, so adding, removing or reordering
        /// a field here shifts every field after it.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 4)]
        public struct UKB_S
        {
            /// <summary>
            /// ByValTStr copies the string inline as a fixed char buffer. The marshaler keeps at
            /// most SizeConst minus one characters and adds a terminating null, so this field holds
            /// up to 9 characters and longer input is cut off silently.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
            public string IK_KH;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
            public string INT_KENNZ;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 13)]
            public string VERS_NR;
            /// <summary>
            /// SetUkbS never assigns FALL_NR, so the record reaches the DLL with the struct default
            /// of 0.
            /// </summary>
            public int FALL_NR;
            /// <summary>
            /// Size 2 leaves room for one character plus the terminator; SetUkbS fills it through
            /// Converting.GetGeschlechtFuerP21.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 2)]
            public string GESCHLECHT;
            /// <summary>
            /// Date fields are sized 9: eight characters for the yyyyMMdd form the Set methods
            /// write, plus the terminator.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
            public string GEBDAT;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
            public string AUFN_TAG;
            /// <summary>
            /// Time fields are sized 5 for the four-character HHmm form plus the terminator; an
            /// admission at 14:05 is written as "1405".
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 5)]
            public string AUFN_UHR;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 5)]
            public string AUFN_GRD;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
            public string ENTL_TAG;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 5)]
            public string ENTL_UHR;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 4)]
            public string ENTL_GRD;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
            public string ENTB_TAG1;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
            public string ENTB_TAG2;
            /// <summary>
            /// The three flags are copied from Fall_gen columns 5, 6 and 11 as shorts. With Pack =
            /// 4 each short aligns to 2 bytes, so a padding byte can appear after an odd-length
            /// string before it.
            /// </summary>
            public short FLAG_ICD;
            public short FLAG_OPS;
            public short FLAG_GROUPER;
            /// <summary>
            /// AUFN_GEW and BEATMUNG are ints in this record, whereas UKH_S declares BEATMUNG as a
            /// short, so a value moved between the two records has to be matched by name and width,
            /// not by position.
            /// </summary>
            public int AUFN_GEW;
            public int BEATMUNG;
            /// <summary>
            /// SetUkbS always writes 0 here.
            /// </summary>
            public short EINWEISUNG;
            /// <summary>
            /// VERLEGUNG_VON and VERLEGUNG_NACH stay 0 unless Fall column 30 is non-empty;
            /// VERLEGUNG_NACH_24_H is never assigned in SetUkbS.
            /// </summary>
            public int VERLEGUNG_VON;
            public short VERLEGUNG_NACH_24_H;
            public int VERLEGUNG_NACH;
            public short MANUELL;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
            public string ARZT_NR;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
            public string ZAHNARZT_NR;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
            public string EINWEISUNG_STELLE;
            /// <summary>
            /// Largest string in the case record: up to 100 characters of free text plus the
            /// terminator.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 101)]
            public string INFO;
            /// <summary>
            /// BEREICH is not assigned by SetUkbS and goes out as 0.
            /// </summary>
            public short BEREICH;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
            public string BELEGARZT_NR;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
            public string KOOPARZT_NR;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
            public string BETRIEB_NR_ARZT;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
            public string BETRIEB_NR;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
            public string UEBERWEISUNGSDATUM;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 3)]
            public string KVBEZIRK;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 26)]
            public string VERTRAGSKENNZEICHEN;
        }

        /// <summary>
        /// Case record keyed by FALL_NR with an AMB_BEHANDLUNG date. Its fields overlap UKB_S but
        /// in a different order and with BEATMUNG as a short, so the two layouts are not
        /// interchangeable even though the Add overload for it binds the same native entry point.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 4)]
        public struct UKH_S
        {
            /// <summary>
            /// FALL_NR comes first here; in UKB_S it sits after three strings, which changes every
            /// offset that follows.
            /// </summary>
            public int FALL_NR;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
            public string IK_KH;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
            public string AUFN_TAG;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 5)]
            public string AUFN_UHR;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
            public string ENTL_TAG;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 5)]
            public string ENTL_UHR;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
            public string AMB_BEHANDLUNG;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 5)]
            public string AUFN_GRD;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 4)]
            public string ENTL_GRD;
            public short FLAG_ICD;
            public short FLAG_OPS;
            public short FLAG_GROUPER;
            public int AUFN_GEW;
            public short BEATMUNG;
            public int VERLEGUNG_VON;
            public short VERLEGUNG_NACH_24_H;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
            public string ARZT_NR;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
            public string ZAHNARZT_NR;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
            public string EINWEISUNG_STELLE;
            public short BEREICH;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
            public string BELEGARZT_NR;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
            public string KOOPARZT_NR;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
            public string BETRIEB_NR_ARZT;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
            public string BETRIEB_NR;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
            public string UEBERWEISUNGSDATUM;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 3)]
            public string KVBEZIRK;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 26)]
            public string VERTRAGSKENNZEICHEN;
        }

        /// <summary>
        /// Four-field record of a case number, a start and end date in 9-byte buffers and a
        /// 4-character kind.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 4)]
        public struct UKK_S
        {
            public int FALL_NR;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
            public string KOSTEN_UEBERN_AB;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
            public string KOSTEN_UEBERN_BIS;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 5)]
            public string KOSTEN_UEBERN_ART;
        }

        /// <summary>
        /// Same ART/SCHLUESSEL/TAG layout as UKL_S, preceded by a 4-byte FALL_NR, so every string
        /// starts 4 bytes later than in UKL_S.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 4)]
        public struct UKHL_S
        {
            public int FALL_NR;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 3)]
            public string ART;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 21)]
            public string SCHLUESSEL;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
            public string TAG;
        }

        /// <summary>
        /// ART takes 2 characters, SCHLUESSEL up to 20 and TAG a yyyyMMdd date, each with a
        /// terminator.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 4)]
        public struct UKL_S
        {
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 3)]
            public string ART;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 21)]
            public string SCHLUESSEL;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
            public string TAG;
        }

        /// <summary>
        /// Department record; SetUkfS builds one per row of the Fab table and sends the list as the
        /// UKF table. VERL_GRD is never assigned there.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 4)]
        public struct UKF_S
        {
            /// <summary>
            /// Filled from Fab column 11.
            /// </summary>
            public int LFD_NR;
            /// <summary>
            /// Up to 4 characters of the department number taken from Fab column 5.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 5)]
            public string FAB_NR;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
            public string VERL_TAG;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 5)]
            public string VERL_UHR;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 4)]
            public string VERL_GRD;
        }

        /// <summary>
        /// Same fields as UKF_S with a FALL_NR in front, so the layouts differ by the leading 4
        /// bytes.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 4)]
        public struct UKHF_S
        {
            public int FALL_NR;
            public int LFD_NR;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 5)]
            public string FAB_NR;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
            public string VERL_TAG;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 5)]
            public string VERL_UHR;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 4)]
            public string VERL_GRD;
        }

        /// <summary>
        /// Diagnosis record built by SetUkdf: one main diagnosis followed by secondary ones, each
        /// tagged with the department number from Icd column 15.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 4)]
        public struct UKDF_S
        {
            /// <summary>
            /// Code buffer of 6 holds up to 5 characters plus the terminator.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 6)]
            public string ICD;
            /// <summary>
            /// One-character side indicator plus terminator, taken from Icd column 7.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 2)]
            public string ICD_LOK;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 2)]
            public string ICD_QUA;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 5)]
            public string FAB_NR;
        }

        /// <summary>
        /// Diagnosis record sent as the UKDE table; SetUkde fills LFD_NR, ICD and ICD_LOK and
        /// leaves ICD_QUA, ART and UEBERWEISER at their defaults.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 4)]
        public struct UKDE_S
        {
            /// <summary>
            /// Unlike UKDF_S, which stores the department as a string, this record stores Icd
            /// column 15 as an int.
            /// </summary>
            public int LFD_NR;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 6)]
            public string ICD;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 2)]
            public string ICD_LOK;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 2)]
            public string ICD_QUA;
            /// <summary>
            /// ART is a 2-byte short here, while UKD_S declares an ART string of size 2; the same
            /// name has a different type per record.
            /// </summary>
            public short ART;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
            public string UEBERWEISER;
        }

        /// <summary>
        /// UKDE_S with LFD_NR replaced by FALL_NR; both are 4-byte ints, so the remaining offsets
        /// match UKDE_S exactly.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 4)]
        public struct UKHD_S
        {
            public int FALL_NR;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 6)]
            public string ICD;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 2)]
            public string ICD_LOK;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 2)]
            public string ICD_QUA;
            public short ART;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
            public string UEBERWEISER;
        }

        /// <summary>
        /// Short diagnosis record of a one-character ART, a code of up to 5 characters and a
        /// one-character side indicator.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 4)]
        public struct UKD_S
        {
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 2)]
            public string ART;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 6)]
            public string ICD;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 2)]
            public string ICD_LOK;
        }

        /// <summary>
        /// Single field: a DRG code of up to 4 characters.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 4)]
        public struct UKAD_S
        {
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 5)]
            public string DRG;
        }

        /// <summary>
        /// Procedure record; SetUko creates one per qualifying Ops row and sends it as the UKO
        /// table. LEBENDSPENDE is not set there.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 4)]
        public struct UKO_S
        {
            /// <summary>
            /// Procedure code of up to 6 characters plus terminator, from Ops column 5.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 7)]
            public string OPS;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 2)]
            public string OPS_LOK;
            /// <summary>
            /// Operation date as yyyyMMdd; left unset when Ops column 7 does not convert to a date.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
            public string OP_DATUM;
            /// <summary>
            /// Department number resolved through the Fab table by SetUko, or empty when no Fab row
            /// matches.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 5)]
            public string FAB_NR;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 2)]
            public string LEBENDSPENDE;
        }

        /// <summary>
        /// UKO_S preceded by FALL_NR; every string sits 4 bytes further along than in UKO_S.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 4)]
        public struct UKHO_S
        {
            public int FALL_NR;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 7)]
            public string OPS;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 2)]
            public string OPS_LOK;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
            public string OP_DATUM;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 5)]
            public string FAB_NR;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 2)]
            public string LEBENDSPENDE;
        }

        /// <summary>
        /// Invoice record sent as the UKR table. With Pack = 4 the layout is LFD_NR at 0, RECH_ART
        /// at 4 to 6, one padding byte, ZUZAHLUNG at 8, RECH_BETR at 16 and BEZAHLT at 24, giving
        /// 26 bytes rounded up to 28; default packing would round the same fields to 32.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 4)]
        public struct UKR_S
        {
            /// <summary>
            /// CoCheckPlusAusfuehren passes the LFD_NR of the first UKR_S record to FaellePruefen
            /// as the invoice to check.
            /// </summary>
            public int LFD_NR;
            /// <summary>
            /// Two-character invoice kind plus terminator; SetUkr fills it through
            /// Funktionen.RechnungsartDsZuDb.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 3)]
            public string RECH_ART;
            public double ZUZAHLUNG;
            public double RECH_BETR;
            public short BEZAHLT;
        }

        /// <summary>
        /// Fee line sent as the UKE table. SetUke sets LFD_NR_RECH to the invoice number from
        /// column 16 and LFD_NR to the line's 1-based position within that invoice.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 4)]
        public struct UKE_S
        {
            public int LFD_NR_RECH;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 3)]
            public string RECH_ART;
            /// <summary>
            /// A short, so a position above 32767 within one invoice cannot be represented.
            /// </summary>
            public short LFD_NR;
            /// <summary>
            /// Fee kind of up to 8 characters, from Ent column 5 or Ent_grp column 4.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
            public string ENTGELTART;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
            public string ABRECH_VON;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
            public string ABRECH_BIS;
            /// <summary>
            /// ANZAHL and TAGE_OHNE are shorts converted with Converting.ConvertToShort from the
            /// source table.
            /// </summary>
            public short ANZAHL;
            public short TAGE_OHNE;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
            public string WH_TAG;
            /// <summary>
            /// Amount as a double; with Pack = 4 it aligns to 4, not 8, so its offset depends on
            /// the 4-byte packing.
            /// </summary>
            public double BETRAG;
            /// <summary>
            /// Up to 70 characters of justification text plus terminator; not set by SetUke.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 71)]
            public string BEGRUENDUNG;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 2)]
            public string HSUM_REL;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 4)]
            public string EBM_ZUSATZ;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
            public string BEHANDLER;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 3)]
            public string EBENE;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 13)]
            public string GENNUMMER;
            public short ANZGENNUMMER;
        }

        /// <summary>
        /// Same fields as UKE_S except that FALL_NR replaces LFD_NR_RECH and there is no short
        /// LFD_NR, so the offsets of all following fields differ from UKE_S.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 4)]
        public struct UKHE_S
        {
            public int FALL_NR;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 3)]
            public string RECH_ART;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
            public string ENTGELTART;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
            public string ABRECH_VON;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
            public string ABRECH_BIS;
            public short ANZAHL;
            public short TAGE_OHNE;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
            public string WH_TAG;
            public double BETRAG;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 71)]
            public string BEGRUENDUNG;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 2)]
            public string HSUM_REL;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 4)]
            public string EBM_ZUSATZ;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
            public string BEHANDLER;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 3)]
            public string EBENE;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 13)]
            public string GENNUMMER;
            public short ANZGENNUMMER;
        }

        /// <summary>
        /// Record of two doubles with a key, a text of up to 70 characters, a count and a date.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 4)]
        public struct UKZ_S
        {
            public double EZV_BETRAG;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 3)]
            public string EZV_SCHL;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 71)]
            public string EZV_TXT;
            public double HSUM_BETRAG;
            public short ANZAHL;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
            public string DATUM;
        }

        /// <summary>
        /// UKZ_S preceded by FALL_NR. With Pack = 4 the double that follows the int starts at
        /// offset 4, not 8.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 4)]
        public struct UKHZ_S
        {
            public int FALL_NR;
            public double EZV_BETRAG;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 3)]
            public string EZV_SCHL;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 71)]
            public string EZV_TXT;
            public double HSUM_BETRAG;
            public short ANZAHL;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
            public string DATUM;
        }

        /// <summary>
        /// Location number of up to 9 characters with a yyyyMMdd day and an HHmm time.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 4)]
        public struct UKS_S
        {
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
            public string STANDORTNR;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
            public string VERL_TAG;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 5)]
            public string VERL_UHR;
        }

        /// <summary>
        /// UKS_S with a leading FALL_NR.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 4)]
        public struct UKHS_S
        {
            public int FALL_NR;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
            public string STANDORTNR;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
            public string VERL_TAG;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 5)]
            public string VERL_UHR;
        }

        /// <summary>
        /// Medication record sent once per call as the UKM table, taken from entry.Ukm as the Entry
        /// holds it.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 4)]
        public struct UKM_S
        {
            /// <summary>
            /// PZN buffer of 9 holds up to 8 characters.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
            public string PZN;
            /// <summary>
            /// With Pack = 4 this double follows the 9-byte PZN at offset 12 (9 rounded up to a
            /// multiple of 4).
            /// </summary>
            public double DOSIS;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
            public string EINHEIT;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
            public string DATUM;
        }

        /// <summary>
        /// Record with a 351-byte text buffer, the largest in this file, so each copy of the record
        /// is well over 350 bytes.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 4)]
        public struct UKFM_S
        {
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 6)]
            public string KFM_DRG;
            public double KFM_CW;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 351)]
            public string KFM_TXT;
            public int DIENSTSTELLE;
        }

        /// <summary>
        /// Flag-style record: mostly one-character fields of size 2, plus two department numbers
        /// and a doctor number.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 4)]
        public struct UKBG_S
        {
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 5)]
            public string HAUPT_FAB;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 5)]
            public string AUFN_FAB;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 4)]
            public string FALLFARBE;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 2)]
            public string PERSON_AMBO_STATUS;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
            public string EINW_ARZT;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 2)]
            public string PERSON_KRITISCH;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 2)]
            public string PFLEGE_STUFE;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 2)]
            public string PRFERGEBN_RELEVANT;
        }

        /// <summary>
        /// Large record of cost figures. Its doubles follow shorts and strings with Pack = 4, so
        /// they start on 4-byte boundaries; a native layout with 8-byte alignment would read them
        /// at different offsets.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 4)]
        public struct KENNM_S
        {
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 2)]
            public string LSet;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
            public string Auswertung_Von;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
            public string Auswertung_Bis;
            /// <summary>
            /// The run of doubles from here on takes 8 bytes each with no padding between them.
            /// </summary>
            public double Apo_Kosten_gew;
            public double Apo_Kosten_ungew;
            public double Hochkosten_Apo;
            public double Hochkosten_Gesamt;
            public double Gesamtkosten_gew;
            public double Gesamtkosten_ungew;
            /// <summary>
            /// Three shorts in a row take 6 bytes; Pack = 4 then adds 2 padding bytes before the
            /// next double.
            /// </summary>
            public short Anzahl_ChronErkrank;
            public short Anzahl_HospitalADG;
            public short Anzahl_HauptADG;
            public double Relativgewicht_lokal;
            public double Relativgewicht_gew;
            public double Relativgewicht_ungew;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 2)]
            public string Apo_Kosten_Gruppe;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 2)]
            public string Gesamtkosten_Grp;
            public double Gesamtkosten;
            public double APO_Kosten;
            public double Arzt_Kosten;
            public double EEL_Kosten;
            public double FAHR_Kosten;
            public double HEMI_Kosten;
            public double HIMI_Kosten;
            public double HKPF_Kosten;
            public double KRH_Kosten;
            public double PFL_Kosten;
            public double PSY_Kosten;
            public double REHA_Kosten;
            public double SONST_Kosten;
            public double ZAHN_Kosten;
            public double PRAE_Kosten;
            public double MVOR_Kosten;
            public double FAMI_Kosten;
            public double DMP_Kosten;
            public double HZV_Kosten;
            public double IV_Kosten;
            public double DIA_Stat_Kosten;
            public double DIA_Amb_Kosten;
        }

        /// <summary>
        /// DRG record: number, grouper flag, DRG code of up to 5 characters, weight, amount, main
        /// diagnosis, length-of-stay value and a text of up to 254 characters.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 4)]
        public struct RAG_S
        {
            public int LFD_NR_DRG;
            public short FLAG_GROUPER;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 6)]
            public string DRG;
            public double DRG_CW;
            public double DRG_BETR;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 6)]
            public string HDIA;
            public double DRG_VWD;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 255)]
            public string OPSTEXT;
        }

        /// <summary>
        /// The RUBM_S, ACGM_S, ADGM_S, EDCM_S, MORBIM_S and RXMGM_S records share LSet and a
        /// Feststellung_Von/Feststellung_Bis date pair; they differ only in their trailing code
        /// fields and widths.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 4)]
        public struct RUBM_S
        {
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 2)]
            public string LSet;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
            public string Feststellung_Von;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
            public string Feststellung_Bis;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 2)]
            public string RUB;
        }

        /// <summary>
        /// Same header as RUBM_S, ending with a code of up to 4 characters.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 4)]
        public struct ACGM_S
        {
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 2)]
            public string LSet;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
            public string Feststellung_Von;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
            public string Feststellung_Bis;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 5)]
            public string ACG;
        }

        /// <summary>
        /// Same header as RUBM_S, ending with a code of up to 2 characters.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 4)]
        public struct ADGM_S
        {
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 2)]
            public string LSet;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
            public string Feststellung_Von;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
            public string Feststellung_Bis;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 3)]
            public string ADG;
        }

        /// <summary>
        /// Same header with a one-character Art and a code of up to 5 characters.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 4)]
        public struct EDCM_S
        {
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 2)]
            public string LSet;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
            public string Feststellung_Von;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
            public string Feststellung_Bis;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 2)]
            public string Art;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 6)]
            public string EDC;
        }

        /// <summary>
        /// Same header with a one-character kind and an origin text of up to 50 characters.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 4)]
        public struct MORBIM_S
        {
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 2)]
            public string LSet;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
            public string Feststellung_Von;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
            public string Feststellung_Bis;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 2)]
            public string Morbiditaet_Art;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 51)]
            public string Herkunft;
        }

        /// <summary>
        /// Same header with a one-character Art and a code of up to 7 characters.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 4)]
        public struct RXMGM_S
        {
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 2)]
            public string LSet;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
            public string Feststellung_Von;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
            public string Feststellung_Bis;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 2)]
            public string Art;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 8)]
            public string RXMG;
        }

        /// <summary>
        /// Grouper result read back from the RGE table. GetPrueffehler copies only row 0 into
        /// entry.Rge, so any further rows the DLL reports are ignored.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 4)]
        public struct RGE_S
        {
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 6)]
            public string DRG;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 4)]
            public string MDC;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 3)]
            public string GST;
            /// <summary>
            /// PCCL and VWD are the only numeric fields; the rest are short code strings mostly of
            /// one character.
            /// </summary>
            public short PCCL;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 2)]
            public string GAGE;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 2)]
            public string GSEX;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 2)]
            public string GLOS;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 2)]
            public string GSDF;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 2)]
            public string GSEP;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 3)]
            public string GADMW;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 2)]
            public string GHMV;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 2)]
            public string GMHLS;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 2)]
            public string GPDX;
            public short VWD;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 2)]
            public string GENTRY;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 2)]
            public string GADM_MODE;
        }

        /// <summary>
        /// Per-diagnosis grouper result: the code, the side indicator and a value of up to 3
        /// characters; GetPrueffehler collects every row into entry.Rgd.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 4)]
        public struct RGD_S
        {
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 6)]
            public string ICD;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 2)]
            public string ICD_LOK;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 4)]
            public string GDX;
        }

        /// <summary>
        /// Per-department result with a 4-byte sequence number, the department number and a code of
        /// up to 2 characters.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 4)]
        public struct RGF_S
        {
            public int LFD_NR;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 5)]
            public string FAB_NR;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 3)]
            public string GFAB;
        }

        /// <summary>
        /// Per-procedure result read into entry.Rgo: procedure code, side, yyyyMMdd date and a code
        /// of up to 3 characters.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 4)]
        public struct RGO_S
        {
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 7)]
            public string OPS;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 2)]
            public string OPS_LOK;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
            public string OP_DATUM;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 4)]
            public string GSRG;
        }

        /// <summary>
        /// Error record with an id of up to 5 characters, a text of up to 255 and three groups of
        /// three rule keys sized 11, 21 and 11.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 4)]
        public struct RPO_S
        {
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 6)]
            public string FEH_ID;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)]
            public string FEH_FTXT;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
            public string REGEL1_SCHL1;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 21)]
            public string REGEL1_SCHL2;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
            public string REGEL1_SCHL3;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
            public string REGEL2_SCHL1;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 21)]
            public string REGEL2_SCHL2;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
            public string REGEL2_SCHL3;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
            public string REGEL3_SCHL1;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 21)]
            public string REGEL3_SCHL2;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
            public string REGEL3_SCHL3;
        }

        /// <summary>
        /// Error text record read from the RFT table into entry.Rft; FHL_TXT holds up to 255
        /// characters and FEH_ID up to 5.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 4)]
        public struct RFT_S
        {
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)]
            public string FHL_TXT;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 80)]
            public string PGM_BEZ;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public string PGM_VERS;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 6)]
            public string FEH_ID;
        }

        /// <summary>
        /// Detailed finding read from the RFI table into entry.Rfi. At well over a kilobyte with
        /// three 256-byte texts, it is the largest result record, and its rule-key groups match the
        /// ones in RPO_S.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 4)]
        public struct RFI_S
        {
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 6)]
            public string FEH_ID;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)]
            public string FEH_FTXT;
            public short FEH_KLASSE;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 3)]
            public string ENT_ID12;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 2)]
            public string ENT_ID3;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 6)]
            public string ENT_ID;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 3)]
            public string ENT_KID12;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 2)]
            public string ENT_KID3;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 6)]
            public string ENT_KID;
            /// <summary>
            /// The doubles in this record follow odd-length strings and a short, so Pack = 4
            /// inserts padding before each of them.
            /// </summary>
            public double ENT_BETR;
            public double ENT_KBETR;
            public int LFD_NR_RECH;
            public short ENTGELT_NR;
            public short AKTION;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
            public string SBR_ID;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)]
            public string KOM_ZGL;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)]
            public string KOM_NZG;
            public short BER_ANZ;
            public short ZUL_ANZ;
            public double BER_BETR;
            public double ZUL_BETR;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
            public string ENT_NEU;
            public short PRS_MODUL;
            public short PRS_PNR;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
            public string REGEL1_SCHL1;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 21)]
            public string REGEL1_SCHL2;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
            public string REGEL1_SCHL3;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
            public string REGEL2_SCHL1;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 21)]
            public string REGEL2_SCHL2;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
            public string REGEL2_SCHL3;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
            public string REGEL3_SCHL1;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 21)]
            public string REGEL3_SCHL2;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
            public string REGEL3_SCHL3;
        }

        /// <summary>
        /// Correction record read from the RKR table; RKRA_S has the same layout and is read from
        /// the RKRA table.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 4)]
        public struct RKR_S
        {
            /// <summary>
            /// With Pack = 4 the double KORR_BETR starts directly after this int at offset 4.
            /// </summary>
            public int LFD_NR;
            public double KORR_BETR;
            public short AKTION;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
            public string SBR_ID;
        }

        /// <summary>
        /// Corrected fee line read from the RKE table. The layout matches UKE_S up to BETRAG but
        /// drops RECH_ART and the trailing text fields and ends with a NEU short.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 4)]
        public struct RKE_S
        {
            public int LFD_NR_RECH;
            public short LFD_NR;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
            public string ENTGELTART;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
            public string ABRECH_VON;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
            public string ABRECH_BIS;
            public short ANZAHL;
            public short TAGE_OHNE;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
            public string WH_TAG;
            public double BETRAG;
            public short NEU;
        }

        /// <summary>
        /// Record of a year, a code of up to 3 characters, a group number, a description of up to
        /// 255 characters and two amounts.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 4)]
        public struct RMR_S
        {
            public short JAHR;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 4)]
            public string ZUSCHLAG;
            public short GRUPPE;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)]
            public string GRUBEZ;
            public double MBETRAG;
            public double JBETRAG;
        }

        /// <summary>
        /// Same layout as RKR_S; GetPrueffehler fills entry.Rkra from the RKRA table with it.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 4)]
        public struct RKRA_S
        {
            public int LFD_NR;
            public double KORR_BETR;
            public short AKTION;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
            public string SBR_ID;
        }

        /// <summary>
        /// Same layout as RKE_S; GetPrueffehler fills entry.Rkea from the RKEA table with it.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 4)]
        public struct RKEA_S
        {
            public int LFD_NR_RECH;
            public short LFD_NR;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
            public string ENTGELTART;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
            public string ABRECH_VON;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
            public string ABRECH_BIS;
            public short ANZAHL;
            public short TAGE_OHNE;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
            public string WH_TAG;
            public double BETRAG;
            public short NEU;
        }

        /// <summary>
        /// Every Add overload binds the single native export Vadd_one. The struct is passed by ref,
        /// so the DLL only receives a pointer to the marshaled copy, and nothing on the managed
        /// side checks that idx names a table whose layout matches the struct; callers pair each
        /// struct with the CoCheckPlusEnum member of the same name.
        /// </summary>
        [DllImport("cocheckplus.dll", CharSet = CharSet.Ansi, EntryPoint = "Vadd_one")]
        public static extern int Add(int idx, ref UKB_S values, ref int rows);

        /// <summary>
        /// rows is passed by reference, so whatever value the native side writes there is visible
        /// to the caller after the call returns.
        /// </summary>
        [DllImport("cocheckplus.dll", CharSet = CharSet.Ansi, EntryPoint = "Vadd_one")]
        public static extern int Add(int idx, ref UKF_S values, ref int rows);

        [DllImport("cocheckplus.dll", CharSet = CharSet.Ansi, EntryPoint = "Vadd_one")]
        public static extern int Add(int idx, ref UKDF_S values, ref int rows);

        [DllImport("cocheckplus.dll", CharSet = CharSet.Ansi, EntryPoint = "Vadd_one")]
        public static extern int Add(int idx, ref UKDE_S values, ref int rows);

        [DllImport("cocheckplus.dll", CharSet = CharSet.Ansi, EntryPoint = "Vadd_one")]
        public static extern int Add(int idx, ref UKO_S values, ref int rows);

        [DllImport("cocheckplus.dll", CharSet = CharSet.Ansi, EntryPoint = "Vadd_one")]
        public static extern int Add(int idx, ref UKR_S values, ref int rows);

        [DllImport("cocheckplus.dll", CharSet = CharSet.Ansi, EntryPoint = "Vadd_one")]
        public static extern int Add(int idx, ref UKE_S values, ref int rows);

        [DllImport("cocheckplus.dll", CharSet = CharSet.Ansi, EntryPoint = "Vadd_one")]
        public static extern int Add(int idx, ref UKH_S values, ref int rows);

        [DllImport("cocheckplus.dll", CharSet = CharSet.Ansi, EntryPoint = "Vadd_one")]
        public static extern int Add(int idx, ref UKHD_S values, ref int rows);

        [DllImport("cocheckplus.dll", CharSet = CharSet.Ansi, EntryPoint = "Vadd_one")]
        public static extern int Add(int idx, ref UKHO_S values, ref int rows);

        [DllImport("cocheckplus.dll", CharSet = CharSet.Ansi, EntryPoint = "Vadd_one")]
        public static extern int Add(int idx, ref UKHE_S values, ref int rows);

        /// <summary>
        /// Add overloads also exist for the result layouts, so the same entry point can be fed
        /// records shaped like the tables GetPrueffehler reads.
        /// </summary>
        [DllImport("cocheckplus.dll", CharSet = CharSet.Ansi, EntryPoint = "Vadd_one")]
        public static extern int Add(int idx, ref RFT_S values, ref int rows);

        [DllImport("cocheckplus.dll", CharSet = CharSet.Ansi, EntryPoint = "Vadd_one")]
        public static extern int Add(int idx, ref RFI_S values, ref int rows);

        [DllImport("cocheckplus.dll", CharSet = CharSet.Ansi, EntryPoint = "Vadd_one")]
        public static extern int Add(int idx, ref RKR_S values, ref int rows);

        [DllImport("cocheckplus.dll", CharSet = CharSet.Ansi, EntryPoint = "Vadd_one")]
        public static extern int Add(int idx, ref RKE_S values, ref int rows);

        [DllImport("cocheckplus.dll", CharSet = CharSet.Ansi, EntryPoint = "Vadd_one")]
        public static extern int Add(int idx, ref RGE_S values, ref int rows);

        [DllImport("cocheckplus.dll", CharSet = CharSet.Ansi, EntryPoint = "Vadd_one")]
        public static extern int Add(int idx, ref RGD_S values, ref int rows);

        [DllImport("cocheckplus.dll", CharSet = CharSet.Ansi, EntryPoint = "Vadd_one")]
        public static extern int Add(int idx, ref RGO_S values, ref int rows);

        [DllImport("cocheckplus.dll", CharSet = CharSet.Ansi, EntryPoint = "Vadd_one")]
        public static extern int Add(int idx, ref RKRA_S values, ref int rows);

        [DllImport("cocheckplus.dll", CharSet = CharSet.Ansi, EntryPoint = "Vadd_one")]
        public static extern int Add(int idx, ref RKEA_S values, ref int rows);

        [DllImport("cocheckplus.dll", CharSet = CharSet.Ansi, EntryPoint = "Vadd_one")]
        public static extern int Add(int idx, ref UKM_S values, ref int rows);

        /// <summary>
        /// Releases a single native table selected by idx, as opposed to FreeAll, which releases
        /// every table.
        /// </summary>
        [DllImport("cocheckplus.dll", CharSet = CharSet.Ansi, EntryPoint = "Vfree_tab")]
        public static extern int Free(int idx, ref int rows);

        /// <summary>
        /// Every GetEntry overload binds Vgetentry and copies row number row of table idx into
        /// values. GetPrueffehler calls it with rows 0 to count minus 1, where the count comes from
        /// GetAnzahl.
        /// </summary>
        [DllImport("cocheckplus.dll", CharSet = CharSet.Ansi, EntryPoint = "Vgetentry")]
        public static extern int GetEntry(int idx, int row, ref RFT_S values);

        [DllImport("cocheckplus.dll", CharSet = CharSet.Ansi, EntryPoint = "Vgetentry")]
        public static extern int GetEntry(int idx, int row, ref RFI_S values);

        [DllImport("cocheckplus.dll", CharSet = CharSet.Ansi, EntryPoint = "Vgetentry")]
        public static extern int GetEntry(int idx, int row, ref RKR_S values);

        [DllImport("cocheckplus.dll", CharSet = CharSet.Ansi, EntryPoint = "Vgetentry")]
        public static extern int GetEntry(int idx, int row, ref RKE_S values);

        [DllImport("cocheckplus.dll", CharSet = CharSet.Ansi, EntryPoint = "Vgetentry")]
        public static extern int GetEntry(int idx, int row, ref RGE_S values);

        [DllImport("cocheckplus.dll", CharSet = CharSet.Ansi, EntryPoint = "Vgetentry")]
        public static extern int GetEntry(int idx, int row, ref RGD_S values);

        [DllImport("cocheckplus.dll", CharSet = CharSet.Ansi, EntryPoint = "Vgetentry")]
        public static extern int GetEntry(int idx, int row, ref RGO_S values);

        [DllImport("cocheckplus.dll", CharSet = CharSet.Ansi, EntryPoint = "Vgetentry")]
        public static extern int GetEntry(int idx, int row, ref RKRA_S values);

        [DllImport("cocheckplus.dll", CharSet = CharSet.Ansi, EntryPoint = "Vgetentry")]
        public static extern int GetEntry(int idx, int row, ref RKEA_S values);

        /// <summary>
        /// Writes the row count of table idx into rows; GetPrueffehler calls this before every read
        /// loop.
        /// </summary>
        [DllImport("cocheckplus.dll", CharSet = CharSet.Ansi, EntryPoint = "Vgetanz")]
        public static extern int GetAnzahl(int idx, ref int rows);

        #endregion Structs

        /// <summary>
        /// Clears every native table. CoCheckPlusAusfuehren calls it after reading results and on
        /// the no-invoice path, and CoCheckPlusExit calls it before Exit.
        /// </summary>
        [DllImport("cocheckplus.dll", CharSet = CharSet.Ansi, EntryPoint = "Vfree_all")]
        public static extern void FreeAll();

        #region DLL Methoden

        /// <summary>
        /// Init der CoCheckPlus-Regelwerksschnittstelle
        /// </summary>
        /// <param name="dq">Property-File für Datenquelle (unbenutzt)</param>
        /// <param name="usr">(unbenutzt)</param>
        /// <param name="pwd">(unbenutzt)</param>
        /// <param name="vargek">Parameter fuer Vorgaenger/Nachfolgerregelpruefung (VARGEK)</param>
        /// <param name="vartk">Parameter fuer Technische Kurzliegerregelpruefung (VARTK)</param>
        /// <param name="varbarmer">Parameter fuer BarmerGEK DRG-Statistik FP7 (VARBARMER)</param>
        /// <param name="msg">Fehlermeldung</param>
        /// <returns>Fehlermeldung</returns>
        [DllImport("cocheckplus.dll", CharSet = CharSet.Ansi, EntryPoint = "cocheckplus_init")]
        public static extern int Init(
                    [MarshalAs(UnmanagedType.LPStr)] string dq,
                    [MarshalAs(UnmanagedType.LPStr)] string usr,
                    [MarshalAs(UnmanagedType.LPStr)] string pwd,
                    short vargek,
                    short vartk,
                    short varbarmer,
                    ref ErrorMessage msg
                    );

        /// <summary>
        /// Exit der CoCheckPlus-Regelwerksschnittstelle
        /// </summary>
        [DllImport("cocheckplus.dll", CharSet = CharSet.Ansi, EntryPoint = "cocheckplus_exit")]
        public static extern void Exit();

        /// <summary>
        /// Ausführung eines CoCheckPlus-Regelwerksprüfung
        /// </summary>
        /// <param name="befristung">unbenutzt</param>
        /// <param name="akturech">Rechnungsnummer von der aktuellen Rechnung</param>
        /// <param name="tracefile">Pfad und Dateiname der Tracedatei</param>
        /// <returns>null oder Meldung</returns>
        [DllImport("cocheckplus.dll", CharSet = CharSet.Ansi, EntryPoint = "cocheckplus")]
        public static extern int DoCoCheckPlus(
                    [MarshalAs(UnmanagedType.LPStr)] string befristung,
                    int akturech,
                    [MarshalAs(UnmanagedType.LPStr)] string tracefile
                    );

        #endregion DLL Methoden

        #region COCheckPlus Methoden

        /// <summary>
        /// CoCheckPlus Regelprüfung initialisieren
        /// </summary>
        public static int CoCheckPlusInit()
        {
            // The message struct is passed by ref, so on failure the DLL can fill it and its smsg
            // text becomes the exception message.
            ErrorMessage em = new ErrorMessage();
            // The three connection arguments go out as empty strings and all three rule flags as
            // 0.
            int r = Init(string.Empty, string.Empty, string.Empty, 0, 0, 0, ref em);
            // Only a negative return counts as failure; zero or any positive code is handed back
            // to the caller unchanged.
            if (r < 0)
            {
                throw new Exception(em.smsg);
            }
            return r;
        }

        /// <summary>
        /// CoCheckPlus (Einzelregelung) ausführen
        /// </summary>
        /// <param name="aktuellerFall">Der DataSet mit VitoPlus Daten</param>
        /// <param name="error">Ausgabe des Fehlers</param>
        /// <param name="ergebnis">Liste aller Prüfungsergebnisse</param>
        public static bool CoCheckPlusAusfuehren(DataSet aktuellerFall, out string error, out List<Entry> ergebnis)
        {
            // Every step runs inside one try, so an exception thrown by a Set method, an Add call
            // or a result read ends here as error text with false, not as an exception.
            try
            {
                // Both out parameters are assigned first so the early returns below leave them
                // initialised.
                ergebnis = new List<Entry>();
                error = string.Empty;

                #region PlugIn Umwandeln (VitoPlus Ds To CoCheckPlus Struct)

                // This call resolves to the DataSet overload of GetEntry, not the native
                // Vgetentry. On failure it returns null with a non-empty error and nothing has
                // reached the DLL yet, so returning without FreeAll leaves no records behind.
                Entry entry = GetEntry(aktuellerFall, out error);
                if (!string.IsNullOrEmpty(error))
                {
                    return false;
                }

                #endregion PlugIn Umwandeln (VitoPlus Ds To CoCheckPlus Struct)

                #region Struct umwandeln

                //CoCheckPlus Datensätze hinzufügen
                CoCheckPlusDatensaetzeHinzufuegen(entry);

                // Fälle für diesen Aufruf prüfen.
                if (entry.Ukr.Count > 0)
                {
                    // Only the LFD_NR of the first invoice is checked. For example, with invoices
                    // 12 and 15 in the Rechnung table both are added to the native UKR table, but
                    // DoCoCheckPlus receives 12.
                    CoCheckPlusReturnEnum r = FaellePruefen(entry.Ukr[0].LFD_NR, out error);
                    // FaellePruefen returns Exception only when the native call itself threw; its
                    // error text is already in error.
                    if (r == CoCheckPlusReturnEnum.Exception)
                    {
                        return false;
                    }
                    else
                    {
                        // GetPrueffehler must run before FreeAll below, because it reads the
                        // native result tables. The Entry it returns is the only element in the
                        // list, so Ergebnis is set on that same element.
                        ergebnis.Add(GetPrueffehler());
                        ergebnis[ergebnis.Count - 1].Ergebnis = r;
                    }
                }
                else
                {
                    // Records were already added before the invoice count was checked, so they are
                    // cleared here before returning.
                    FreeAll();
                    error = "Bitte geben Sie mind. eine Rechnung an.";
                    return false;
                }
                // Clears the input and result tables so the next case starts with empty native
                // tables.
                FreeAll();
                #endregion Struct umwandeln

                return true;
            }
            catch (Exception ex)
            {
                // A fresh empty list replaces anything collected before the exception, so the
                // caller never sees a partial result alongside false.
                ergebnis = new List<Entry>();
                error = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Die CoCheckPlus Datensätze der Liste hinzufügen
        /// </summary>
        /// <param name="entry">Der Entry der CoCheckPlus Datensätze</param>
        public static void CoCheckPlusDatensaetzeHinzufuegen(Entry entry)
        {
            // Any failing Add or a null entry is rethrown with a German prefix; the caller
            // receives only the combined message text, with no inner exception attached.
            try
            {
                // One variable is passed by reference to every Add, so a value the DLL writes into
                // it during one call is what the next call receives.
                int idx = 0;

                // The record is copied into a local because Add needs a ref to a variable.
                UKB_S ukb = entry.Ukb;
                // Records are sent in a fixed order: the case record first, then departments,
                // diagnoses, procedures, invoices, fee lines and finally the medication record.
                Add((int)CoCheckPlusEnum.UKB, ref ukb, ref idx);

                foreach (var ukf in entry.Ukf)
                {
                    // A foreach iteration variable is read-only and cannot be passed by ref, so
                    // each element is copied into a local first; since these are structs, changes
                    // made by the DLL never reach the list.
                    UKF_S lukf = ukf;
                    Add((int)CoCheckPlusEnum.UKF, ref lukf, ref idx);
                }

                foreach (var ukde in entry.Ukde)
                {
                    UKDE_S lukde = ukde;
                    Add((int)CoCheckPlusEnum.UKDE, ref lukde, ref idx);
                }

                foreach (var uko in entry.Uko)
                {
                    UKO_S luko = uko;
                    Add((int)CoCheckPlusEnum.UKO, ref luko, ref idx);
                }

                foreach (var ukr in entry.Ukr)
                {
                    UKR_S lukr = ukr;
                    Add((int)CoCheckPlusEnum.UKR, ref lukr, ref idx);
                }

                foreach (var uke in entry.Uke)
                {
                    UKE_S luke = uke;
                    Add((int)CoCheckPlusEnum.UKE, ref luke, ref idx);
                }

                UKM_S ukm = entry.Ukm;
                // Exactly one UKM_S record is added per call, holding whatever entry.Ukm contains.
                Add((int)CoCheckPlusEnum.UKM, ref ukm, ref idx);
            }
            catch (Exception ex)
            {
                throw new Exception("Fehler beim Hinzufügen der CoCheckPlus Datensätze." + Environment.NewLine + "Details: " + ex.Message);
            }
        }

        /// <summary>
        /// Den Entry der bei der CoCheckPlus Regelprüfung benötigt wird, füllen mit den notwendigen VitoPlus Daten.
        /// </summary>
        /// <returns></returns>
        public static Entry GetEntry(DataSet ds, out string error)
        {
            // The Set methods run in this order, and the first one that throws aborts the rest.
            try
            {
                error = string.Empty;
                // Only Ukb, Ukf, Ukde, Uko, Ukr and Uke are filled here; the other members keep
                // the values a new Entry starts with.
                Entry entry = new Entry();

                entry.Ukb = SetUkbS(ds);
                entry.Ukf = SetUkfS(ds);
                entry.Ukde = SetUkde(ds);
                entry.Uko = SetUko(ds);
                entry.Ukr = SetUkr(ds);
                entry.Uke = SetUke(ds);

                return entry;
            }
            catch (Exception ex)
            {
                // Errors nest their prefixes: a failing SetUkr yields "Fehler bei GetEntry.", a
                // newline, "Details: Fehler bei SetUkr.", another newline and "Details: " followed
                // by the original message.
                error = "Fehler bei GetEntry." + Environment.NewLine + "Details: " + ex.Message;
                // Callers must check error, not the return value alone, because null is returned
                // only together with a non-empty error.
                return null;
            }
        }

        /// <summary>
        /// Der Entry der alle Rückgabe CoCheckPlus Prüfungsfehler enthällt.
        /// </summary>
        /// <returns></returns>
        private static Entry GetPrueffehler()
        {
            // Builds a new Entry purely from the native result tables that DoCoCheckPlus has
            // filled; nothing from the input Entry is carried over.
            Entry entry = new Entry();
            // rows is reused for every table, and each GetAnzahl call overwrites it with that
            // table's count before the loop that follows.
            int rows = 0;

            GetAnzahl((int)CoCheckPlusEnum.RFT, ref rows);
            for (int i = 0; i < rows; i++)
            {
                // A fresh struct per row means that fields the DLL does not write stay at their
                // defaults instead of carrying values from the previous row.
                RFT_S rft = new RFT_S();
                GetEntry((int)CoCheckPlusEnum.RFT, i, ref rft);
                entry.Rft.Add(rft);
            }

            GetAnzahl((int)CoCheckPlusEnum.RFI, ref rows);
            for (int i = 0; i < rows; i++)
            {
                RFI_S rfi = new RFI_S();
                GetEntry((int)CoCheckPlusEnum.RFI, i, ref rfi);
                entry.Rfi.Add(rfi);
            }

            GetAnzahl((int)CoCheckPlusEnum.RKR, ref rows);
            for (int i = 0; i < rows; i++)
            {
                RKR_S rkr = new RKR_S();
                GetEntry((int)CoCheckPlusEnum.RKR, i, ref rkr);
                entry.Rkr.Add(rkr);
            }

            GetAnzahl((int)CoCheckPlusEnum.RKE, ref rows);
            for (int i = 0; i < rows; i++)
            {
                RKE_S rke = new RKE_S();
                GetEntry((int)CoCheckPlusEnum.RKE, i, ref rke);
                entry.Rke.Add(rke);
            }

            // The grouper result is treated as a single record: with rows of 2 or more only row 0
            // is read, and with 0 rows entry.Rge keeps the value a new Entry starts with.
            GetAnzahl((int)CoCheckPlusEnum.RGE, ref rows);
            if (rows > 0)
            {
                RGE_S rge = new RGE_S();
                GetEntry((int)CoCheckPlusEnum.RGE, 0, ref rge);
                entry.Rge = rge;
            }

            GetAnzahl((int)CoCheckPlusEnum.RGD, ref rows);
            for (int i = 0; i < rows; i++)
            {
                RGD_S rgd = new RGD_S();
                GetEntry((int)CoCheckPlusEnum.RGD, i, ref rgd);
                entry.Rgd.Add(rgd);
            }

            GetAnzahl((int)CoCheckPlusEnum.RGO, ref rows);
            for (int i = 0; i < rows; i++)
            {
                RGO_S rgo = new RGO_S();
                GetEntry((int)CoCheckPlusEnum.RGO, i, ref rgo);
                entry.Rgo.Add(rgo);
            }

            GetAnzahl((int)CoCheckPlusEnum.RKRA, ref rows);
            for (int i = 0; i < rows; i++)
            {
                RKRA_S rkra = new RKRA_S();
                GetEntry((int)CoCheckPlusEnum.RKRA, i, ref rkra);
                entry.Rkra.Add(rkra);
            }

            GetAnzahl((int)CoCheckPlusEnum.RKEA, ref rows);
            for (int i = 0; i < rows; i++)
            {
                RKEA_S rkea = new RKEA_S();
                GetEntry((int)CoCheckPlusEnum.RKEA, i, ref rkea);
                entry.Rkea.Add(rkea);
            }
            // The result tables are read in a fixed order, and none of the calls here frees them;
            // clearing is left to the caller's FreeAll.
            return entry;
        }

        /// <summary>
        /// UKB_S befüllen
        /// </summary>
        /// <param name="ds">DataSet aus VitoPlus</param>
        /// <returns>UKB_S</returns>
        public static UKB_S SetUkbS(DataSet ds)
        {
            // Every value comes from row 0 of the Fall and Fall_gen tables by column position, so
            // an empty table or a missing column raises an exception that is rewrapped as "Fehler
            // bei SetUkbS.".
            try
            {
                UKB_S ukb = new UKB_S();
                // Column 0 is the 10-byte IK_KH field and, further down, also feeds VERLEGUNG_VON.
                ukb.IK_KH = Converting.ConvertToString(ds.Tables["Fall"].Rows[0][0]);
                ukb.INT_KENNZ = Converting.ConvertToString(ds.Tables["Fall"].Rows[0][3]);
                ukb.VERS_NR = Converting.ConvertToString(ds.Tables["Fall"].Rows[0][4]);
                ukb.GESCHLECHT = Converting.GetGeschlechtFuerP21(ds.Tables["Fall"].Rows[0][9]);

                // A non-empty birth date from Fall_gen column 15 is used exactly as stored; only
                // the fallback path below reformats to yyyyMMdd.
                string geburtstagC = Converting.ConvertToString(ds.Tables["Fall_gen"].Rows[0][15]);
                if (string.IsNullOrEmpty(geburtstagC))
                {
                    // The fallback reads an int from Fall column 21 and the admission value from
                    // column 12 and passes both to Funktionen.GeburtsdatumAnpassen, whose out
                    // parameter replaces geburtstagC.
                    int anzahlStellen = Converting.ConvertToInt32(ds.Tables["Fall"].Rows[0][21]);
                    string aufnDat = Converting.ConvertToString(ds.Tables["Fall"].Rows[0][12]);

                    Funktionen.GeburtsdatumAnpassen(anzahlStellen, aufnDat, geburtstagC, out geburtstagC);

                    DateTime? geburtstag = Converting.ConvertObjectToDateTime(geburtstagC);

                    // If the adjusted string does not convert to a date, it is passed on unchanged
                    // rather than left empty.
                    if (geburtstag != null)
                    {
                        geburtstagC = ((DateTime)geburtstag).ToString("yyyyMMdd");
                    }
                }

                ukb.GEBDAT = geburtstagC;

                // The admission value in column 12 supplies both AUFN_TAG and AUFN_UHR. If it does
                // not convert, both fields stay null.
                DateTime? aufnDatFall = Converting.ConvertObjectToDateTime(ds.Tables["Fall"].Rows[0][12]);
                if (aufnDatFall != null)
                {
                    ukb.AUFN_TAG = ((DateTime)aufnDatFall).ToString("yyyyMMdd");
                    ukb.AUFN_UHR = ((DateTime)aufnDatFall).ToString("HHmm");
                }

                ukb.AUFN_GRD = Converting.ConvertToString(ds.Tables["Fall"].Rows[0][14]);

                // The discharge value in column 18 is split the same way into ENTL_TAG and
                // ENTL_UHR, so a discharge at 09:30 yields ENTL_UHR "0930".
                DateTime? enltagC = Converting.ConvertObjectToDateTime(ds.Tables["Fall"].Rows[0][18]);
                if (enltagC != null)
                {
                    ukb.ENTL_TAG = ((DateTime)enltagC).ToString("yyyyMMdd");
                    ukb.ENTL_UHR = ((DateTime)enltagC).ToString("HHmm");
                }
                ukb.ENTL_GRD = Converting.ConvertToString(ds.Tables["Fall"].Rows[0][19]);
                // ENTB_TAG1 and ENTB_TAG2 come from columns 43 and 44 as plain strings without
                // date formatting, so their form depends on how those columns store the value.
                ukb.ENTB_TAG1 = Converting.ConvertToString(ds.Tables["Fall"].Rows[0][43]);
                ukb.ENTB_TAG2 = Converting.ConvertToString(ds.Tables["Fall"].Rows[0][44]);
                ukb.FLAG_ICD = Converting.ConvertToShort(ds.Tables["Fall_gen"].Rows[0][5]);
                ukb.FLAG_OPS = Converting.ConvertToShort(ds.Tables["Fall_gen"].Rows[0][6]);
                ukb.FLAG_GROUPER = Converting.ConvertToShort(ds.Tables["Fall_gen"].Rows[0][11]);
                ukb.AUFN_GEW = Converting.ConvertToInt32(ds.Tables["Fall"].Rows[0][17]);
                ukb.BEATMUNG = Converting.ConvertToInt32(ds.Tables["Fall"].Rows[0][25]);

                ukb.EINWEISUNG = 0;

                // The transfer pair is set only when column 30 has text; otherwise both ints stay
                // 0.
                if (!string.IsNullOrEmpty(Converting.ConvertToString(ds.Tables["Fall"].Rows[0][30])))
                {
                    // Convert.ToInt32 is used here instead of the Converting helpers, so a
                    // non-numeric value in column 0 or 30 throws and ends the whole method through
                    // the catch below.
                    ukb.VERLEGUNG_VON = Convert.ToInt32(ds.Tables["Fall"].Rows[0][0]);
                    ukb.VERLEGUNG_NACH = Convert.ToInt32(ds.Tables["Fall"].Rows[0][30]);
                }

                ukb.MANUELL = 1; // Immer auf eins stellen.

                return ukb;
            }
            catch (Exception ex)
            {
                // The rethrow carries only the message text, so the caller cannot tell which
                // column failed beyond what that message says.
                throw new Exception("Fehler bei SetUkbS." + Environment.NewLine + "Details: " + ex.Message);
            }
        }

        /// <summary>
        /// UKF_S befüllen
        /// </summary>
        /// <param name="ds">DataSet aus VitoPlus</param>
        /// <returns>UKF_S</returns>
        public static List<UKF_S> SetUkfS(DataSet ds)
        {
            try
            {
                // One UKF_S per Fab row in table order; an empty Fab table yields an empty list
                // and no UKF records are added.
                List<UKF_S> listUkf = new List<UKF_S>();

                foreach (DataRow item in ds.Tables["Fab"].Rows)
                {
                    UKF_S ukf = new UKF_S();
                    ukf.LFD_NR = Converting.ConvertToInt32(item.ItemArray[11]);
                    ukf.FAB_NR = Converting.ConvertToString(item.ItemArray[5]);

                    // Fab column 7 supplies both the VERL_TAG date and the VERL_UHR time; if it
                    // does not convert, both stay null.
                    DateTime? date = Converting.ConvertObjectToDateTime(item.ItemArray[7]);

                    if (date != null)
                    {
                        ukf.VERL_TAG = ((DateTime)date).ToString("yyyyMMdd");
                        ukf.VERL_UHR = ((DateTime)date).ToString("HHmm");
                    }

                    listUkf.Add(ukf);
                }

                return listUkf;
            }
            catch (Exception ex)
            {
                throw new Exception("Fehler bei SetUkfS." + Environment.NewLine + "Details: " + ex.Message);
            }
        }

        /// <summary>
        /// UKDF_S befüllen
        /// </summary>
        /// <param name="ds">DataSet aus VitoPlus</param>
        /// <returns>UKDF_S</returns>
        public static List<UKDF_S> SetUkdf(DataSet ds)
        {
            try
            {
                List<UKDF_S> list = new List<UKDF_S>();

                // The first pass looks only for the main diagnosis, marked "HD" in column 4.
                foreach (DataRow item in ds.Tables["Icd"].Rows)
                {
                    // item[4] is an object compared with the string "HD", so the match is exact
                    // and case-sensitive, and a DBNull cell never matches.
                    if (item[4].Equals("HD"))
                    {
                        UKDF_S ukdf = new UKDF_S();
                        ukdf.FAB_NR = Converting.ConvertToString(item.ItemArray[15]);
                        ukdf.ICD = Converting.ConvertToString(item.ItemArray[6]);
                        ukdf.ICD_LOK = Converting.ConvertToString(item.ItemArray[7]);
                        list.Add(ukdf);
                        // break stops at the first "HD" row; a second "HD" row is picked up by
                        // neither pass.
                        break;
                    }
                }

                // The second pass appends secondary diagnoses, so the list always starts with the
                // main diagnosis when one exists.
                foreach (DataRow item in ds.Tables["Icd"].Rows)
                {
                    if (item[4].Equals("ND"))
                    {
                        // Only rows marked "ND" in column 4 with exactly "A" in column 9 are
                        // taken; any other value, including empty, is skipped.
                        if (Converting.ConvertToString(item.ItemArray[9]).Equals("A"))
                        {
                            UKDF_S ukdf = new UKDF_S();
                            ukdf.FAB_NR = Converting.ConvertToString(item.ItemArray[15]);
                            ukdf.ICD = Converting.ConvertToString(item.ItemArray[6]);
                            ukdf.ICD_LOK = Converting.ConvertToString(item.ItemArray[7]);
                            list.Add(ukdf);
                        }
                    }
                }

                return list;
            }
            catch (Exception ex)
            {
                throw new Exception("Fehler bei SetUkdf." + Environment.NewLine + "Details: " + ex.Message);
            }
        }

        /// <summary>
        /// UKDE_S befüllen
        /// </summary>
        /// <param name="ds">DataSet aus VitoPlus</param>
        /// <returns>UKDE_S</returns>
        public static List<UKDE_S> SetUkde(DataSet ds)
        {
            try
            {
                List<UKDE_S> list = new List<UKDE_S>();

                // As in SetUkdf, the first "HD" row comes first and later "HD" rows are dropped.
                foreach (DataRow item in ds.Tables["Icd"].Rows)
                {
                    if (item[4].Equals("HD"))
                    {
                        UKDE_S d = new UKDE_S();
                        // LFD_NR comes from Icd column 15, the same column that SetUkdf stores as
                        // FAB_NR.
                        d.LFD_NR = Converting.ConvertToInt32(item.ItemArray[15]);
                        d.ICD = Converting.ConvertToString(item.ItemArray[6]);
                        d.ICD_LOK = Converting.ConvertToString(item.ItemArray[7]);
                        list.Add(d);
                        break;
                    }
                }

                foreach (DataRow item in ds.Tables["Icd"].Rows)
                {
                    // The selection here is wider than in SetUkdf: every non-"HD" row counts,
                    // whatever column 4 holds, including DBNull.
                    if (!item[4].Equals("HD"))
                    {
                        // Rows are excluded only when column 9 is exactly "N"; "A", empty and any
                        // other value are kept. For example, rows with column 9 values "A", "" and
                        // "N" give two records.
                        if (!Converting.ConvertToString(item.ItemArray[9]).Equals("N"))
                        {
                            UKDE_S d = new UKDE_S();
                            d.LFD_NR = Converting.ConvertToInt32(item.ItemArray[15]);
                            d.ICD = Converting.ConvertToString(item.ItemArray[6]);
                            d.ICD_LOK = Converting.ConvertToString(item.ItemArray[7]);
                            list.Add(d);
                        }
                    }
                }

                return list;
            }
            catch (Exception ex)
            {
                throw new Exception("Fehler bei SetUkde." + Environment.NewLine + "Details: " + ex.Message);
            }
        }

        /// <summary>
        /// UKO_S befüllen
        /// </summary>
        /// <param name="ds">DataSet aus VitoPlus</param>
        /// <returns>UKO_S</returns>
        public static List<UKO_S> SetUko(DataSet ds)
        {
            try
            {
                List<UKO_S> list = new List<UKO_S>();

                // Only Ops rows with exactly "A" in column 12 become procedure records.
                foreach (DataRow item in ds.Tables["Ops"].Rows)
                {
                    if (Converting.ConvertToString(item.ItemArray[12]).Equals("A"))
                    {
                        UKO_S uko = new UKO_S();

                        // FAB rausfinden
                        int Fachabteilungsnummer = Converting.ConvertToInt32(item.ItemArray[15]);
                        // The Fab lookup builds a DataTable.Select filter with the number in
                        // quotes; for a value of 7 the filter is [Fachabteilungsnummer]='7'.
                        // Select throws if the Fab table has no column of that name.
                        DataRow[] rows = ds.Tables["Fab"].Select(string.Format("[{0}]='{1}'", "Fachabteilungsnummer", Fachabteilungsnummer));
                        // The first matching Fab row supplies the department number from column 5;
                        // with no match the field is sent empty.
                        uko.FAB_NR = rows.Any() ? Converting.ConvertToString(rows[0].ItemArray[5]) : string.Empty;

                        uko.OPS = Converting.ConvertToString(item.ItemArray[5]);
                        uko.OPS_LOK = Converting.ConvertToString(item.ItemArray[6]);

                        // The operation date is kept as yyyyMMdd only; the time part of Ops column
                        // 7 is dropped.
                        DateTime? date = Converting.ConvertObjectToDateTime(item.ItemArray[7]);
                        if (date != null)
                        {
                            uko.OP_DATUM = ((DateTime)date).ToString("yyyyMMdd");
                        }

                        list.Add(uko);
                    }
                }

                return list;
            }
            catch (Exception ex)
            {
                throw new Exception("Fehler bei SetUko." + Environment.NewLine + "Details: " + ex.Message);
            }
        }

        /// <summary>
        /// UKR_S befüllen
        /// </summary>
        /// <param name="ds">DataSet aus VitoPlus</param>
        /// <returns>UKR_S</returns>
        public static List<UKR_S> SetUkr(DataSet ds)
        {
            try
            {
                List<UKR_S> list = new List<UKR_S>();

                // One UKR_S per Rechnung row in table order; the first of these supplies the
                // invoice number that CoCheckPlusAusfuehren checks.
                foreach (DataRow item in ds.Tables["Rechnung"].Rows)
                {
                    UKR_S ukr = new UKR_S();
                    // LFD_NR is read from column 4 and the amount from column 8 as a double.
                    ukr.LFD_NR = Converting.ConvertToInt32(item[4]);
                    ukr.RECH_ART = Funktionen.RechnungsartDsZuDb(Converting.ConvertToString(item[7]));
                    ukr.RECH_BETR = Converting.ConvertToDouble(item[8]);
                    // ZUZAHLUNG and BEZAHLT are always sent as 0, whatever the data set holds.
                    ukr.ZUZAHLUNG = 0;
                    ukr.BEZAHLT = 0;
                    list.Add(ukr);
                }

                return list;
            }
            catch (Exception ex)
            {
                throw new Exception("Fehler bei SetUkr." + Environment.NewLine + "Details: " + ex.Message);
            }
        }

        /// <summary>
        /// UKE_S befüllen
        /// </summary>
        /// <param name="ds">DataSet aus VitoPlus</param>
        /// <returns>UKE_S</returns>
        public static List<UKE_S> SetUke(DataSet ds)
        {
            try
            {
                List<UKE_S> list = new List<UKE_S>();

                // Maps each invoice number to the number of fee lines seen so far for it, so
                // LFD_NR counts from 1 within each invoice. Invoice numbers 5, 5, 8, 5 in table
                // order get LFD_NR 1, 2, 1, 3.
                Dictionary<int, int> dic = new Dictionary<int, int>();

                // Fee lines come from Ent when it has rows and otherwise from Ent_grp, never from
                // both; if the chosen table is absent from the data set, ds.Tables returns null
                // and the Rows access throws.
                if (ds.Tables["Ent"].Rows.Count > 0)
                {
                    foreach (DataRow item in ds.Tables["Ent"].Rows)
                    {
                        UKE_S uke = new UKE_S();
                        // The Ent branch reads kind, amount and dates from columns 5, 6, 7 and 8;
                        // the Ent_grp branch uses columns 4, 8, 5 and 6 for the same fields.
                        uke.ENTGELTART = Converting.ConvertToString(item.ItemArray[5]);

                        DateTime? date = Converting.ConvertObjectToDateTime(item.ItemArray[7]);
                        if (date != null)
                        {
                            uke.ABRECH_VON = ((DateTime)date).ToString("yyyyMMdd");
                        }

                        date = Converting.ConvertObjectToDateTime(item.ItemArray[8]);
                        if (date != null)
                        {
                            uke.ABRECH_BIS = ((DateTime)date).ToString("yyyyMMdd");
                        }
                        uke.ANZAHL = Converting.ConvertToShort(item.ItemArray[9]);
                        uke.TAGE_OHNE = Converting.ConvertToShort(item.ItemArray[12]);
                        uke.BETRAG = Converting.ConvertToDouble(item.ItemArray[6]);

                        // Both branches take the invoice number from column 16 of their table.
                        int rechnungsnr = Converting.ConvertToInt32(item.ItemArray[16]);

                        short lfdNr;

                        // TryGetValue after ContainsKey reads the existing count; the line's
                        // number becomes count + 1 and is stored back as the new count.
                        if (dic.ContainsKey(rechnungsnr))
                        {
                            int count;
                            dic.TryGetValue(rechnungsnr, out count);
                            lfdNr = Converting.ConvertToShort(count + 1);
                            dic[rechnungsnr] = count + 1;
                        }
                        else
                        {
                            dic.Add(rechnungsnr, 1);
                            lfdNr = 1;
                        }

                        uke.LFD_NR_RECH = rechnungsnr;
                        uke.LFD_NR = lfdNr;

                        list.Add(uke);
                    }
                }
                else
                {
                    // Same numbering rule as the Ent branch; here lfdNr starts at 1 and is
                    // overwritten only when the invoice was seen before.
                    foreach (DataRow item in ds.Tables["Ent_grp"].Rows)
                    {
                        UKE_S uke = new UKE_S();
                        uke.ENTGELTART = Converting.ConvertToString(item.ItemArray[4]);

                        DateTime? date = Converting.ConvertObjectToDateTime(item.ItemArray[5]);
                        if (date != null)
                        {
                            uke.ABRECH_VON = ((DateTime)date).ToString("yyyyMMdd");
                        }

                        date = Converting.ConvertObjectToDateTime(item.ItemArray[6]);
                        if (date != null)
                        {
                            uke.ABRECH_BIS = ((DateTime)date).ToString("yyyyMMdd");
                        }
                        uke.ANZAHL = Converting.ConvertToShort(item.ItemArray[7]);
                        // TAGE_OHNE comes from column 11 here but from column 12 in the Ent
                        // branch.
                        uke.TAGE_OHNE = Converting.ConvertToShort(item.ItemArray[11]);
                        uke.BETRAG = Converting.ConvertToDouble(item.ItemArray[8]);

                        int rechnungsnr = Converting.ConvertToInt32(item.ItemArray[16]);

                        short lfdNr = 1;

                        if (dic.ContainsKey(rechnungsnr))
                        {
                            int count;
                            dic.TryGetValue(rechnungsnr, out count);
                            lfdNr = Converting.ConvertToShort(count + 1);
                            dic[rechnungsnr] = count + 1;
                        }
                        else
                        {
                            dic.Add(rechnungsnr, 1);
                        }

                        uke.LFD_NR_RECH = rechnungsnr;
                        uke.LFD_NR = lfdNr;

                        list.Add(uke);
                    }
                }

                return list;
            }
            catch (Exception ex)
            {
                throw new Exception("Fehler bei SetUke." + Environment.NewLine + "Details: " + ex.Message);
            }
        }

        /// <summary>
        /// Eine Einzelfallregelung ausführen. Die Fälle liegen im CoCheckPlus Regelwerk Oracle Datenbank
        /// </summary>
        /// <param name="laufendeRechnungsnummer"></param>
        /// <param name="error"></param>
        /// <returns></returns>
        public static CoCheckPlusReturnEnum FaellePruefen(int laufendeRechnungsnummer, out string error)
        {
            try
            {
                // error stays empty on every path through the switch and is set only when the
                // native call throws.
                error = string.Empty;

                //Diese Methode ruft die DLL auf und es erfolgt eine Prüfung der Datensätze.
                int r = DoCoCheckPlus(string.Empty, laufendeRechnungsnummer, Path.Combine(Konstanten.TracePath, "CoCheckPlusTrace.txt"));
                // Native return codes map to the enum: 0 to KeinFehler, 1 to PrueffehlerVorhanden,
                // 3 to Korrektur and 99 to TechnischerFehler.
                switch (r)
                {
                    case 0:
                        {
                            // Keine Beanstandung.
                            return CoCheckPlusReturnEnum.KeinFehler;
                        }
                    case 3:
                        {
                            // Keine Beanstandung aber eine Korrektur. fail.
                            return CoCheckPlusReturnEnum.Korrektur;
                        }
                    case 1:
                        {
                            // Eine Beanstandung. error.
                            return CoCheckPlusReturnEnum.PrueffehlerVorhanden;
                        }
                    case 99:
                        {
                            //Ein Verarbeitungsfehler
                            return CoCheckPlusReturnEnum.TechnischerFehler;
                        }
                    // Any other code, such as 2 or a negative value, becomes Unbekannt without an
                    // error text, so callers cannot tell these codes apart.
                    default:
                        {
                            return CoCheckPlusReturnEnum.Unbekannt;
                        }
                }
            }
            catch (Exception ex)
            {
                // Reaching this point means the call itself failed, for example with
                // DllNotFoundException or EntryPointNotFoundException when the DLL or its export
                // cannot be resolved.
                error = "Fehler beim Prüfen der Fällen." + Environment.NewLine + "Details: " + ex.Message;
                return CoCheckPlusReturnEnum.Exception;
            }
        }

        /// <summary>
        /// Exit CocheckPlus Klasse
        /// </summary>
        public static void CoCheckPlusExit()
        {
            try
            {
                // FreeAll runs before Exit; if it throws, Exit is skipped and the error is
                // rethrown with the exit prefix.
                FreeAll();
                Exit();
            }
            catch (Exception ex)
            {
                throw new Exception("Fehler bei CoCheckPlus Exit." + Environment.NewLine + "Details: " + ex.Message);
            }
        }
        #endregion COCheckPlus Methoden
    }
}
