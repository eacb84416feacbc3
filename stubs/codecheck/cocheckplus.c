/*
 * Stand-in for the native invoice rule check CoCheckPlus (cocheckplus.dll / cocheckplus.so):
 * NOT the certified rule engine. CoCheckPlusApi hands it the records of one case (tables by
 * number as in CoCheckPlusEnum: UKB case, UKDE diagnoses, UKO procedures, UKR invoices, UKE
 * fees, ...) through Vadd_one, runs cocheckplus for one invoice and reads the result tables back
 * through Vgetanz/Vgetentry. It checks the case against a few plain rules of its own:
 *   P301 no diagnosis                         P302 diagnosis does not fit the patient's sex
 *   P303 procedure dated outside the stay     P304 fee of the invoice outside the stay
 *   P305 the same fee twice on the invoice: corrected (RKE fee with count 0, RKR deduction)
 * Findings go to RFT (texts) and RFI (details). cocheckplus returns 0 without finding, 1 with a
 * finding, 3 with corrections only and 99 when it is not initialised. The records have the
 * layouts of the structs in CoCheckPlusApi.cs (Pack 4, fixed char arrays).
 *
 * Build: gcc -shared -fPIC -O2 -o libcocheckplus.so cocheckplus.c
 */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

#pragma pack(push, 4)
typedef struct { char smsg[1024]; } ErrorMessage;

typedef struct {
   char IK_KH[10]; char INT_KENNZ[16]; char VERS_NR[13]; int FALL_NR; char GESCHLECHT[2];
   char GEBDAT[9]; char AUFN_TAG[9]; char AUFN_UHR[5]; char AUFN_GRD[5]; char ENTL_TAG[9];
   char ENTL_UHR[5]; char ENTL_GRD[4]; char ENTB_TAG1[9]; char ENTB_TAG2[9]; short FLAG_ICD;
   short FLAG_OPS; short FLAG_GROUPER; int AUFN_GEW; int BEATMUNG; short EINWEISUNG;
   int VERLEGUNG_VON; short VERLEGUNG_NACH_24_H; int VERLEGUNG_NACH; short MANUELL;
   char ARZT_NR[10]; char ZAHNARZT_NR[10]; char EINWEISUNG_STELLE[31]; char INFO[101];
   short BEREICH; char BELEGARZT_NR[10]; char KOOPARZT_NR[10]; char BETRIEB_NR_ARZT[10];
   char BETRIEB_NR[10]; char UEBERWEISUNGSDATUM[9]; char KVBEZIRK[3]; char VERTRAGSKENNZEICHEN[26];
} UKB_S;

typedef struct { int LFD_NR; char ICD[6]; char ICD_LOK[2]; char ICD_QUA[2]; short ART; char UEBERWEISER[10]; } UKDE_S;
typedef struct { char OPS[7]; char OPS_LOK[2]; char OP_DATUM[9]; char FAB_NR[5]; char LEBENDSPENDE[2]; } UKO_S;
typedef struct { int LFD_NR; char RECH_ART[3]; double ZUZAHLUNG; double RECH_BETR; short BEZAHLT; } UKR_S;
typedef struct {
   int LFD_NR_RECH; char RECH_ART[3]; short LFD_NR; char ENTGELTART[9]; char ABRECH_VON[9];
   char ABRECH_BIS[9]; short ANZAHL; short TAGE_OHNE; char WH_TAG[9]; double BETRAG;
   char BEGRUENDUNG[71]; char HSUM_REL[2]; char EBM_ZUSATZ[4]; char BEHANDLER[10]; char EBENE[3];
   char GENNUMMER[13]; short ANZGENNUMMER;
} UKE_S;

