/*
 * Stand-in for the batch grouper getdrgb (getdrgb.exe) in DRGHOME with its Morbi-RSA extension.
 * NOT the certified grouper, NOT the real Morbi-RSA. Called as getdrgb "<in>" "<out>" "<config>"
 * by the batch dialog (BatchUserControl, variant "Groupen", e.g. DRGPARAM/getdrgb.ini) and by
 * MorbiBatch.DoMorbi (config from MorbiKonfig.CreateConfig).
 * The input holds one grouper input string a line, laid out as the config's IN section says
 * ("NAME g.f": field f of group g; groups split by FT, records by WT, fields by KT). The first
 * diagnosis record is the main diagnosis; records with DAKT/OAKT "N" don't count.
 * Without MRSV in KONF: each case grouped by regeln.h, one line a case with the OUT fields at
 * their positions ("NAME position length count").
 * With "MRSV <year>": reads Morbirsaemg<year>.txt beside the program (format at the top of
 * drghome/Morbirsaemg2025.txt) and writes the OUT positions of CreateConfig: base amount, AGG and
 * amount (ALTJ, GES), EMG 0, ABB empty, up to 50 HMGs found by the longest code prefix (each once,
 * no hierarchies), the total, the diagnoses in input order and a flag 1 (mapped) or 0 each;
 * amounts with the decimal separator DEZT.
 * Exit codes: 0 ok, 1 wrong arguments, 2 config, table or target can't be opened, 13 input can't
 * be opened (message on stderr).
 */
#include "../nebenProgramm.h"
#include "regeln.h"

#define MAX_POS 512
#define MAX_TABELLE 256

typedef struct { char name[16]; int gruppe, feld; } InFeld;
typedef struct { char name[16]; int index; } OutFeld;
typedef struct { char kode[50][16]; int aktiv[50], anzahl; } Diagnosen;
typedef struct { char art; char schluessel[16]; char geschlecht; int von, bis; char nummer[8]; double betrag; } Zeile;

static char FT = ';', WT = '~', KT = '^', dezt = '.';
static InFeld in[128];
static int inAnzahl = 0;
static OutFeld aus[MAX_POS + 1];
static int ausLetzte = 0, mrsv = 0;
static Zeile tabelle[MAX_TABELLE];
static int tabellenAnzahl = 0;

static int fehler(int rc, const char *text, const char *datei)
{
   fprintf(stderr, "getdrgb: %s: %s\n", text, datei);
   return rc;
}

static int konfigLesen(const char *datei)
{
   char zeile[ZEILE], bereich[8] = "";
   FILE *f = fopen(datei, "r");
   if (f == NULL)
      return 0;
   while (fgets(zeile, sizeof zeile, f)) {
      char a[64] = "", b[64] = "", c[64] = "", d[64] = "";
      int n = sscanf(zeile, "%63s %63s %63s %63s", a, b, c, d);
      if (n < 1 || a[0] == '\'')
         continue;
      if (!strcmp(a, "IN") || !strcmp(a, "OUT") || !strcmp(a, "KONF")) {
         kopieren(bereich, a, sizeof bereich);
         continue;
      }
      if (n < 2)
         continue;
      if (!bereich[0] && strlen(b) == 1) {
         if (!strcmp(a, "FT")) FT = b[0];
         if (!strcmp(a, "WT")) WT = b[0];
         if (!strcmp(a, "KT")) KT = b[0];
      } else if (!strcmp(bereich, "IN") && strchr(b, '.') && inAnzahl < 128) {
         kopieren(in[inAnzahl].name, a, sizeof in[0].name);
         in[inAnzahl].gruppe = atoi(b) - 1;
         in[inAnzahl++].feld = atoi(strchr(b, '.') + 1) - 1;
      } else if (!strcmp(bereich, "OUT") && !strchr(b, '.')) {
         int pos = atoi(b), anzahl = n >= 4 && isdigit((unsigned char)d[0]) ? atoi(d) : 1;
         for (int k = 0; k < anzahl && pos > 0 && pos + k <= MAX_POS; k++) {
            kopieren(aus[pos + k].name, a, sizeof aus[0].name);
            aus[pos + k].index = k;
            if (pos + k > ausLetzte) ausLetzte = pos + k;
         }
      } else if (!strcmp(bereich, "KONF")) {
         if (!strcmp(a, "MRSV")) mrsv = atoi(b);
         if (!strcmp(a, "DEZT") && strlen(b) == 1) dezt = b[0];
      }
   }
   fclose(f);
   return 1;
}

static const InFeld *inFeld(const char *name)
{
   for (int i = 0; i < inAnzahl; i++)
      if (!strcasecmp(in[i].name, name))
         return &in[i];
   return NULL;
}

