/*
 * Stand-in for the native grouper libraries getdrg.so, gdrg.so and pepp.so in DRGHOME: the start
 * of the program only checks that these files are there (AppStart.CheckDllExists,
 * CheckGrouperDlls). Grouping itself is done by the managed stand-in grouperApi
 * (stubs/Grouper/grouperApi.cs), so this library holds nothing but its own description.
 *
 * Build: gcc -shared -fPIC -O2 -o getdrg.so getdrg.c   (the same file serves as gdrg.so, pepp.so)
 */
const char *grouper_standin(void)
{
   return "Stand-in: grouping by grouperApi (stubs/Grouper/grouperApi.cs)";
}
