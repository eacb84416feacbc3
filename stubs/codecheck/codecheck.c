/*
 * Stand-in for the native coding check (codecheck.dll / codecheck.so, the batch program codeb
 * that the program starts on Unix, and the §21 batch check code21 in DRGHOME): NOT the certified
 * rule engine. It reads the case string the program builds for the grouper (groups split by ';',
 * records by '~', fields by '^', laid out as in the IN section of the configuration file that
 * Funktionen.GetInBereichKonfigurationsdatei writes; a configuration file given to check_init or
 * codeb sets other separators (FT, WT, KT) and positions (IN lines "name group.field") of the
 * fields read: IKKH, FALL, GES, ATAG, ETAG, DCODE, DLOK, OCODE, OPDAT) and checks it against a few
 * plain rules of its own:
 *   101 no main diagnosis                     102 code not allowed as main diagnosis (U-Y, '*')
 *   103 the same diagnosis twice              104 diagnosis does not fit the patient's sex
 *   105 procedure dated outside the stay      106 discharge before admission
 *   107 readmission with the same main diagnosis group within 30 days (history cases)
 * Each finding is one ';'-separated message in the CocheckMsg layout that CoCheckApi reads
 * (Meldungstext;Regeldatei;Seite;Regelnummer;Fehlercode;Meldungstext zusammengefasst;Kategorie;
 * DRG/PCCL/Kostengewicht/ZE/Morbi alt;dieselben neu;Kgw Pflege alt;neu). The batch program writes
 * the same findings in the 21-field layout of CoCheckKonfig.Outbereich. code21 reads a §21 file
 * set (stubs/Batch/p21.h), checks each DRG case (with -p each PSY/PIA case) and writes one line
 * per finding: KH-internes-Kennzeichen;Fehlernummer;Fehlertext.
 *
 * Library: gcc -shared -fPIC -O2 -o libcodecheck.so codecheck.c
 * Batch:   gcc -O2 -DCODEB_MAIN -o codeb codecheck.c
 * §21:     gcc -O2 -DCODE21_MAIN -o code21 codecheck.c
 */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include "../tage.h"

typedef struct { char smsg[1024]; } ErrorMessage;   /* CoCheck ErrorMessage, Pack 4 */
typedef struct { char sout[2000]; } CocheckMsg;     /* CoCheck CocheckMsg */

#define MAX_MSG 64
#define MAX_HIST 64
#define MAX_REC 200
#define MAX_GRUPPEN 10

typedef struct {
   int code;
   int kategorie;
   char text[400];
} Befund;

typedef struct {
   char hd[16];       /* main diagnosis without dots */
   char entlassung[9];/* yyyyMMdd */
} HistFall;

static int g_init = 0;
static Befund g_befunde[MAX_MSG];
static int g_anzahl = 0;
static int g_naechste = 0;
static HistFall g_hist[MAX_HIST];
static int g_histAnzahl = 0;

/* Separators and field positions (0-based group and field) of the case string. */
static char g_ft = ';', g_wt = '~', g_kt = '^';
enum { P_IK, P_FALL, P_GES, P_ATAG, P_ETAG, P_DCODE, P_DLOK, P_OCODE, P_OPDAT, P_ANZAHL };
static struct { const char *name; int gruppe, feld; } g_pos[P_ANZAHL] = {
   { "IKKH", 0, 0 }, { "FALL", 0, 3 }, { "GES", 0, 9 }, { "ATAG", 0, 12 }, { "ETAG", 0, 18 },
   { "DCODE", 3, 0 }, { "DLOK", 3, 1 }, { "OCODE", 4, 0 }, { "OPDAT", 4, 2 }
};

/* ---------- splitting the case string ---------- */

/* Copies part number idx (0-based) of src, split at sep, into dst (at most n-1 chars). */
static void teil(const char *src, char sep, int idx, char *dst, size_t n)
{
   const char *p = src, *e;
   int i = 0;
   dst[0] = 0;
   if (src == NULL) return;
   while (i < idx) {
      p = strchr(p, sep);
      if (p == NULL) return;
      p++;
      i++;
   }
   e = strchr(p, sep);
   size_t len = e ? (size_t)(e - p) : strlen(p);
   if (len >= n) len = n - 1;
   memcpy(dst, p, len);
   dst[len] = 0;
}

