/*
 * Stand-in for the case-merging program zusammenfuehrung.exe that the program looks for beside
 * itself (Zusammen.Anwendung) and starts as:
 *    zusammenfuehrung.exe "<source.grp>" "<target.grp>" "<trace>" ["-NOFPV"]
 * NOT the maker's merge program, and not the merging rules of the billing regulations (FPV).
 * It reads the GRP lines the program writes (P21.WriteGrp: a case a line, areas by ';', records
 * by '~', subfields by '^'; areas 0 Fall, 1 Fall_gen, 2 Fab, 3 Icd, 4 Ops, 5 Ent, 6 Fall_grp,
 * 7 Icd_grp, 8 Ops_grp, 9 Ent_grp, 10 Fab_grp, 11 Erfb_grp) and merges the cases of one insured
 * person (Fall 4), ordered by admission, by a plain rule of its own:
 *   with FPV   a case joins the one before when admitted within 30 days of its discharge (MD);
 *   -NOFPV     all cases of the insured person are merged.
 * Each merge gives one target line as Zusammen.LeseDateiInDataTable and P21.LoadGrp read it:
 * the first case with the discharge of the last (Fall 18, 19, 34; Fall_gen 10), flag J (Fall 15),
 * reason (16), summed length of stay (36); all departments, diagnoses, procedures and fees
 * (identical records once); the result list of the case with the highest cost weight (Fall_grp
 * 41; it does not group) with 38 length of stay, 39 the cases as IK&case-number joined by '~',
 * 40 billing days, 43 nursing cost weight per day (42) times billing days; the fee groups of all
 * cases, of the DRG fees only that DRG's, over the whole stay. Cases not merged are not written.
 * Every merge and every case left alone gives a line in the trace file.
 * Exit codes: 0 ok, 1 wrong arguments, 2 a file can't be opened.
 *
 * Build: gcc -O2 -o zusammenfuehrung.exe zusammenfuehrung.c
 */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include "../tage.h"

#define MAX_FAELLE 512
#define BEREICHE 12
#define MAX_TEILE 128
#define FPV_TAGE 30

typedef struct {
   char *bereich[BEREICHE];      /* the ';' areas of the line (empty when missing) */
   char *fall[MAX_TEILE];        /* '^' subfields of area 0 */
   int fallAnzahl;
   char *gen[MAX_TEILE];         /* '^' subfields of area 1 */
   int genAnzahl;
   char *grp[MAX_TEILE];         /* '^' subfields of area 6 */
   int grpAnzahl;
   long aufnahme, entlassung;    /* day numbers */
   double kgw;
   int fertig;
} Fall;

static Fall faelle[MAX_FAELLE];
static int anzahl;

/* Splits text in place at trenner; returns the number of parts. */
static int teilen(char *text, char trenner, char **teile, int max)
{
   int n = 0;
   teile[n++] = text;
   for (char *z = text; *z && n < max; z++)
      if (*z == trenner) {
         *z = '\0';
         teile[n++] = z + 1;
      }
   return n;
}

static const char *teil(char **teile, int anzahlTeile, int i)
{
   return i < anzahlTeile ? teile[i] : "";
}

/* A number as the program writes it (decimal comma or point). */
static double zahl(const char *text)
{
   char puffer[64];
   snprintf(puffer, sizeof puffer, "%s", text);
   for (char *z = puffer; *z; z++)
      if (*z == ',') *z = '.';
   return atof(puffer);
}

/* A number with up to 3 decimals and the decimal sign of muster. */
static void zahlText(char *puffer, size_t groesse, double wert, const char *muster)
{
   snprintf(puffer, groesse, "%.3f", wert);
   char *ende = puffer + strlen(puffer) - 1;
   while (*ende == '0') *ende-- = '\0';
   if (*ende == '.') *ende = '\0';
   char *punkt = strchr(puffer, '.');
   if (punkt && strchr(muster, '.') == NULL)
      *punkt = ',';
}

static void teileSchreiben(FILE *ziel, char **teile, int n)
{
   for (int i = 0; i < n; i++)
      fprintf(ziel, "%s%s", i ? "^" : "", teile[i]);
}

/* Area b of the merged cases: their records joined by '~', identical records once. */
static void datensaetzeSchreiben(FILE *ziel, int *kette, int n, int b)
{
   char *saetze[MAX_FAELLE * 8];
   int m = 0;
   for (int i = 0; i < n && m < MAX_FAELLE * 8; i++)
      m += teilen(strdup(faelle[kette[i]].bereich[b]), '~', saetze + m, MAX_FAELLE * 8 - m);
   int geschrieben = 0;
   for (int s = 0; s < m; s++) {
      int doppelt = saetze[s][0] == '\0';
      for (int t = 0; t < s && !doppelt; t++)
         doppelt = strcmp(saetze[t], saetze[s]) == 0;
      if (!doppelt)
         fprintf(ziel, "%s%s", geschrieben++ ? "~" : "", saetze[s]);
   }
}

