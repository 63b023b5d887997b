/*
 * Stand-in for the two Windows system libraries DalraNor.dll calls through DllImport, built on
 * Linux as libwinstub.so and mapped in DalraNor.dll.config:
 *   gdi32.dll  GetDeviceCaps (RGradientPanel.GetDPIReal) - answers from the libgdiplus graphics
 *              that Mono's Graphics.GetHdc() hands out, using that device's own DPI;
 *   user32.dll SendMessage (RCommon, WM_SETREDRAW) and DestroyCaret (RTextBox) - Mono's Windows
 *              Forms offers nothing to forward them to, so they only report success.
 * The device is reported as 20 x 10 inches (508 x 254 mm) so that pixels / mm * 25.4 gives the
 * DPI exactly. A null handle is answered as a 96 dpi screen.
 */
#include <stddef.h>
#include <stdint.h>

extern int GdipGetDpiX(void *g, float *dpi);
extern int GdipGetDpiY(void *g, float *dpi);

#define HORZSIZE 4
#define VERTSIZE 6
#define HORZRES 8
#define VERTRES 10
#define BITSPIXEL 12
#define PLANES 14
#define LOGPIXELSX 88
#define LOGPIXELSY 90
#define PHYSICALWIDTH 110
#define PHYSICALHEIGHT 111
#define PHYSICALOFFSETX 112
#define PHYSICALOFFSETY 113

int GetDeviceCaps(void *hdc, int index)
{
    float dx = 96, dy = 96;
    if (hdc != NULL) {
        if (GdipGetDpiX(hdc, &dx) != 0 || dx <= 0)
            dx = 96;
        if (GdipGetDpiY(hdc, &dy) != 0 || dy <= 0)
            dy = 96;
    }
    switch (index) {
    case HORZSIZE: return 508;
    case VERTSIZE: return 254;
    case HORZRES:
    case PHYSICALWIDTH: return (int)(dx * 20 + 0.5f);
    case VERTRES:
    case PHYSICALHEIGHT: return (int)(dy * 10 + 0.5f);
    case LOGPIXELSX: return (int)(dx + 0.5f);
    case LOGPIXELSY: return (int)(dy + 0.5f);
    case BITSPIXEL: return 32;
    case PLANES: return 1;
    case PHYSICALOFFSETX:
    case PHYSICALOFFSETY: return 0;
    }
    return 0;
}

intptr_t SendMessage(void *hWnd, int msg, int wParam, int lParam)
{
    (void)hWnd; (void)msg; (void)wParam; (void)lParam;
    return 0;
}

int DestroyCaret(void)
{
    return 1;
}