typedef struct { char FHL_TXT[256]; char PGM_BEZ[80]; char PGM_VERS[20]; char FEH_ID[6]; } RFT_S;
typedef struct {
   char FEH_ID[6]; char FEH_FTXT[256]; short FEH_KLASSE; char ENT_ID12[3]; char ENT_ID3[2];
   char ENT_ID[6]; char ENT_KID12[3]; char ENT_KID3[2]; char ENT_KID[6]; double ENT_BETR;
   double ENT_KBETR; int LFD_NR_RECH; short ENTGELT_NR; short AKTION; char SBR_ID[11];
   char KOM_ZGL[256]; char KOM_NZG[256]; short BER_ANZ; short ZUL_ANZ; double BER_BETR;
   double ZUL_BETR; char ENT_NEU[9]; short PRS_MODUL; short PRS_PNR;
   char REGEL1_SCHL1[11]; char REGEL1_SCHL2[21]; char REGEL1_SCHL3[11];
   char REGEL2_SCHL1[11]; char REGEL2_SCHL2[21]; char REGEL2_SCHL3[11];
   char REGEL3_SCHL1[11]; char REGEL3_SCHL2[21]; char REGEL3_SCHL3[11];
} RFI_S;
typedef struct { int LFD_NR; double KORR_BETR; short AKTION; char SBR_ID[11]; } RKR_S;
typedef struct {
   int LFD_NR_RECH; short LFD_NR; char ENTGELTART[9]; char ABRECH_VON[9]; char ABRECH_BIS[9];
   short ANZAHL; short TAGE_OHNE; char WH_TAG[9]; double BETRAG; short NEU;
} RKE_S;
#pragma pack(pop)

enum { UKB = 0, UKDE = 3, UKO = 4, UKR = 5, UKE = 6, RFT = 13, RFI = 14, RKR = 15, RKE = 16, TABELLEN = 26 };

/* One table: its rows as copies of the records (only for the tables read or written here). */
typedef struct { size_t groesse; int anzahl; int platz; char *daten; } Tabelle;

static Tabelle g_tab[TABELLEN];
static int g_init = 0;

static size_t satzgroesse(int idx)
{
   switch (idx) {
   case UKB: return sizeof(UKB_S);
   case UKDE: return sizeof(UKDE_S);
   case UKO: return sizeof(UKO_S);
   case UKR: return sizeof(UKR_S);
   case UKE: return sizeof(UKE_S);
   case RFT: return sizeof(RFT_S);
   case RFI: return sizeof(RFI_S);
   case RKR: return sizeof(RKR_S);
   case RKE: return sizeof(RKE_S);
   default: return 0;   /* counted only */
   }
}

static void *anhaengen(int idx, const void *satz)
{
   Tabelle *t = &g_tab[idx];
   size_t g = satzgroesse(idx);
   t->anzahl++;
   if (g == 0) return NULL;
   if (t->anzahl > t->platz) {
      int neu = t->platz ? t->platz * 2 : 8;
      char *d = realloc(t->daten, (size_t)neu * g);
      if (d == NULL) { t->anzahl--; return NULL; }
      t->daten = d;
      t->platz = neu;
   }
   void *ziel = t->daten + (size_t)(t->anzahl - 1) * g;
   if (satz) memcpy(ziel, satz, g); else memset(ziel, 0, g);
   return ziel;
}

static void leeren(int idx)
{
   free(g_tab[idx].daten);
   memset(&g_tab[idx], 0, sizeof g_tab[idx]);
}

#define ZEILE(typ, idx, i) ((typ *)(g_tab[idx].daten + (size_t)(i) * sizeof(typ)))
#define KOPIE(ziel, text) snprintf((ziel), sizeof(ziel), "%s", (text))

/* ---------- table interface ---------- */

int Vadd_one(int idx, void *values, int *rows)
{
   if (idx < 0 || idx >= TABELLEN || values == NULL) return -1;
   anhaengen(idx, values);
   if (rows) *rows = g_tab[idx].anzahl;
   return 0;
}

int Vfree_tab(int idx, int *rows)
{
   if (idx < 0 || idx >= TABELLEN) return -1;
   leeren(idx);
   if (rows) *rows = 0;
   return 0;
}

