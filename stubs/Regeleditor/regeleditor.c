/*
 * Stand-in for the rule editor Regeleditor.exe in DRGHOME, which Extras -> "Regeleditor starten"
 * starts (RegeleditorFunktionen.StarteRegeleditor, no arguments) and waits for. NOT the maker's
 * rule editor: it edits no rules and shows no window. It writes one line (time, the path it was
 * started as and the arguments it got) into Regeleditor.log beside itself (appended) and ends with 0.
 *
 * Build: gcc -O2 -o Regeleditor.exe regeleditor.c
 */
#include <stdio.h>
#include <string.h>
#include <time.h>
#include "../nebenProgramm.h"

int main(int argc, char **argv)
{
   char logDatei[4200];
   nebenProgramm(argv[0], "Regeleditor.log", logDatei, sizeof logDatei);

   FILE *log = fopen(logDatei, "a");
   if (log == NULL)
      return 0;
   char zeit[32];
   time_t jetzt = time(NULL);
   strftime(zeit, sizeof zeit, "%Y-%m-%d %H:%M:%S", localtime(&jetzt));
   fprintf(log, "%s Regeleditor gestartet: %s", zeit, argv[0]);
   for (int i = 1; i < argc; i++)
      fprintf(log, " \"%s\"", argv[i]);
   fprintf(log, "\n");
   fclose(log);
   return 0;
}