/* Group g (0 Fall, 1 Fall_gen, 2 FAB, 3 ICD, 4 OPS, 5 Entgelte) of the case string. */
static char *gruppe(const char *fall, int g)
{
   static char puffer[MAX_GRUPPEN][16384];
   if (g < 0 || g >= MAX_GRUPPEN) return "";
   teil(fall, g_ft, g, puffer[g], sizeof puffer[g]);
   return puffer[g];
}

/* Field p (P_...) of the case's own group, or of one record of a repeated group. */
static void fallFeld(const char *fall, int p, char *dst, size_t n)
{
   teil(gruppe(fall, g_pos[p].gruppe), g_kt, g_pos[p].feld, dst, n);
}

static void satzFeld(const char *satz, int p, char *dst, size_t n)
{
   teil(satz, g_kt, g_pos[p].feld, dst, n);
}

/* Separators (FT, WT, KT) and positions of the IN section ("name group.field", 1-based). */
static void konfigLesen(FILE *f)
{
   char zeile[1024], name[64], wert[64];
   int imIn = 0, g, fe, i;
   while (fgets(zeile, sizeof zeile, f) != NULL) {
      wert[0] = 0;
      if (zeile[0] == '\'' || sscanf(zeile, "%63s %63s", name, wert) < 1) continue;
      if (strcmp(name, "IN") == 0) { imIn = 1; continue; }
      if (strcmp(name, "OUT") == 0 || strcmp(name, "KONF") == 0) { imIn = 0; continue; }
      if (strcmp(name, "FT") == 0 && wert[0]) g_ft = wert[0];
      else if (strcmp(name, "WT") == 0 && wert[0]) g_wt = wert[0];
      else if (strcmp(name, "KT") == 0 && wert[0]) g_kt = wert[0];
      else if (imIn && sscanf(wert, "%d.%d", &g, &fe) == 2 && g > 0 && fe > 0)
         for (i = 0; i < P_ANZAHL; i++)
            if (strcmp(name, g_pos[i].name) == 0) { g_pos[i].gruppe = g - 1; g_pos[i].feld = fe - 1; }
   }
}

static void ohnePunkt(const char *src, char *dst, size_t n)
{
   size_t j = 0;
   for (; *src && j + 1 < n; src++)
      if (*src != '.' && *src != ' ') dst[j++] = *src;
   dst[j] = 0;
}

/* Number of records in a group ("" has none). */
static int anzahlSaetze(const char *g)
{
   int n;
   if (g == NULL || g[0] == 0) return 0;
   for (n = 1; *g; g++) if (*g == g_wt) n++;
   return n;
}

static void neuerBefund(int code, int kategorie, const char *text)
{
   if (g_anzahl >= MAX_MSG) return;
   g_befunde[g_anzahl].code = code;
   g_befunde[g_anzahl].kategorie = kategorie;
   snprintf(g_befunde[g_anzahl].text, sizeof g_befunde[g_anzahl].text, "%s", text);
   g_anzahl++;
}

static int istWeiblich(const char *g) { return strcmp(g, "w") == 0 || strcmp(g, "W") == 0 || strcmp(g, "2") == 0; }
static int istMaennlich(const char *g) { return strcmp(g, "m") == 0 || strcmp(g, "M") == 0 || strcmp(g, "1") == 0; }

/* Code range check on the first three characters, e.g. zwischen("O24", "O00", "O99"). */
static int zwischen(const char *code, const char *von, const char *bis)
{
   return strncmp(code, von, 3) >= 0 && strncmp(code, bis, 3) <= 0;
}

/* ---------- the rules ---------- */

