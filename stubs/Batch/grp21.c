/*
 * Stand-in for the native §21 batch grouper 21grp (21grp.exe) in DRGHOME, which the batch dialog
 * (BatchUserControl, variant "Groupen § 21") starts as: 21grp "<...>/Fall.csv" "<target>" "<config>".
 * NOT the certified grouper. It reads the §21 files beside Fall.csv (Fall, Icd, Ops; names in any
 * letter case, columns found by their header names), groups every case with the plain rules of
 * the grouper stand-in (stubs/Grouper/grouperApi.cs) without master data:
 *   MDC       from the chapter of the main diagnosis
 *   partition O with an operating-room procedure (OPS 5-...), A with another procedure, else M
 *   PCCL      from the complication levels of the secondary diagnoses (by chapter)
 *   DRG       MDC letter + partition number (01 O, 40 A, 60 M) + severity (A, B, C);
 *             960Z without main diagnosis, 961Z with a code that cannot be main diagnosis
 *   PEPP      (Entgeltbereich PSY/PIA) P + A/K (age) + group of the F chapter + severity
 * and writes one line per case to the target file: the fields named in the OUT section of the
 * configuration file (DRGPARAM/getdrg21grp.ini), separated by ';'. Known fields: IKKH, FL01, EBR,
 * FALL, MDC, DRG, PCCL, PART, GST, VWD, HDIAG.
 * Exit codes as the dialog reads them: 0 ok, 1 wrong arguments, 2 input or configuration file
 * missing, 12 a §21 file can't be opened.
 *
 * Build: gcc -O2 -o 21grp grp21.c
 */
#include <ctype.h>
#include <dirent.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <time.h>

#define ZEILE 8192
#define MAX_FELDER 64
#define MAX_AUSGABE 32

typedef struct {
   char schluessel[160];   /* IK;Standort;Entgeltbereich;Fallnummer */
   char ik[16], standort[16], bereich[8], fall[40];
   char aufnahme[16], entlassung[16];
   int alter;
   char hd[16];
   char nd[32][16];
   int ndAnzahl;
   int op, andere;         /* operating-room procedure / other procedure */
} Fall;

static Fall *faelle = NULL;
static int anzahl = 0, kapazitaet = 0;

/* Splits a line at ';' in place; returns the number of fields. */
static int teilen(char *zeile, char **felder)
{
   int n = 0;
   char *p = zeile;
   zeile[strcspn(zeile, "\r\n")] = 0;
   felder[n++] = p;
   while ((p = strchr(p, ';')) != NULL && n < MAX_FELDER) {
      *p++ = 0;
      felder[n++] = p;
   }
   return n;
}

static int spalte(char **kopf, int n, const char *name)
{
   for (int i = 0; i < n; i++)
      if (strcasecmp(kopf[i], name) == 0)
         return i;
   return -1;
}

/* Opens the file of the folder whose name matches in any letter case. */
static FILE *oeffnen(const char *ordner, const char *name)
{
   DIR *d = opendir(ordner);
   struct dirent *e;
   char pfad[4096];
   if (d == NULL)
      return NULL;
   while ((e = readdir(d)) != NULL) {
      if (strcasecmp(e->d_name, name) == 0) {
         snprintf(pfad, sizeof pfad, "%s/%s", ordner, e->d_name);
         closedir(d);
         return fopen(pfad, "r");
      }
   }
   closedir(d);
   return NULL;
}

static Fall *suchen(char **f)
{
   char s[160];
   snprintf(s, sizeof s, "%s;%s;%s;%s", f[0], f[1], f[2], f[3]);
   for (int i = 0; i < anzahl; i++)
      if (strcmp(faelle[i].schluessel, s) == 0)
         return &faelle[i];
   return NULL;
}

/* The code without punctuation, in capitals. */
static void kode(const char *icd, char *aus, size_t n)
{
   size_t j = 0;
   for (; *icd && j + 1 < n; icd++)
      if (!strchr(".!*+ ", *icd))
         aus[j++] = (char)toupper((unsigned char)*icd);
   aus[j] = 0;
}

static void kopieren(char *ziel, const char *quelle, size_t n)
{
   snprintf(ziel, n, "%s", quelle);
}

static const char *mdcAusKapitel(const char *k)
{
   int zahl = atoi((char[]){ k[1], k[2], 0 });
   switch (k[0]) {
   case 'A': case 'B': return "18";
   case 'C': return "17";
   case 'D': return zahl < 50 ? "17" : "16";
   case 'E': return "10";
   case 'F': return "19";
   case 'G': return "01";
   case 'H': return zahl < 60 ? "02" : "03";
   case 'I': return "05";
   case 'J': return "04";
   case 'K': return zahl < 70 ? "06" : "07";
   case 'L': return "09";
   case 'M': return "08";
   case 'N': return zahl < 40 ? "11" : zahl < 60 ? "12" : "13";
   case 'O': return "14";
   case 'P': return "15";
   case 'Q': return "08";
   case 'S': case 'T': return "21";
   default: return "23";
   }
}

