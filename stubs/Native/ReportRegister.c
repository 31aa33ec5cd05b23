/* Stand-in for the report engine's own libraries gregn50.dll and grdes50.dll, of which MainExe calls
   only the COM self-registration. There is no COM here: registration does nothing and reports S_OK. */
int DllRegisterServer(void) { return 0; }