static void pruefe(const char *fall)
{
   char *g3 = gruppe(fall, g_pos[P_DCODE].gruppe), *g4 = gruppe(fall, g_pos[P_OCODE].gruppe);
   char geschlecht[8], aufnahme[16], entlassung[16], satz[256], code[32], roh[32], datum[16];
   char text[400];
   char codes[MAX_REC][48];
   int nIcd = anzahlSaetze(g3), nOps = anzahlSaetze(g4), i, j;
   long tAuf, tEnt;

   g_anzahl = 0;
   g_naechste = 0;

   fallFeld(fall, P_GES, geschlecht, sizeof geschlecht);
   fallFeld(fall, P_ATAG, aufnahme, sizeof aufnahme);
   fallFeld(fall, P_ETAG, entlassung, sizeof entlassung);
   tAuf = tage(aufnahme);
   tEnt = tage(entlassung);

   /* 101 / 102: main diagnosis (the first ICD record) */
   if (nIcd == 0) {
      neuerBefund(101, 1, "Es ist keine Hauptdiagnose angegeben.");
   } else {
      teil(g3, g_wt, 0, satz, sizeof satz);
      satzFeld(satz, P_DCODE, roh, sizeof roh);
      ohnePunkt(roh, code, sizeof code);
      if (code[0] == 0) {
         neuerBefund(101, 1, "Es ist keine Hauptdiagnose angegeben.");
      } else if ((code[0] >= 'U' && code[0] <= 'Y') || strchr(roh, '*') != NULL) {
         snprintf(text, sizeof text, "Der Kode %s ist als Hauptdiagnose nicht zulässig.", roh);
         neuerBefund(102, 1, text);
      }
   }

   /* 103 / 104: every diagnosis */
   for (i = 0; i < nIcd && i < MAX_REC; i++) {
      char lok[8];
      teil(g3, g_wt, i, satz, sizeof satz);
      satzFeld(satz, P_DCODE, roh, sizeof roh);
      satzFeld(satz, P_DLOK, lok, sizeof lok);
      ohnePunkt(roh, code, sizeof code);
      snprintf(codes[i], sizeof codes[i], "%s|%s", code, lok);
      if (code[0] == 0) continue;
      for (j = 0; j < i; j++) {
         if (strcmp(codes[j], codes[i]) == 0) {
            snprintf(text, sizeof text, "Die Diagnose %s ist mehrfach angegeben.", roh);
            neuerBefund(103, 2, text);
            break;
         }
      }
      if (istMaennlich(geschlecht) && (zwischen(code, "O00", "O99") || zwischen(code, "N70", "N98"))) {
         snprintf(text, sizeof text, "Die Diagnose %s passt nicht zum Geschlecht männlich.", roh);
         neuerBefund(104, 1, text);
      } else if (istWeiblich(geschlecht) && (zwischen(code, "N40", "N51") || zwischen(code, "C60", "C63"))) {
         snprintf(text, sizeof text, "Die Diagnose %s passt nicht zum Geschlecht weiblich.", roh);
         neuerBefund(104, 1, text);
      }
   }

   /* 105: procedures dated outside the stay */
   for (i = 0; i < nOps; i++) {
      long tOp;
      teil(g4, g_wt, i, satz, sizeof satz);
      satzFeld(satz, P_OCODE, roh, sizeof roh);
      satzFeld(satz, P_OPDAT, datum, sizeof datum);
      tOp = tage(datum);
      if (tOp < 0 || roh[0] == 0) continue;
      if ((tAuf >= 0 && tOp < tAuf) || (tEnt >= 0 && tOp > tEnt)) {
         snprintf(text, sizeof text, "Die Prozedur %s liegt mit dem Datum %.8s außerhalb des Aufenthalts.", roh, datum);
         neuerBefund(105, 1, text);
      }
   }

   /* 106: discharge before admission */
   if (tAuf >= 0 && tEnt >= 0 && tEnt < tAuf)
      neuerBefund(106, 1, "Das Entlassungsdatum liegt vor dem Aufnahmedatum.");

   /* 107: readmission with the same main diagnosis group within 30 days */
   if (nIcd > 0 && tAuf >= 0) {
      teil(g3, g_wt, 0, satz, sizeof satz);
      satzFeld(satz, P_DCODE, roh, sizeof roh);
      ohnePunkt(roh, code, sizeof code);
      for (i = 0; i < g_histAnzahl; i++) {
         long tHist = tage(g_hist[i].entlassung);
         if (tHist >= 0 && tAuf >= tHist && tAuf - tHist <= 30 && strlen(code) >= 3 && strncmp(g_hist[i].hd, code, 3) == 0) {
            snprintf(text, sizeof text, "Wiederaufnahme innerhalb von 30 Tagen mit derselben Hauptdiagnosegruppe %.3s: Fallzusammenführung prüfen.", code);
            neuerBefund(107, 3, text);
            break;
         }
      }
   }
}

/* ---------- library interface (CoCheckApi) ---------- */

static void setzeFehler(ErrorMessage *msg, const char *text)
{
   if (msg != NULL) snprintf(msg->smsg, sizeof msg->smsg, "%s", text);
}

int codecheck_init(ErrorMessage *msg)
{
   g_init = 1;
   g_anzahl = g_naechste = g_histAnzahl = 0;
   setzeFehler(msg, "");
   return 0;
}

