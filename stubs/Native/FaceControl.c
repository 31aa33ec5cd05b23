/* Stand-in for FaceControl.dll, the start-up splash window that MainExe writes its progress to.
   No window is drawn: each call is accepted and does nothing. */
int Face_WriteInfo(const char *info) { (void)info; return 1; }
int Face_Close(void) { return 0; }
