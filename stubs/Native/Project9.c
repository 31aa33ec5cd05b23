/* Stand-in for Project9.dll, the driver of the USB licence key (the et_* token calls).
   There is no key on this machine: the search always finds none, and every other call fails,
   so the licence and trial checks that rest on the key stay in force. */
typedef unsigned int uint;
#define NO_TOKEN 0xF0000001u
uint et_FindToken(unsigned char *pid, int *count) { (void)pid; if (count) *count = 0; return NO_TOKEN; }
uint et_OpenToken(uint *handle, unsigned char *pid, int index) { (void)handle; (void)pid; (void)index; return NO_TOKEN; }
uint et_CloseToken(uint handle) { (void)handle; return NO_TOKEN; }
uint et_Verify(uint handle, int flags, unsigned char *pin) { (void)handle; (void)flags; (void)pin; return NO_TOKEN; }
uint et_GenPID(uint handle, int seedLen, unsigned char *seed, unsigned char *newpid) { (void)handle; (void)seedLen; (void)seed; (void)newpid; return NO_TOKEN; }
uint et_Write(uint handle, unsigned short offset, int len, unsigned char *buf) { (void)handle; (void)offset; (void)len; (void)buf; return NO_TOKEN; }
uint et_Read(uint handle, unsigned short offset, int len, unsigned char *buf) { (void)handle; (void)offset; (void)len; (void)buf; return NO_TOKEN; }
uint et_GenSOPIN(uint handle, int seedLen, unsigned char *seed, unsigned char *sopin) { (void)handle; (void)seedLen; (void)seed; (void)sopin; return NO_TOKEN; }
uint et_ChangeUserPIN(uint handle, unsigned char *oldPin, unsigned char *newPin) { (void)handle; (void)oldPin; (void)newPin; return NO_TOKEN; }
uint et_GetSN(uint handle, unsigned char *sn) { (void)handle; (void)sn; return NO_TOKEN; }
uint et_HMAC_MD5(uint handle, int keyID, int textLen, unsigned char *text, unsigned char *digest) { (void)handle; (void)keyID; (void)textLen; (void)text; (void)digest; return NO_TOKEN; }
uint MD5_HMAC(unsigned char *text, int textLen, unsigned char *key, int keyLen, unsigned char *tokenKey, unsigned char *digest) { (void)text; (void)textLen; (void)key; (void)keyLen; (void)tokenKey; (void)digest; return NO_TOKEN; }