static char mdcBuchstabe(const char *mdc)
{
   const char *buchstaben = "BCDEFGHIJKLMNOPQRTUVXYZ";
   int nummer = atoi(mdc);
   return nummer >= 1 && nummer <= (int)strlen(buchstaben) ? buchstaben[nummer - 1] : 'Z';
}

static int ccl(const char *k, const char *hd)
{
   int stufe;
   if (strlen(k) < 3 || strchr("RZUVWXY", k[0]))
      return 0;
   if (strlen(hd) >= 3 && strncmp(k, hd, 3) == 0)
      return 0;
   stufe = hd[0] && k[0] == hd[0] ? 1 : 2;
   return strlen(k) >= 4 ? stufe + 1 : stufe;
}

static int gueltig(const char *k)
{
   size_t n = strlen(k);
   if (n < 3 || n > 6 || !isupper((unsigned char)k[0]) || !isdigit((unsigned char)k[1]) || !isdigit((unsigned char)k[2]))
      return 0;
   for (size_t i = 3; i < n; i++)
      if (!isalnum((unsigned char)k[i]))
         return 0;
   return 1;
}

static long tage(const char *datum)
{
   struct tm t = { 0 };
   if (strlen(datum) < 8)
      return -1;
   t.tm_year = atoi((char[]){ datum[0], datum[1], datum[2], datum[3], 0 }) - 1900;
   t.tm_mon = atoi((char[]){ datum[4], datum[5], 0 }) - 1;
   t.tm_mday = atoi((char[]){ datum[6], datum[7], 0 });
   t.tm_hour = 12;
   return (long)(mktime(&t) / 86400);
}

