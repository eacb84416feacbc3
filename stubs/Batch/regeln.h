/*
 * The plain grouping rules of the C grouper stand-ins (shared by stubs/Batch/grp21.c and others),
 * the same rules as the managed grouper stand-in stubs/Grouper/grouperApi.cs, without master data.
 * NOT the certified grouper.
 */
#ifndef REGELN_H
#define REGELN_H

#include "p21.h"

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

typedef struct {
   char mdc[4], drg[8], part[2], status[2], vwd[24];
   int pccl;
} Ergebnis;

/* Groups one case by the rules above. */
static void gruppieren(const Fall *fall, Ergebnis *e)
{
   memset(e, 0, sizeof *e);
   strcpy(e->status, "0");
   int pepp = strcasecmp(fall->bereich, "PSY") == 0 || strcasecmp(fall->bereich, "PIA") == 0;
   int summe = 0;
   for (int j = 0; j < fall->ndAnzahl; j++)
      summe += ccl(fall->nd[j], fall->hd);
   e->pccl = summe / 2 > 4 ? 4 : summe / 2;
   char schwere = e->pccl >= 3 ? 'A' : e->pccl >= 1 ? 'B' : 'C';

   if (strlen(fall->hd) < 3) {
      strcpy(e->drg, pepp ? "PF01Z" : "960Z");
      strcpy(e->status, "1");
   } else if (!gueltig(fall->hd) || (fall->hd[0] >= 'U' && fall->hd[0] <= 'Y')) {
      strcpy(e->drg, pepp ? "PF02Z" : "961Z");
      strcpy(e->status, "1");
   } else if (pepp) {
      char bereich = fall->alter > 0 && fall->alter < 18 ? 'K' : 'A';
      snprintf(e->mdc, sizeof e->mdc, "P%c", bereich);
      snprintf(e->drg, sizeof e->drg, "P%c%02d%c", bereich, fall->hd[0] == 'F' ? fall->hd[1] - '0' + 1 : 11, schwere);
   } else {
      kopieren(e->mdc, mdcAusKapitel(fall->hd), sizeof e->mdc);
      e->part[0] = fall->op ? 'O' : fall->andere ? 'A' : 'M';
      snprintf(e->drg, sizeof e->drg, "%c%s%c", mdcBuchstabe(e->mdc), fall->op ? "01" : fall->andere ? "40" : "60", schwere);
   }
   long von = tage(fall->aufnahme), bis = tage(fall->entlassung);
   snprintf(e->vwd, sizeof e->vwd, "%ld", von >= 0 && bis >= 0 ? (bis - von > 1 ? bis - von : 1) : 1);
}

/* The value of a named output field of the batch grouper stand-ins (IKKH, FL01, EBR, FALL, MDC,
   DRG, PCCL, PART, GST, VWD, HDIAG); empty for other names. */
static const char *feldwert(const char *name, const Fall *fall, const Ergebnis *e, char *puffer, size_t n)
{
   if (!strcasecmp(name, "IKKH")) return fall->ik;
   if (!strcasecmp(name, "FL01")) return fall->standort;
   if (!strcasecmp(name, "EBR")) return fall->bereich;
   if (!strcasecmp(name, "FALL")) return fall->fall;
   if (!strcasecmp(name, "MDC")) return e->mdc;
   if (!strcasecmp(name, "DRG")) return e->drg;
   if (!strcasecmp(name, "PART")) return e->part;
   if (!strcasecmp(name, "GST")) return e->status;
   if (!strcasecmp(name, "VWD")) return e->vwd;
   if (!strcasecmp(name, "HDIAG")) return fall->hd;
   if (!strcasecmp(name, "PCCL")) { snprintf(puffer, n, "%d", e->pccl); return puffer; }
   return "";
}

#endif
