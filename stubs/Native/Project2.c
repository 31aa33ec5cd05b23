/* Stand-in for Project2.dll, which read the machine's disk and processor numbers. It reads none and
   answers an empty text, so the callers fall back to their other ways of reading them.
   The runtime frees a returned string with free(), hence the copies. */
#include <stdlib.h>
#include <string.h>
char *getHD_Number(void) { return strdup(""); }
char *getCPU(void) { return strdup(""); }