int check_init(const char *confdat, ErrorMessage *msg)
{
   if (confdat != NULL && confdat[0] != 0) {
      FILE *f = fopen(confdat, "r");
      if (f == NULL) {
         char text[1024];
         snprintf(text, sizeof text, "Die Konfigurationsdatei %s kann nicht gelesen werden.", confdat);
         setzeFehler(msg, text);
         return -1;
      }
      konfigLesen(f);
      fclose(f);
   }
   return codecheck_init(msg);
}

void check_exit(void)
{
   g_init = 0;
   g_anzahl = g_naechste = g_histAnzahl = 0;
}

int check_add_hist(const char *infall, ErrorMessage *msg)
{
   char satz[256], roh[32];
   if (!g_init) { setzeFehler(msg, "CoCheck ist nicht initialisiert."); return -1; }
   if (infall == NULL) { setzeFehler(msg, "Der Eingabestring ist leer."); return -1; }
   if (g_histAnzahl >= MAX_HIST) return 0;
   teil(gruppe(infall, g_pos[P_DCODE].gruppe), g_wt, 0, satz, sizeof satz);
   satzFeld(satz, P_DCODE, roh, sizeof roh);
   ohnePunkt(roh, g_hist[g_histAnzahl].hd, sizeof g_hist[g_histAnzahl].hd);
   fallFeld(infall, P_ETAG, g_hist[g_histAnzahl].entlassung, sizeof g_hist[g_histAnzahl].entlassung);
   g_histAnzahl++;
   return 0;
}

/* Meldung in the layout of CoCheckApi.Ausgabestring (19 fields). */
static void apiMeldung(const Befund *b, char *out, size_t n)
{
   snprintf(out, n, "%s;STANDIN;0;R%d;%d;%s;%d;;0;0;0;0;;0;0;0;0;0;0",
            b->text, b->code, b->code, b->text, b->kategorie);
}

int check_it(const char *infall, ErrorMessage *msg)
{
   if (!g_init) { setzeFehler(msg, "CoCheck ist nicht initialisiert."); return -1; }
   if (infall == NULL) { setzeFehler(msg, "Der Eingabestring ist leer."); return -1; }
   pruefe(infall);
   /* history cases count for this check only */
   g_histAnzahl = 0;
   setzeFehler(msg, "");
   return g_anzahl;
}

int check_get_next_message(CocheckMsg *buffer, int buflen)
{
   size_t n;
   if (buffer == NULL || g_naechste >= g_anzahl) return 0;
   n = buflen > 0 && (size_t)buflen < sizeof buffer->sout ? (size_t)buflen : sizeof buffer->sout;
   apiMeldung(&g_befunde[g_naechste++], buffer->sout, n);
   return 1;
}

#if defined(CODEB_MAIN) || defined(CODE21_MAIN)
/* The program reads the output as Windows-1252: UTF-8 umlauts are written as single bytes. */
static void schreibeLatin1(FILE *f, const char *s)
{
   for (; *s; s++) {
      unsigned char c = (unsigned char)*s;
      if ((c == 0xC3 || c == 0xC2) && s[1]) { fputc((unsigned char)s[1] + (c == 0xC3 ? 0x40 : 0), f); s++; }
      else fputc(c, f);
   }
}
#endif

