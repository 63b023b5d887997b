/*
 * Shared helpers of the Linux stand-ins for SBar2012.dll, RQRCode.dll and YuBar.dll (not part of
 * those libraries). Under Mono, Graphics.GetHdc() hands out libgdiplus's GpGraphics pointer, so
 * the stand-ins draw on it through libgdiplus's flat API. A symbol is laid out as a list of filled
 * rectangles and text runs in its own unrotated pixel space, then placed (alignment, rotation)
 * and drawn by render_draw. Module patterns come from zint (zint_module_set).
 */
#ifndef STUB_RENDER_H
#define STUB_RENDER_H

#include <zint.h>

/* A laid-out symbol in unrotated device pixels, (0,0) at its top-left corner. */
typedef struct {
    double x, y, w, h;
} Box;

typedef struct {
    char text[256];       /* UTF-8 */
    double x0, x1, y;     /* horizontal span and top */
    int align;            /* 1 left, 2 centre, 3 right, 4 spread evenly */
} TextRun;

typedef struct {
    Box *bars;
    int nbars, capbars;
    TextRun runs[8];
    int nruns;
    double width, height;  /* whole symbol including quiet zones and text */
    char fontname[64];     /* UTF-8 */
    double fontpx;         /* font size in device pixels */
} Layout;

void layout_init(Layout *l);
void layout_free(Layout *l);
void layout_bar(Layout *l, double x, double y, double w, double h);
void layout_text(Layout *l, const char *s, double x0, double x1, double y, int align);

/* zint's module_is_set: encoded_data is bit-packed, lowest bit first. */
int zint_module_set(const struct zint_symbol *s, int row, int col);

/* Draws the layout on the GpGraphics behind hdc (the pointer Mono's GetHdc gives).
 * align: 1 = at (x, y); 2..10 = top-left .. bottom-right inside the area (x, y, *w, *h).
 * rotate: 1..4 = 0, 90, 180, 270 degrees clockwise. Colours are Win32 COLORREFs.
 * On return *w and *h hold how far the drawing reaches from (x, y), never less than the area. */
int render_draw(void *hdc, const Layout *l, double x, double y, int *w, int *h,
                int align, int rotate, int fore, int back, int drawBack);

/* The device's resolution (dots per inch) of the GpGraphics behind hdc. */
void render_dpi(void *hdc, double *dpix, double *dpiy);

#define MM2PX(mm, dpi) ((mm) * (dpi) / 25.4)

#endif
