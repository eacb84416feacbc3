/*
 * Shared by the C stand-ins that keep a file beside themselves (a log, a table): the path of that
 * file. NOT the maker's code.
 */
#ifndef NEBENPROGRAMM_H
#define NEBENPROGRAMM_H
#include <stdio.h>
#include <string.h>
#include <unistd.h>

/* Path of a file beside this program (its folder from /proc/self/exe, else from argv0). */
static void nebenProgramm(const char *argv0, const char *name, char *ziel, size_t groesse)
{
   char pfad[4096];
   ssize_t laenge = readlink("/proc/self/exe", pfad, sizeof pfad - 1);
   if (laenge > 0)
      pfad[laenge] = '\0';
   else
      snprintf(pfad, sizeof pfad, "%s", argv0);
   char *schraegstrich = strrchr(pfad, '/');
   if (schraegstrich != NULL)
      snprintf(ziel, groesse, "%.*s/%s", (int)(schraegstrich - pfad), pfad, name);
   else
      snprintf(ziel, groesse, "%s", name);
}

#endif