/* ---------- batch program (codeb EINGABEDATEI AUSGABEDATEI KONFIGURATIONSDATEI) ---------- */
#ifdef CODEB_MAIN
int main(int argc, char **argv)
{
   FILE *in, *out;
   static char zeile[65536];
   ErrorMessage em;
   if (argc < 3) {
      fprintf(stderr, "Aufruf: codeb EINGABEDATEI AUSGABEDATEI [KONFIGURATIONSDATEI]\n");
      return 2;
   }
   if (check_init(argc > 3 ? argv[3] : "", &em) < 0) { fprintf(stderr, "%s\n", em.smsg); return 1; }
   in = fopen(argv[1], "r");
   if (in == NULL) { fprintf(stderr, "Die Eingabedatei %s kann nicht gelesen werden.\n", argv[1]); return 1; }
   out = fopen(argv[2], "w");
   if (out == NULL) { fclose(in); fprintf(stderr, "Die Ausgabedatei %s kann nicht geschrieben werden.\n", argv[2]); return 1; }
   fprintf(out, "IK;KH-internes-Kennzeichen;LfdNr;Fehlertext;Kodierrichtlinien;Fehlernummer;Fehlertext modifiziert;"
                "Kategorie;DRG-Filter;DRG alt;DRG neu;Kostengewicht alt;Kostengewicht neu;PCCL alt;PCCL neu;"
                "Betrag ZE alt;Betrag ZE neu;Betrag Morbi alt;Betrag Morbi neu;Kgw Pflege alt;Kgw Pflege neu\n");
   while (fgets(zeile, sizeof zeile, in) != NULL) {
      char ik[16], fallnr[32];
      int i;
      zeile[strcspn(zeile, "\r\n")] = 0;
      if (zeile[0] == 0) continue;
      fallFeld(zeile, P_IK, ik, sizeof ik);
      fallFeld(zeile, P_FALL, fallnr, sizeof fallnr);
      check_it(zeile, &em);
      for (i = 0; i < g_anzahl; i++) {
         char text[1200];
         snprintf(text, sizeof text, "%s;%s;%d;%s;STANDIN/R%d;%d;%s;%d;0;;;0;0;0;0;0;0;0;0;0;0\n",
                  ik, fallnr, i + 1, g_befunde[i].text, g_befunde[i].code, g_befunde[i].code,
                  g_befunde[i].text, g_befunde[i].kategorie);
         schreibeLatin1(out, text);
      }
   }
   fclose(in);
   fclose(out);
   check_exit();
   return 0;
}
#endif

/* ---------- §21 batch check (code21 FALL.CSV ZIELDATEI [-p]) ---------- */
#ifdef CODE21_MAIN
#include "../Batch/p21.h"

/* The case string of a §21 case in the layout above: the Fall group (IK, case, sex, admission,
   discharge at their default positions), ICD records code^localisation with the main diagnosis
   first (an empty one without main diagnosis), OPS records code^localisation^date. At most 64
   records of < 60 bytes: the buffer of 8 KB always holds it. */
static void fallString(const Fall *f, char *aus, size_t n)
{
   int i, l;
   l = snprintf(aus, n, "%s^^^%s^^^^^^%s^^^%s^^^^^^%s;;;", f->ik, f->fall, f->geschlecht, f->aufnahme, f->entlassung);
   if (!f->hd[0])
      l += snprintf(aus + l, n - l, "^%s", f->icdAnzahl ? "~" : "");
   for (i = 0; i < f->icdAnzahl; i++)
      l += snprintf(aus + l, n - l, "%s%s^%s", i ? "~" : "", f->icd[i].kode, f->icd[i].lok);
   l += snprintf(aus + l, n - l, ";");
   for (i = 0; i < f->opsAnzahl; i++)
      l += snprintf(aus + l, n - l, "%s%s^%s^%s", i ? "~" : "", f->ops[i].kode, f->ops[i].lok, f->ops[i].datum);
}

/* Exit codes as the batch dialog reads them: 0 ok, 1 wrong arguments, 2 input file missing or
   target not writable, 12 a §21 file can't be opened. */
int main(int argc, char **argv)
{
   const char *pfade[2];
   char fall[8192], zeile[600];
   int pepp = 0, n = 0, i, j, rc;
   ErrorMessage em;
   FILE *ziel;

   for (i = 1; i < argc; i++) {
      if (strcmp(argv[i], "-p") == 0) pepp = 1;
      else if (n < 2) pfade[n++] = argv[i];
      else return 1;
   }
   if (n < 2) return 1;
   if ((rc = p21Lesen(pfade[0])) != 0) return rc;
   if ((ziel = fopen(pfade[1], "w")) == NULL) return 2;
   codecheck_init(&em);
   fprintf(ziel, "KH-internes-Kennzeichen;Fehlernummer;Fehlertext\n");
   for (i = 0; i < anzahl; i++) {
      Fall *f = &faelle[i];
      /* DRG cases, with -p the psychiatric ones (PSY, PIA) */
      if ((strcasecmp(f->bereich, "PSY") == 0 || strcasecmp(f->bereich, "PIA") == 0) != pepp) continue;
      fallString(f, fall, sizeof fall);
      check_it(fall, &em);
      for (j = 0; j < g_anzahl; j++) {
         snprintf(zeile, sizeof zeile, "%s;%d;%s\n", f->fall, g_befunde[j].code, g_befunde[j].text);
         schreibeLatin1(ziel, zeile);
      }
   }
   fclose(ziel);
   check_exit();
   free(faelle);
   return 0;
}
#endif