/* Fee groups: every fee of the merged cases, of the DRG fees (key ending in the case's DRG)
 * only that of the chosen case, over the whole stay. */
static void entgeltgruppenSchreiben(FILE *ziel, int *kette, int n, int gewaehlt)
{
   Fall *erster = &faelle[kette[0]], *letzter = &faelle[kette[n - 1]];
   int geschrieben = 0;
   for (int i = 0; i < n; i++) {
      Fall *fall = &faelle[kette[i]];
      const char *drg = teil(fall->grp, fall->grpAnzahl, 1);
      char *kopie = strdup(fall->bereich[9]);
      char *saetze[MAX_TEILE * 4];
      int m = teilen(kopie, '~', saetze, MAX_TEILE * 4);
      for (int s = 0; s < m; s++) {
         char *felder[MAX_TEILE];
         int f = teilen(saetze[s], '^', felder, MAX_TEILE);
         size_t ls = strlen(felder[0]), ld = strlen(drg);
         int drgEntgelt = ld > 0 && ls > ld && strcmp(felder[0] + ls - ld, drg) == 0;
         if (felder[0][0] == '\0' || (drgEntgelt && kette[i] != gewaehlt))
            continue;
         char von[9], bis[9];
         if (drgEntgelt && f > 2) {
            snprintf(von, sizeof von, "%s", teil(erster->fall, erster->fallAnzahl, 12));
            snprintf(bis, sizeof bis, "%s", teil(letzter->fall, letzter->fallAnzahl, 18));
            felder[1] = von;
            felder[2] = bis;
         }
         fputs(geschrieben++ ? "~" : "", ziel);
         teileSchreiben(ziel, felder, f);
      }
      free(kopie);
   }
   if (!geschrieben)
      fputs("^^^^^^^^", ziel);
}

static void zusammenfuehren(FILE *ziel, FILE *trace, int *kette, int n, int ohneFpv)
{
   Fall *erster = &faelle[kette[0]], *letzter = &faelle[kette[n - 1]];
   int gewaehlt = kette[0];
   long verweildauer = 0;
   int abrechnungstage = 0;
   for (int i = 0; i < n; i++) {
      Fall *fall = &faelle[kette[i]];
      long tage = fall->entlassung - fall->aufnahme;
      verweildauer += tage;
      const char *berechnet = teil(fall->grp, fall->grpAnzahl, 40);
      abrechnungstage += berechnet[0] ? atoi(berechnet) : (int)tage;
      if (fall->kgw > faelle[gewaehlt].kgw)
         gewaehlt = kette[i];
   }
   Fall *drgFall = &faelle[gewaehlt];
   char vd[16], at[16], fallnummern[4096] = "";
   snprintf(vd, sizeof vd, "%ld", verweildauer);
   snprintf(at, sizeof at, "%d", abrechnungstage);
   for (int i = 0; i < n; i++) {
      Fall *fall = &faelle[kette[i]];
      size_t l = strlen(fallnummern);
      snprintf(fallnummern + l, sizeof fallnummern - l, "%s%s&%s", i ? "~" : "", teil(fall->fall, fall->fallAnzahl, 0), teil(fall->fall, fall->fallAnzahl, 3));
   }

   /* 0 Fall: first case, discharge of the last */
   char *fall[MAX_TEILE];
   int fn = erster->fallAnzahl;
   memcpy(fall, erster->fall, sizeof fall);
   for (int i = fn; i <= 36 && i < MAX_TEILE; i++) fall[i] = "";
   if (fn < 37) fn = 37;
   fall[15] = "J";
   fall[16] = ohneFpv ? "" : "MD";
   fall[18] = (char *)teil(letzter->fall, letzter->fallAnzahl, 18);
   fall[19] = (char *)teil(letzter->fall, letzter->fallAnzahl, 19);
   fall[34] = (char *)teil(letzter->fall, letzter->fallAnzahl, 34);
   fall[36] = vd;
   teileSchreiben(ziel, fall, fn);

   /* 1 Fall_gen: first case, discharging department of the last */
   char *gen[MAX_TEILE];
   memcpy(gen, erster->gen, sizeof gen);
   if (erster->genAnzahl > 10)
      gen[10] = (char *)teil(letzter->gen, letzter->genAnzahl, 10);
   fputc(';', ziel);
   teileSchreiben(ziel, gen, erster->genAnzahl);

   for (int b = 2; b <= 5; b++) {
      fputc(';', ziel);
      datensaetzeSchreiben(ziel, kette, n, b);
   }

   /* 6 Fall_grp: result of the case with the highest cost weight */
   char *grp[MAX_TEILE], pflege[32];
   int gn = drgFall->grpAnzahl;
   memcpy(grp, drgFall->grp, sizeof grp);
   for (int i = gn; i <= 44 && i < MAX_TEILE; i++) grp[i] = "";
   if (gn < 45) gn = 45;
   zahlText(pflege, sizeof pflege, zahl(grp[42]) * abrechnungstage, grp[42]);
   grp[38] = vd;
   grp[39] = fallnummern;
   grp[40] = at;
   grp[43] = pflege;
   fputc(';', ziel);
   teileSchreiben(ziel, grp, gn);

   fputc(';', ziel);
   datensaetzeSchreiben(ziel, kette, n, 7);
   fputc(';', ziel);
   datensaetzeSchreiben(ziel, kette, n, 8);
   fputc(';', ziel);
   entgeltgruppenSchreiben(ziel, kette, n, gewaehlt);
   fputc(';', ziel);
   datensaetzeSchreiben(ziel, kette, n, 10);
   fprintf(ziel, ";%s\n", drgFall->bereich[11]);

   fprintf(trace, "Zusammengefuehrt (%s): %s -> Fall %s, Aufnahme %s, Entlassung %s, Verweildauer %s, Abrechnungstage %s, DRG %s (Kostengewicht %s des Falls %s)\n",
      ohneFpv ? "ohne FPV" : "Wiederaufnahme innerhalb 30 Tagen", fallnummern, fall[3], fall[12], fall[18], vd, at,
      teil(grp, gn, 1), teil(grp, gn, 41), teil(drgFall->fall, drgFall->fallAnzahl, 3));
}