int Vgetanz(int idx, int *rows)
{
   if (idx < 0 || idx >= TABELLEN || rows == NULL) return -1;
   *rows = g_tab[idx].anzahl;
   return 0;
}

int Vgetentry(int idx, int row, void *values)
{
   size_t g;
   if (idx < 0 || idx >= TABELLEN || values == NULL || row < 0 || row >= g_tab[idx].anzahl) return -1;
   g = satzgroesse(idx);
   if (g == 0) return -1;
   memcpy(values, g_tab[idx].daten + (size_t)row * g, g);
   return 0;
}

void Vfree_all(void)
{
   int i;
   for (i = 0; i < TABELLEN; i++) leeren(i);
}

int cocheckplus_init(const char *dq, const char *usr, const char *pwd, short vargek, short vartk, short varbarmer, ErrorMessage *msg)
{
   g_init = 1;
   if (msg) msg->smsg[0] = 0;
   return 0;
}

void cocheckplus_exit(void)
{
   Vfree_all();
   g_init = 0;
}

/* ---------- the rules ---------- */

static int g_befunde, g_korrekturen;
static FILE *g_trace;

static void befund(const char *id, int klasse, const char *text, int rechnung, const UKE_S *e)
{
   RFT_S *t = anhaengen(RFT, NULL);
   RFI_S *f = anhaengen(RFI, NULL);
   if (t) {
      KOPIE(t->FHL_TXT, text);
      KOPIE(t->PGM_BEZ, "CoCheckPlus Stand-in");
      KOPIE(t->PGM_VERS, "1");
      KOPIE(t->FEH_ID, id);
   }
   if (f) {
      KOPIE(f->FEH_ID, id);
      KOPIE(f->FEH_FTXT, text);
      KOPIE(f->SBR_ID, id);
      f->FEH_KLASSE = (short)klasse;
      f->LFD_NR_RECH = rechnung;
      if (e) {
         snprintf(f->ENT_ID, sizeof f->ENT_ID, "%.5s", e->ENTGELTART);
         f->ENT_BETR = e->BETRAG;
         f->ENTGELT_NR = e->LFD_NR;
         f->BER_ANZ = e->ANZAHL;
         f->BER_BETR = e->BETRAG * e->ANZAHL;
      }
   }
   if (g_trace) fprintf(g_trace, "%s;%d;%s\n", id, klasse, text);
   g_befunde++;
}

static int istWeiblich(const char *g) { return g[0] == 'w' || g[0] == 'W'; }
static int istMaennlich(const char *g) { return g[0] == 'm' || g[0] == 'M'; }

static void ohnePunkt(const char *src, char *dst, size_t n)
{
   size_t j = 0;
   for (; *src && j + 1 < n; src++)
      if (*src != '.') dst[j++] = *src;
   dst[j] = 0;
}

static int zwischen(const char *code, const char *von, const char *bis)
{
   return strncmp(code, von, 3) >= 0 && strncmp(code, bis, 3) <= 0;
}

/* Dates are yyyyMMdd; an empty date is not checked. */
static int ausserhalb(const char *tag, const char *aufnahme, const char *entlassung)
{
   if (tag[0] == 0) return 0;
   return (aufnahme[0] && strncmp(tag, aufnahme, 8) < 0) || (entlassung[0] && strncmp(tag, entlassung, 8) > 0);
}