int main(int argc, char **argv)
{
   char zeile[ZEILE], *f[MAX_FELDER], *kopf[MAX_FELDER], kopfzeile[ZEILE], ordner[4096];
   char ausgabe[MAX_AUSGABE][16];
   int ausgabeAnzahl = 0, n, k;
   FILE *datei;

   if (argc < 4)
      return 1;

   /* Output fields: the first word of each line of the OUT section. */
   if ((datei = fopen(argv[3], "r")) == NULL)
      return 2;
   int imOut = 0;
   while (fgets(zeile, sizeof zeile, datei)) {
      char wort[64] = "";
      if (sscanf(zeile, "%63s", wort) != 1 || wort[0] == '\'')
         continue;
      if (strcasecmp(wort, "OUT") == 0) { imOut = 1; continue; }
      if (strcasecmp(wort, "IN") == 0 || strcasecmp(wort, "KONF") == 0) { imOut = 0; continue; }
      if (imOut && ausgabeAnzahl < MAX_AUSGABE)
         kopieren(ausgabe[ausgabeAnzahl++], wort, sizeof ausgabe[0]);
   }
   fclose(datei);

   kopieren(ordner, argv[1], sizeof ordner);
   char *schraeg = strrchr(ordner, '/');
   if (schraeg == NULL) schraeg = strrchr(ordner, '\\');
   if (schraeg != NULL) *schraeg = 0; else strcpy(ordner, ".");
   if ((datei = fopen(argv[1], "r")) == NULL)
      return 2;

   /* Fall.csv */
   if (!fgets(kopfzeile, sizeof kopfzeile, datei)) { fclose(datei); return 12; }
   n = teilen(kopfzeile, kopf);
   int sAuf = spalte(kopf, n, "Aufnahmedatum"), sEnt = spalte(kopf, n, "Entlassungsdatum");
   int sAlter = spalte(kopf, n, "Alter-in-Jahren-am-Aufnahmetag");
   while (fgets(zeile, sizeof zeile, datei)) {
      if ((k = teilen(zeile, f)) < 4)
         continue;
      if (anzahl == kapazitaet) {
         kapazitaet = kapazitaet ? kapazitaet * 2 : 64;
         faelle = realloc(faelle, kapazitaet * sizeof(Fall));
      }
      Fall *fall = &faelle[anzahl++];
      memset(fall, 0, sizeof *fall);
      snprintf(fall->schluessel, sizeof fall->schluessel, "%s;%s;%s;%s", f[0], f[1], f[2], f[3]);
      kopieren(fall->ik, f[0], sizeof fall->ik);
      kopieren(fall->standort, f[1], sizeof fall->standort);
      kopieren(fall->bereich, f[2], sizeof fall->bereich);
      kopieren(fall->fall, f[3], sizeof fall->fall);
      if (sAuf >= 0 && sAuf < k) kopieren(fall->aufnahme, f[sAuf], sizeof fall->aufnahme);
      if (sEnt >= 0 && sEnt < k) kopieren(fall->entlassung, f[sEnt], sizeof fall->entlassung);
      fall->alter = sAlter >= 0 && sAlter < k ? atoi(f[sAlter]) : 0;
   }
   fclose(datei);

   /* Icd.csv: the main diagnosis and the secondary diagnoses of each case */
   if ((datei = oeffnen(ordner, "icd.csv")) == NULL)
      return 12;
   if (fgets(kopfzeile, sizeof kopfzeile, datei)) {
      n = teilen(kopfzeile, kopf);
      int sArt = spalte(kopf, n, "Diagnoseart"), sKode = spalte(kopf, n, "ICD-Kode");
      while (fgets(zeile, sizeof zeile, datei)) {
         Fall *fall;
         if ((k = teilen(zeile, f)) < 4 || sKode < 0 || sKode >= k || (fall = suchen(f)) == NULL)
            continue;
         if (sArt >= 0 && sArt < k && strcasecmp(f[sArt], "HD") == 0 && !fall->hd[0])
            kode(f[sKode], fall->hd, sizeof fall->hd);
         else if (fall->ndAnzahl < 32)
            kode(f[sKode], fall->nd[fall->ndAnzahl++], sizeof fall->nd[0]);
      }
   }
   fclose(datei);

   /* Ops.csv: is there an operating-room procedure (chapter 5) or another one */
   if ((datei = oeffnen(ordner, "ops.csv")) == NULL)
      return 12;
   if (fgets(kopfzeile, sizeof kopfzeile, datei)) {
      n = teilen(kopfzeile, kopf);
      int sKode = spalte(kopf, n, "OPS-Kode");
      while (fgets(zeile, sizeof zeile, datei)) {
         Fall *fall;
         if ((k = teilen(zeile, f)) < 4 || sKode < 0 || sKode >= k || !f[sKode][0] || (fall = suchen(f)) == NULL)
            continue;
         if (f[sKode][0] == '5') fall->op = 1; else fall->andere = 1;
      }
   }
   fclose(datei);

   FILE *ziel = fopen(argv[2], "w");
   if (ziel == NULL)
      return 2;
   for (int i = 0; i < anzahl; i++) {
      Fall *fall = &faelle[i];
      char mdc[4] = "", drg[8], part[2] = "", status[2] = "0", vwd[24];
      int pepp = strcasecmp(fall->bereich, "PSY") == 0 || strcasecmp(fall->bereich, "PIA") == 0;
      int summe = 0;
      for (int j = 0; j < fall->ndAnzahl; j++)
         summe += ccl(fall->nd[j], fall->hd);
      int pccl = summe / 2 > 4 ? 4 : summe / 2;
      char schwere = pccl >= 3 ? 'A' : pccl >= 1 ? 'B' : 'C';

      if (strlen(fall->hd) < 3) {
         strcpy(drg, pepp ? "PF01Z" : "960Z");
         strcpy(status, "1");
      } else if (!gueltig(fall->hd) || (fall->hd[0] >= 'U' && fall->hd[0] <= 'Y')) {
         strcpy(drg, pepp ? "PF02Z" : "961Z");
         strcpy(status, "1");
      } else if (pepp) {
         char bereich = fall->alter > 0 && fall->alter < 18 ? 'K' : 'A';
         snprintf(mdc, sizeof mdc, "P%c", bereich);
         snprintf(drg, sizeof drg, "P%c%02d%c", bereich, fall->hd[0] == 'F' ? fall->hd[1] - '0' + 1 : 11, schwere);
      } else {
         kopieren(mdc, mdcAusKapitel(fall->hd), sizeof mdc);
         part[0] = fall->op ? 'O' : fall->andere ? 'A' : 'M';
         snprintf(drg, sizeof drg, "%c%s%c", mdcBuchstabe(mdc), fall->op ? "01" : fall->andere ? "40" : "60", schwere);
      }
      long von = tage(fall->aufnahme), bis = tage(fall->entlassung);
      snprintf(vwd, sizeof vwd, "%ld", von >= 0 && bis >= 0 ? (bis - von > 1 ? bis - von : 1) : 1);

      for (int j = 0; j < ausgabeAnzahl; j++) {
         const char *w = "";
         if (!strcasecmp(ausgabe[j], "IKKH")) w = fall->ik;
         else if (!strcasecmp(ausgabe[j], "FL01")) w = fall->standort;
         else if (!strcasecmp(ausgabe[j], "EBR")) w = fall->bereich;
         else if (!strcasecmp(ausgabe[j], "FALL")) w = fall->fall;
         else if (!strcasecmp(ausgabe[j], "MDC")) w = mdc;
         else if (!strcasecmp(ausgabe[j], "DRG")) w = drg;
         else if (!strcasecmp(ausgabe[j], "PART")) w = part;
         else if (!strcasecmp(ausgabe[j], "GST")) w = status;
         else if (!strcasecmp(ausgabe[j], "VWD")) w = vwd;
         else if (!strcasecmp(ausgabe[j], "HDIAG")) w = fall->hd;
         if (!strcasecmp(ausgabe[j], "PCCL"))
            fprintf(ziel, "%s%d", j ? ";" : "", pccl);
         else
            fprintf(ziel, "%s%s", j ? ";" : "", w);
      }
      fputc('\n', ziel);
   }
   fclose(ziel);
   free(faelle);
   return 0;
}
