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
 * The §21 reading is in p21.h, the rules in regeln.h.
 *
 * Build: gcc -O2 -o 21grp grp21.c
 */
#include "regeln.h"

#define MAX_AUSGABE 32

int main(int argc, char **argv)
{
   char zeile[ZEILE];
   char ausgabe[MAX_AUSGABE][16];
   int ausgabeAnzahl = 0;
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

   int rc = p21Lesen(argv[1]);
   if (rc != 0)
      return rc;

   FILE *ziel = fopen(argv[2], "w");
   if (ziel == NULL)
      return 2;
   for (int i = 0; i < anzahl; i++) {
      Fall *fall = &faelle[i];
      Ergebnis e;
      gruppieren(fall, &e);

      for (int j = 0; j < ausgabeAnzahl; j++) {
         char zahl[16];
         fprintf(ziel, "%s%s", j ? ";" : "", feldwert(ausgabe[j], fall, &e, zahl, sizeof zahl));
      }
      fputc('\n', ziel);
   }
   fclose(ziel);
   free(faelle);
   return 0;
}
