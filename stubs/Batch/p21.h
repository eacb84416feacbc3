/*
 * Shared by the C stand-ins that read a §21 file set (stubs/Batch/grp21.c and others): the case
 * table filled from Fall.csv and its siblings Icd.csv and Ops.csv (names in any letter case,
 * columns found by their header names). NOT the maker's code.
 */
#ifndef P21_H
#define P21_H
#include <ctype.h>
#include <dirent.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include "../tage.h"

#define ZEILE 8192
#define MAX_FELDER 64

typedef struct {
   char kode[24], lok[4], datum[16];   /* as in Icd.csv / Ops.csv (datum: procedures only) */
} Kode;

typedef struct {
   char schluessel[160];   /* IK;Standort;Entgeltbereich;Fallnummer */
   char ik[16], standort[16], bereich[8], fall[40];
   char aufnahme[16], entlassung[16];
   int alter;
   char hd[16];
   char nd[32][16];
   int ndAnzahl;
   int op, andere;         /* operating-room procedure / other procedure */
   char geschlecht[4];
   Kode icd[32];           /* every diagnosis, the main diagnosis first */
   Kode ops[32];           /* every procedure */
   int icdAnzahl, opsAnzahl;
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

/* Reads Fall.csv (path) and the Icd.csv and Ops.csv beside it into faelle/anzahl.
   Returns 0, 2 when Fall.csv is missing, 12 when a §21 file can't be read. */
static int p21Lesen(const char *fallCsv)
{
   char zeile[ZEILE], *f[MAX_FELDER], *kopf[MAX_FELDER], kopfzeile[ZEILE], ordner[4096];
   int n, k;
   FILE *datei;

   kopieren(ordner, fallCsv, sizeof ordner);
   char *schraeg = strrchr(ordner, '/');
   if (schraeg == NULL) schraeg = strrchr(ordner, '\\');
   if (schraeg != NULL) *schraeg = 0; else strcpy(ordner, ".");
   if ((datei = fopen(fallCsv, "r")) == NULL)
      return 2;

   /* Fall.csv */
   if (!fgets(kopfzeile, sizeof kopfzeile, datei)) { fclose(datei); return 12; }
   n = teilen(kopfzeile, kopf);
   int sAuf = spalte(kopf, n, "Aufnahmedatum"), sEnt = spalte(kopf, n, "Entlassungsdatum");
   int sAlter = spalte(kopf, n, "Alter-in-Jahren-am-Aufnahmetag"), sGes = spalte(kopf, n, "Geschlecht");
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
      if (sGes >= 0 && sGes < k) kopieren(fall->geschlecht, f[sGes], sizeof fall->geschlecht);
   }
   fclose(datei);

   /* Icd.csv: the main diagnosis and the secondary diagnoses of each case */
   if ((datei = oeffnen(ordner, "icd.csv")) == NULL)
      return 12;
   if (fgets(kopfzeile, sizeof kopfzeile, datei)) {
      n = teilen(kopfzeile, kopf);
      int sArt = spalte(kopf, n, "Diagnoseart"), sKode = spalte(kopf, n, "ICD-Kode"), sLok = spalte(kopf, n, "Lokalisation");
      while (fgets(zeile, sizeof zeile, datei)) {
         Fall *fall;
         if ((k = teilen(zeile, f)) < 4 || sKode < 0 || sKode >= k || (fall = suchen(f)) == NULL)
            continue;
         int istHd = sArt >= 0 && sArt < k && strcasecmp(f[sArt], "HD") == 0 && !fall->hd[0];
         if (istHd)
            kode(f[sKode], fall->hd, sizeof fall->hd);
         else if (fall->ndAnzahl < 32)
            kode(f[sKode], fall->nd[fall->ndAnzahl++], sizeof fall->nd[0]);
         if (fall->icdAnzahl < 32) {
            Kode *c = &fall->icd[istHd ? 0 : fall->icdAnzahl];
            if (istHd) memmove(&fall->icd[1], &fall->icd[0], fall->icdAnzahl * sizeof(Kode));
            fall->icdAnzahl++;
            memset(c, 0, sizeof *c);
            kopieren(c->kode, f[sKode], sizeof c->kode);
            if (sLok >= 0 && sLok < k) kopieren(c->lok, f[sLok], sizeof c->lok);
         }
      }
   }
   fclose(datei);

   /* Ops.csv: every procedure; is there an operating-room procedure (chapter 5) or another one */
   if ((datei = oeffnen(ordner, "ops.csv")) == NULL)
      return 12;
   if (fgets(kopfzeile, sizeof kopfzeile, datei)) {
      n = teilen(kopfzeile, kopf);
      int sKode = spalte(kopf, n, "OPS-Kode"), sLok = spalte(kopf, n, "Lokalisation"), sDatum = spalte(kopf, n, "OPS-Datum");
      while (fgets(zeile, sizeof zeile, datei)) {
         Fall *fall;
         if ((k = teilen(zeile, f)) < 4 || sKode < 0 || sKode >= k || !f[sKode][0] || (fall = suchen(f)) == NULL)
            continue;
         if (f[sKode][0] == '5') fall->op = 1; else fall->andere = 1;
         if (fall->opsAnzahl < 32) {
            Kode *c = &fall->ops[fall->opsAnzahl++];
            kopieren(c->kode, f[sKode], sizeof c->kode);
            kopieren(c->lok, sLok >= 0 && sLok < k ? f[sLok] : "", sizeof c->lok);
            kopieren(c->datum, sDatum >= 0 && sDatum < k ? f[sDatum] : "", sizeof c->datum);
         }
      }
   }
   fclose(datei);

   return 0;
}

#endif