int cocheckplus(const char *befristung, int akturech, const char *tracefile)
{
   int i, j;
   char text[256], code[16];
   const UKB_S *fall;

   if (!g_init) return 99;
   leeren(RFT); leeren(RFI); leeren(RKR); leeren(RKE);
   g_befunde = g_korrekturen = 0;
   g_trace = NULL;
   if (tracefile && (strchr(tracefile, '/') || strchr(tracefile, '\\')))
      g_trace = fopen(tracefile, "w");

   if (g_tab[UKB].anzahl == 0) {
      befund("P300", 1, "Es sind keine Falldaten angegeben.", akturech, NULL);
      if (g_trace) fclose(g_trace);
      return 1;
   }
   fall = ZEILE(UKB_S, UKB, 0);

   if (g_tab[UKDE].anzahl == 0)
      befund("P301", 1, "Es ist keine Diagnose angegeben.", akturech, NULL);

   for (i = 0; i < g_tab[UKDE].anzahl; i++) {
      const UKDE_S *d = ZEILE(UKDE_S, UKDE, i);
      ohnePunkt(d->ICD, code, sizeof code);
      if ((istMaennlich(fall->GESCHLECHT) && (zwischen(code, "O00", "O99") || zwischen(code, "N70", "N98"))) ||
          (istWeiblich(fall->GESCHLECHT) && (zwischen(code, "N40", "N51") || zwischen(code, "C60", "C63")))) {
         snprintf(text, sizeof text, "Die Diagnose %s passt nicht zum Geschlecht des Patienten.", d->ICD);
         befund("P302", 1, text, akturech, NULL);
      }
   }

   for (i = 0; i < g_tab[UKO].anzahl; i++) {
      const UKO_S *o = ZEILE(UKO_S, UKO, i);
      if (ausserhalb(o->OP_DATUM, fall->AUFN_TAG, fall->ENTL_TAG)) {
         snprintf(text, sizeof text, "Die Prozedur %s liegt mit dem Datum %s außerhalb des Aufenthalts.", o->OPS, o->OP_DATUM);
         befund("P303", 1, text, akturech, NULL);
      }
   }

   for (i = 0; i < g_tab[UKE].anzahl; i++) {
      const UKE_S *e = ZEILE(UKE_S, UKE, i);
      if (e->LFD_NR_RECH != akturech) continue;
      if (ausserhalb(e->ABRECH_VON, fall->AUFN_TAG, fall->ENTL_TAG) || ausserhalb(e->ABRECH_BIS, fall->AUFN_TAG, fall->ENTL_TAG)) {
         snprintf(text, sizeof text, "Das Entgelt %s ist außerhalb des Aufenthalts abgerechnet.", e->ENTGELTART);
         befund("P304", 1, text, akturech, e);
      }
      for (j = 0; j < i; j++) {
         const UKE_S *vorher = ZEILE(UKE_S, UKE, j);
         if (vorher->LFD_NR_RECH == akturech && strcmp(vorher->ENTGELTART, e->ENTGELTART) == 0 &&
             strcmp(vorher->ABRECH_VON, e->ABRECH_VON) == 0 && strcmp(vorher->ABRECH_BIS, e->ABRECH_BIS) == 0) {
            RKE_S *k = anhaengen(RKE, NULL);
            RKR_S *r = anhaengen(RKR, NULL);
            if (k) {
               k->LFD_NR_RECH = e->LFD_NR_RECH;
               k->LFD_NR = e->LFD_NR;
               KOPIE(k->ENTGELTART, e->ENTGELTART);
               KOPIE(k->ABRECH_VON, e->ABRECH_VON);
               KOPIE(k->ABRECH_BIS, e->ABRECH_BIS);
               k->ANZAHL = 0;
               k->TAGE_OHNE = e->TAGE_OHNE;
               KOPIE(k->WH_TAG, e->WH_TAG);
               k->BETRAG = e->BETRAG;
               k->NEU = 0;
            }
            if (r) {
               r->LFD_NR = akturech;
               r->KORR_BETR = -e->BETRAG * e->ANZAHL;
               r->AKTION = 1;
               KOPIE(r->SBR_ID, "P305");
            }
            if (g_trace) fprintf(g_trace, "P305;korrigiert;%s doppelt\n", e->ENTGELTART);
            g_korrekturen++;
            break;
         }
      }
   }

   if (g_trace) fclose(g_trace);
   if (g_befunde > 0) return 1;
   return g_korrekturen > 0 ? 3 : 0;
}
