/*
 * Shared by the C stand-ins that compare dates (stubs/Batch/p21.h, stubs/codecheck/codecheck.c,
 * stubs/Zusammenfuehrung/zusammenfuehrung.c): the day number of a date. NOT the maker's code.
 */
#ifndef TAGE_H
#define TAGE_H
#include <string.h>

/* Days since 1.1.0000 (proleptic) of a yyyyMMdd prefix, -1 when it is not a date. */
static long tage(const char *d)
{
   int y, m, t, i;
   if (d == NULL || strlen(d) < 8) return -1;
   for (i = 0; i < 8; i++) if (d[i] < '0' || d[i] > '9') return -1;
   y = (d[0]-'0')*1000 + (d[1]-'0')*100 + (d[2]-'0')*10 + (d[3]-'0');
   m = (d[4]-'0')*10 + (d[5]-'0');
   t = (d[6]-'0')*10 + (d[7]-'0');
   if (m < 1 || m > 12 || t < 1 || t > 31) return -1;
   if (m <= 2) { y--; m += 12; }
   return 365L*y + y/4 - y/100 + y/400 + (153*(m-3)+2)/5 + t;
}

#endif
