/*
 * Stand-in for the rule editor Regeleditor.exe in DRGHOME, which Extras -> "Regeleditor starten"
 * starts (RegeleditorFunktionen.StarteRegeleditor, no arguments) and waits for. NOT the maker's
 * rule editor: it edits no rules and shows no window. It writes one line (time, its own path and
 * the arguments it got) into Regeleditor.log beside itself (appended) and ends with 0.
 *
 * Build: gcc -O2 -o Regeleditor.exe regeleditor.c
 */
#include <stdio.h>
#include <string.h>
#include <time.h>
#include <unistd.h>

int main(int argc, char **argv)
{
   char pfad[4096], logDatei[4200];
   ssize_t laenge = readlink("/proc/self/exe", pfad, sizeof pfad - 1);
   if (laenge > 0)
      pfad[laenge] = '\0';
   else
      snprintf(pfad, sizeof pfad, "%s", argv[0]);
   char *schraegstrich = strrchr(pfad, '/');
   if (schraegstrich != NULL)
      snprintf(logDatei, sizeof logDatei, "%.*s/Regeleditor.log", (int)(schraegstrich - pfad), pfad);
   else
      snprintf(logDatei, sizeof logDatei, "Regeleditor.log");

   FILE *log = fopen(logDatei, "a");
   if (log == NULL)
      return 0;
   char zeit[32];
   time_t jetzt = time(NULL);
   strftime(zeit, sizeof zeit, "%Y-%m-%d %H:%M:%S", localtime(&jetzt));
   fprintf(log, "%s Regeleditor gestartet: %s", zeit, pfad);
   for (int i = 1; i < argc; i++)
      fprintf(log, " \"%s\"", argv[i]);
   fprintf(log, "\n");
   fclose(log);
   return 0;
}
