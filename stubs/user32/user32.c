/*
 * Stand-in for user32.dll, part of the Windows host system, with the one call the firmware-update
 * wizard makes before anything else: SystemParametersInfo. Mono maps user32.dll to a library that
 * lacks it; MelnoTia.exe.config maps user32.dll to this library instead. There are no system
 * parameters to set here: it accepts the call and reports success.
 */
int SystemParametersInfo(unsigned int uiAction, unsigned int uiParam, void *pvParam, unsigned int fWinIni)
{
    (void)uiAction;
    (void)uiParam;
    (void)pvParam;
    (void)fWinIni;
    return 1;
}
