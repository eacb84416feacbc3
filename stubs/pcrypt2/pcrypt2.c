/*
 * Stand-in for the native password library pcrypt2.dll (enc_pwd / dec_pwd, called by
 * Common.Funktionen.VerEntschlusseln.Pcrypt): NOT the real cipher. It encrypts and decrypts
 * nothing. An empty password stays empty (status 0, so saving database options without a
 * password works); every other password is refused with status 1 and a message, and dec_pwd
 * always refuses. Structures as in Pcrypt.cs: MSG_S is char[512], STR_S is char[160].
 *
 * Library: gcc -shared -fPIC -O2 -o libpcrypt2.so pcrypt2.c   (Mono finds it beside the program)
 */
#include <string.h>

typedef struct { char msg[512]; } MSG_S;
typedef struct { char str[160]; } STR_S;

static void meldung(MSG_S *smsg, const char *text)
{
   if (smsg == NULL) return;
   strncpy(smsg->msg, text, sizeof(smsg->msg) - 1);
   smsg->msg[sizeof(smsg->msg) - 1] = '\0';
}

int enc_pwd(const char *pwd, STR_S *pwdver, int lpwdver, MSG_S *smsg)
{
   (void)lpwdver;
   if (pwd == NULL || pwd[0] == '\0')
   {
      if (pwdver != NULL) pwdver->str[0] = '\0';
      return 0;
   }
   meldung(smsg, "pcrypt2-Ersatz: Passwoerter koennen nicht verschluesselt werden.");
   return 1;
}

int dec_pwd(const char *pwdver, STR_S *pwd, int lpwd, MSG_S *smsg)
{
   (void)pwdver; (void)pwd; (void)lpwd;
   meldung(smsg, "pcrypt2-Ersatz: Passwoerter koennen nicht entschluesselt werden.");
   return 1;
}