/* Field name of record satz of the line z, copied to w; empty when the IN section lacks it. */
static void wert(const char *z, const char *name, int satz, char *w, size_t n)
{
   const InFeld *f = inFeld(name);
   int gruppe = f ? f->gruppe : -1, feld = f ? f->feld : 0;
   size_t j = 0;
   for (; *z && gruppe > 0; z++) if (*z == FT) gruppe--;
   for (; *z && *z != FT && satz > 0; z++) if (*z == WT) satz--;
   for (; *z && *z != FT && *z != WT && feld > 0; z++) if (*z == KT) feld--;
   if (gruppe == 0 && satz == 0 && feld == 0)
      for (; *z && !strchr("\r\n", *z) && *z != FT && *z != WT && *z != KT && j + 1 < n; z++)
         w[j++] = *z;
   w[j] = 0;
}

/* The number of records of the group holding the field name. */
static int saetze(const char *z, const char *name)
{
   const InFeld *f = inFeld(name);
   int gruppe = f ? f->gruppe : -1, anzahl = 1;
   if (gruppe < 0) return 0;
   for (; *z && gruppe > 0; z++) if (*z == FT) gruppe--;
   if (gruppe > 0 || !*z || *z == FT || *z == '\n' || *z == '\r') return 0;
   for (; *z && *z != FT && *z != '\n'; z++) if (*z == WT) anzahl++;
   return anzahl;
}

/* The case of the line; all its diagnosis records in input order go to d as well. */
static void fallFuellen(const char *z, Fall *fall, char *geschlecht, Diagnosen *d)
{
   char w[64];
   memset(fall, 0, sizeof *fall);
   memset(d, 0, sizeof *d);
   wert(z, "IKKH", 0, fall->ik, sizeof fall->ik);
   wert(z, "FL01", 0, fall->standort, sizeof fall->standort);
   wert(z, "EBR", 0, fall->bereich, sizeof fall->bereich);
   wert(z, "FALL", 0, fall->fall, sizeof fall->fall);
   wert(z, "ATAG", 0, fall->aufnahme, sizeof fall->aufnahme);
   wert(z, "ETAG", 0, fall->entlassung, sizeof fall->entlassung);
   wert(z, "ALTJ", 0, w, sizeof w);
   fall->alter = atoi(w);
   wert(z, "GES", 0, w, sizeof w);
   *geschlecht = w[0] == '1' || tolower((unsigned char)w[0]) == 'm' ? 'm' : w[0] == '2' || tolower((unsigned char)w[0]) == 'w' ? 'w' : 0;
   for (int i = 0, n = saetze(z, "DCODE"); i < n; i++) {
      char aktiv[4];
      wert(z, "DCODE", i, w, sizeof w);
      wert(z, "DAKT", i, aktiv, sizeof aktiv);
      if (d->anzahl < 50) {
         kode(w, d->kode[d->anzahl], sizeof d->kode[0]);
         d->aktiv[d->anzahl++] = i == 0 || strcmp(aktiv, "N");
      }
      if (i == 0)
         kode(w, fall->hd, sizeof fall->hd);
      else if (w[0] && strcmp(aktiv, "N") && fall->ndAnzahl < 32)
         kode(w, fall->nd[fall->ndAnzahl++], sizeof fall->nd[0]);
   }
   for (int i = 0, n = saetze(z, "OCODE"); i < n; i++) {
      char aktiv[4];
      wert(z, "OCODE", i, w, sizeof w);
      wert(z, "OAKT", i, aktiv, sizeof aktiv);
      if (w[0] && strcmp(aktiv, "N")) {
         if (w[0] == '5') fall->op = 1; else fall->andere = 1;
      }
   }
}

/* Morbirsaemg<year>.txt beside the program. */
static int tabelleLesen(char *pfad, size_t n)
{
   char name[64], zeile[512];
   snprintf(name, sizeof name, "Morbirsaemg%d.txt", mrsv);
   nebenProgramm("", name, pfad, n);
   FILE *f = fopen(pfad, "r");
   if (f == NULL)
      return 0;
   while (fgets(zeile, sizeof zeile, f) && tabellenAnzahl < MAX_TABELLE) {
      Zeile *t = &tabelle[tabellenAnzahl];
      char art[8] = "", a[16] = "", g[4] = "";
      memset(t, 0, sizeof *t);
      if (sscanf(zeile, "%7s", art) != 1 || art[0] == '#')
         continue;
      if (!strcmp(art, "GRP") && sscanf(zeile, "%*s %lf", &t->betrag) == 1)
         t->art = 'G';
      else if (!strcmp(art, "AGG") && sscanf(zeile, "%*s %3s %d %d %7s %lf", g, &t->von, &t->bis, t->nummer, &t->betrag) == 5)
         t->art = 'A', t->geschlecht = (char)tolower((unsigned char)g[0]);
      else if (!strcmp(art, "HMG") && sscanf(zeile, "%*s %15s %7s %lf", a, t->nummer, &t->betrag) == 3)
         t->art = 'H', kode(a, t->schluessel, sizeof t->schluessel);
      if (t->art)
         tabellenAnzahl++;
   }
   fclose(f);
   return 1;
}

static void betrag(double b, char *w, size_t n)
{
   snprintf(w, n, "%.2f", b);
   char *p = strchr(w, '.');
   if (p) *p = dezt;
}

