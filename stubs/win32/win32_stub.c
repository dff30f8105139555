/*
 * Stand-in for the three screen calls that the calculator makes in user32.dll and gdi32.dll
 * (GetDC, ReleaseDC, GetDeviceCaps), which Mono on Linux does not have. The screen is a device:
 * this answers as a display at 96 DPI does. gmpcalc.exe.config maps both DLL names here.
 */
#define LOGPIXELSX 88

void *GetDC(void *hwnd) { (void)hwnd; return (void *)1; }

int ReleaseDC(void *hwnd, void *hdc) { (void)hwnd; (void)hdc; return 1; }

int GetDeviceCaps(void *hdc, int index) { (void)hdc; return index == LOGPIXELSX ? 96 : 0; }