int main(int argc, char **argv)
{
   if (argc < 4)
      return 1;
   int ohneFpv = argc > 4 && strcmp(argv[4], "-NOFPV") == 0;
   FILE *quelle = fopen(argv[1], "r"), *ziel = fopen(argv[2], "w"), *trace = fopen(argv[3], "w");
   if (quelle == NULL || ziel == NULL || trace == NULL)
      return 2;

   char *zeile = NULL;
   size_t groesse = 0;
   ssize_t laenge;
   while ((laenge = getline(&zeile, &groesse, quelle)) > 0 && anzahl < MAX_FAELLE) {
      while (laenge > 0 && (zeile[laenge - 1] == '\n' || zeile[laenge - 1] == '\r'))
         zeile[--laenge] = '\0';
      if (laenge == 0)
         continue;
      Fall *fall = &faelle[anzahl++];
      int b = teilen(strdup(zeile), ';', fall->bereich, BEREICHE);
      for (; b < BEREICHE; b++) fall->bereich[b] = "";
      fall->fallAnzahl = teilen(strdup(fall->bereich[0]), '^', fall->fall, MAX_TEILE);
      fall->genAnzahl = teilen(strdup(fall->bereich[1]), '^', fall->gen, MAX_TEILE);
      fall->grpAnzahl = teilen(strdup(fall->bereich[6]), '^', fall->grp, MAX_TEILE);
      fall->aufnahme = tage(teil(fall->fall, fall->fallAnzahl, 12));
      fall->entlassung = tage(teil(fall->fall, fall->fallAnzahl, 18));
      fall->kgw = zahl(teil(fall->grp, fall->grpAnzahl, 41));
   }
   free(zeile);
   fclose(quelle);

   /* Each insured person in turn, the cases ordered by admission. */
   for (int start = 0; start < anzahl; start++) {
      if (faelle[start].fertig)
         continue;
      const char *versicherter = teil(faelle[start].fall, faelle[start].fallAnzahl, 4);
      int kette[MAX_FAELLE], n = 0;
      for (int i = start; i < anzahl; i++)
         if (!faelle[i].fertig && strcmp(teil(faelle[i].fall, faelle[i].fallAnzahl, 4), versicherter) == 0) {
            faelle[i].fertig = 1;
            int k = n++;
            while (k > 0 && strcmp(teil(faelle[kette[k - 1]].fall, faelle[kette[k - 1]].fallAnzahl, 12), teil(faelle[i].fall, faelle[i].fallAnzahl, 12)) > 0) {
               kette[k] = kette[k - 1];
               k--;
            }
            kette[k] = i;
         }
      /* Chains of cases: with FPV a new chain starts after a gap of more than 30 days. */
      int von = 0;
      for (int i = 1; i <= n; i++) {
         long abstand = i < n ? faelle[kette[i]].aufnahme - faelle[kette[i - 1]].entlassung : 0;
         if (i < n && (ohneFpv || abstand <= FPV_TAGE))
            continue;
         if (i < n)
            fprintf(trace, "Nicht zusammengefuehrt: Fall %s, Aufnahme %ld Tage nach der Entlassung des Falls %s (mehr als %d Tage)\n",
               teil(faelle[kette[i]].fall, faelle[kette[i]].fallAnzahl, 3), abstand, teil(faelle[kette[i - 1]].fall, faelle[kette[i - 1]].fallAnzahl, 3), FPV_TAGE);
         if (i - von > 1)
            zusammenfuehren(ziel, trace, kette + von, i - von, ohneFpv);
         else
            fprintf(trace, "Einzelfall %s des Versicherten %s bleibt unveraendert\n", teil(faelle[kette[von]].fall, faelle[kette[von]].fallAnzahl, 3), versicherter);
         von = i;
      }
   }
   fclose(ziel);
   fclose(trace);
   return 0;
}