/* The table row of the diagnosis: the HMG row with the longest matching code prefix. */
static const Zeile *hmgZeile(const char *diagnose)
{
   const Zeile *beste = NULL;
   for (int i = 0; i < tabellenAnzahl; i++) {
      size_t l = strlen(tabelle[i].schluessel);
      if (tabelle[i].art == 'H' && l && !strncmp(diagnose, tabelle[i].schluessel, l) && (!beste || l > strlen(beste->schluessel)))
         beste = &tabelle[i];
   }
   return beste;
}

static void morbiZeile(const Fall *fall, char geschlecht, const Diagnosen *d, FILE *ziel)
{
   const Zeile *hmg[50];
   char w[64];
   int hAnzahl = 0;
   double grund = 0, summe = 0;
   const Zeile *agg = NULL;

   for (int j = 0; j < d->anzahl; j++) {
      const Zeile *t = d->aktiv[j] ? hmgZeile(d->kode[j]) : NULL;
      int neu = t != NULL;
      for (int k = 0; k < hAnzahl && t; k++)
         if (!strcmp(hmg[k]->nummer, t->nummer)) neu = 0;
      if (neu && hAnzahl < 50) hmg[hAnzahl++] = t;
   }
   for (int i = 0; i < tabellenAnzahl; i++) {
      if (tabelle[i].art == 'G') grund = tabelle[i].betrag;
      if (tabelle[i].art == 'A' && !agg && tabelle[i].geschlecht == geschlecht && fall->alter >= tabelle[i].von && fall->alter <= tabelle[i].bis)
         agg = &tabelle[i];
   }
   summe = grund + (agg ? agg->betrag : 0);
   for (int k = 0; k < hAnzahl; k++) summe += hmg[k]->betrag;

   for (int p = 1; p <= ausLetzte; p++) {
      const char *name = aus[p].name;
      int k = aus[p].index;
      w[0] = 0;
      if (!strcmp(name, "GRPBE")) betrag(grund, w, sizeof w);
      else if (!strcmp(name, "AGG") && agg) kopieren(w, agg->nummer, sizeof w);
      else if (!strcmp(name, "AGGBE") && agg) betrag(agg->betrag, w, sizeof w);
      else if (!strcmp(name, "EMG")) strcpy(w, "0");
      else if (!strcmp(name, "EMGBE")) betrag(0, w, sizeof w);
      else if (!strcmp(name, "HMG") && k < hAnzahl) kopieren(w, hmg[k]->nummer, sizeof w);
      else if (!strcmp(name, "HMGBE") && k < hAnzahl) betrag(hmg[k]->betrag, w, sizeof w);
      else if (!strcmp(name, "MRSBE")) betrag(summe, w, sizeof w);
      else if (!strcmp(name, "DIAM") && k < d->anzahl) kopieren(w, d->kode[k], sizeof w);
      else if (!strcmp(name, "DIAR") && k < d->anzahl) strcpy(w, d->aktiv[k] && hmgZeile(d->kode[k]) ? "1" : "0");
      fprintf(ziel, "%s%s", p > 1 ? (char[]){ FT, 0 } : "", w);
   }
}

int main(int argc, char **argv)
{
   char *zeile = NULL, tabellenPfad[4200];
   size_t groesse = 0;

   if (argc < 4) {
      fprintf(stderr, "Aufruf: getdrgb <Eingabedatei> <Ausgabedatei> <Konfigurationsdatei>\n");
      return 1;
   }
   if (!konfigLesen(argv[3]))
      return fehler(2, "Konfigurationsdatei nicht lesbar", argv[3]);
   if (mrsv && !tabelleLesen(tabellenPfad, sizeof tabellenPfad))
      return fehler(2, "Morbi-RSA-Tabelle nicht lesbar", tabellenPfad);
   FILE *eingabe = fopen(argv[1], "r");
   if (eingabe == NULL)
      return fehler(13, "Eingabedatei nicht lesbar", argv[1]);
   FILE *ziel = fopen(argv[2], "w");
   if (ziel == NULL) {
      fclose(eingabe);
      return fehler(2, "Ausgabedatei nicht schreibbar", argv[2]);
   }

   while (getline(&zeile, &groesse, eingabe) > 0) {
      Fall fall;
      Ergebnis e;
      Diagnosen d;
      char geschlecht, puffer[16];
      if (strspn(zeile, " \r\n") == strlen(zeile))
         continue;
      fallFuellen(zeile, &fall, &geschlecht, &d);
      if (mrsv) {
         morbiZeile(&fall, geschlecht, &d, ziel);
         continue;
      }
      gruppieren(&fall, &e);
      for (int p = 1; p <= ausLetzte; p++)
         fprintf(ziel, "%s%s", p > 1 ? (char[]){ FT, 0 } : "", feldwert(aus[p].name, &fall, &e, puffer, sizeof puffer));
      fputc('\n', ziel);
   }
   free(zeile);
   fclose(eingabe);
   fclose(ziel);
   return 0;
}
