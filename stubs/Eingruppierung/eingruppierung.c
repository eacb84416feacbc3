/*
 * Stand-in for the DRG viewer DRG-Eingruppierungsanzeige.exe in DRGHOME, which Extras ->
 * "DRG - Eingruppierung" starts (DrgEingruppierung.StarteAnwendung) as
 *    DRG-Eingruppierungsanzeige.exe "<GRP file>" "<connection string>"
 * and waits for; the program deletes the GRP file afterwards. NOT the maker's viewer: it shows no
 * window and no grouping path. It reads the one GRP line that P21.WriteGrpEinFall wrote for the
 * current case (areas split by ';': 0 Fall, 1 Fall_gen, 2 Fab, 3 Icd, 4 Ops, 5 Ent, 6 Fall_grp,
 * then the other result areas; records by '~', fields by '^') and writes, as text, what a viewer
 * shows of it into DRG-Eingruppierungsanzeige.log beside itself (appended, after the GRP file's
 * path):
 *    Fall          Fall field 3 (KH-internes Kennzeichen), with IK (field 0) and Entgeltbereich (2)
 *    MDC, DRG      Fall_grp fields 0 and 1 (columns 4 and 5)
 *    Kostengewicht Fall_grp field 41 (column 47, effective cost weight)
 *    Datenbank     the Provider part of the connection string (none: SQL Server, which the
 *                  program passes without provider)
 * Exit code 0; 1 with wrong arguments, 2 when the GRP file can't be read (reason in the log).
 *
 * Build: gcc -O2 -o DRG-Eingruppierungsanzeige.exe eingruppierung.c
 */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include "../nebenProgramm.h"

#define FELD 256

/* Copies part nr of text (split by trenner, ending at ende or the end); "" if missing. */
static const char *teil(const char *text, char trenner, char ende, int nr, char *ziel, size_t groesse)
{
   const char *p = text;
   for (int i = 0; i < nr; i++) {
      while (*p && *p != trenner && *p != ende)
         p++;
      if (*p != trenner) {
         ziel[0] = '\0';
         return ziel;
      }
      p++;
   }
   size_t n = 0;
   while (p[n] && p[n] != trenner && p[n] != ende)
      n++;
   if (n >= groesse)
      n = groesse - 1;
   memcpy(ziel, p, n);
   ziel[n] = '\0';
   return ziel;
}

/* Cuts spaces and quotes off both ends. */
static char *beschneiden(char *text)
{
   while (*text == ' ' || *text == '"' || *text == '\'')
      text++;
   for (char *e = text + strlen(text); e > text && (e[-1] == ' ' || e[-1] == '"' || e[-1] == '\'');)
      *--e = '\0';
   return text;
}

/* The value of the key Provider in a connection string "key=value;key=value"; "" without one. */
static void provider(const char *verbindung, char *ziel, size_t groesse)
{
   char kopie[4096], *rest = NULL, *wert;
   snprintf(kopie, sizeof kopie, "%s", verbindung);
   ziel[0] = '\0';
   for (char *paar = strtok_r(kopie, ";", &rest); paar != NULL; paar = strtok_r(NULL, ";", &rest)) {
      if ((wert = strchr(paar, '=')) == NULL)
         continue;
      *wert++ = '\0';
      if (strcasecmp(beschneiden(paar), "Provider") == 0) {
         snprintf(ziel, groesse, "%s", beschneiden(wert));
         return;
      }
   }
}

int main(int argc, char **argv)
{
   char logDatei[4096];
   nebenProgramm(argv[0], "DRG-Eingruppierungsanzeige.log", logDatei, sizeof logDatei);
   FILE *log = fopen(logDatei, "a");
   if (log == NULL)
      log = stderr;

   if (argc < 3) {
      fprintf(log, "Aufruf: DRG-Eingruppierungsanzeige.exe \"<GRP-Datei>\" \"<Verbindung>\"\n");
      return 1;
   }

   FILE *grp = fopen(argv[1], "rb");
   if (grp == NULL) {
      fprintf(log, "GRP-Datei %s kann nicht gelesen werden.\n", argv[1]);
      return 2;
   }
   fseek(grp, 0, SEEK_END);
   long laenge = ftell(grp);
   rewind(grp);
   char *zeile = malloc(laenge + 1);
   if (zeile == NULL || fread(zeile, 1, laenge, grp) != (size_t)laenge) {
      fprintf(log, "GRP-Datei %s kann nicht gelesen werden.\n", argv[1]);
      return 2;
   }
   fclose(grp);
   zeile[laenge] = '\0';
   zeile[strcspn(zeile, "\r\n")] = '\0';

   char fallBereich[4096], ergebnis[4096];
   char ik[FELD], bereich[FELD], fall[FELD], mdc[FELD], drg[FELD], kgw[FELD], datenbank[FELD];
   teil(zeile, ';', '\0', 0, fallBereich, sizeof fallBereich);
   teil(zeile, ';', '\0', 6, ergebnis, sizeof ergebnis);
   teil(fallBereich, '^', '\0', 0, ik, FELD);
   teil(fallBereich, '^', '\0', 2, bereich, FELD);
   teil(fallBereich, '^', '\0', 3, fall, FELD);
   /* Only the first record of Fall_grp (one case). */
   teil(ergebnis, '^', '~', 0, mdc, FELD);
   teil(ergebnis, '^', '~', 1, drg, FELD);
   teil(ergebnis, '^', '~', 41, kgw, FELD);
   provider(argv[2], datenbank, FELD);

   fprintf(log, "DRG-Eingruppierung der GRP-Datei %s\n", argv[1]);
   fprintf(log, "Fall: %s (IK %s, Entgeltbereich %s)\n", fall, ik, bereich);
   fprintf(log, "MDC: %s\n", mdc);
   fprintf(log, "DRG: %s\n", drg[0] ? drg : "(nicht gruppiert)");
   fprintf(log, "Kostengewicht: %s\n", kgw);
   fprintf(log, "Datenbank: %s\n", datenbank[0] ? datenbank : "ohne Provider (SQL Server)");
   free(zeile);
   if (log != stderr)
      fclose(log);
   return 0;
}
