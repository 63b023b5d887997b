/*
 * Shared drawing code of the Linux stand-ins for SBar2012.dll, RQRCode.dll and YuBar.dll (see
 * render.h). It declares the few libgdiplus flat-API functions it needs (no header is installed)
 * and draws a Layout on the GpGraphics that Mono's Graphics.GetHdc() hands out: it releases that
 * "DC", draws in pixel units with the caller's transform saved, and takes the DC again so that
 * the caller's Graphics.ReleaseHdc() still matches.
 */
#include <stdlib.h>
#include <string.h>
#include <stdint.h>
#include "render.h"

typedef int GpStatus;
typedef struct { float X, Y, Width, Height; } GpRectF;

extern GpStatus GdipGetDC(void *g, void **hdc);
extern GpStatus GdipReleaseDC(void *g, void *hdc);
extern GpStatus GdipSaveGraphics(void *g, unsigned int *state);
extern GpStatus GdipRestoreGraphics(void *g, unsigned int state);
extern GpStatus GdipSetPageUnit(void *g, int unit);
extern GpStatus GdipResetWorldTransform(void *g);
extern GpStatus GdipTranslateWorldTransform(void *g, float dx, float dy, int order);
extern GpStatus GdipRotateWorldTransform(void *g, float angle, int order);
extern GpStatus GdipSetSmoothingMode(void *g, int mode);
extern GpStatus GdipCreateSolidFill(uint32_t argb, void **brush);
extern GpStatus GdipFillRectangleI(void *g, void *brush, int x, int y, int w, int h);
extern GpStatus GdipDeleteBrush(void *brush);
extern GpStatus GdipCreateFontFamilyFromName(const uint16_t *name, void *coll, void **family);
extern GpStatus GdipGetGenericFontFamilySansSerif(void **family);
extern GpStatus GdipDeleteFontFamily(void *family);
extern GpStatus GdipCreateFont(const void *family, float emSize, int style, int unit, void **font);
extern GpStatus GdipDeleteFont(void *font);
extern GpStatus GdipCreateStringFormat(int flags, int lang, void **format);
extern GpStatus GdipSetStringFormatAlign(void *format, int align);
extern GpStatus GdipDeleteStringFormat(void *format);
extern GpStatus GdipDrawString(void *g, const uint16_t *s, int len, const void *font,
                               const GpRectF *rect, const void *format, const void *brush);
extern GpStatus GdipGetDpiX(void *g, float *dpi);
extern GpStatus GdipGetDpiY(void *g, float *dpi);

#define UnitPixel 2
#define MatrixOrderPrepend 0
#define SmoothingModeNone 3
#define StringFormatFlagsNoWrap 0x1000
#define StringFormatFlagsNoClip 0x4000

void layout_init(Layout *l)
{
    memset(l, 0, sizeof(*l));
}

void layout_free(Layout *l)
{
    free(l->bars);
    l->bars = NULL;
    l->nbars = l->capbars = 0;
}

void layout_bar(Layout *l, double x, double y, double w, double h)
{
    if (w <= 0 || h <= 0)
        return;
    if (l->nbars == l->capbars) {
        l->capbars = l->capbars ? l->capbars * 2 : 256;
        l->bars = realloc(l->bars, l->capbars * sizeof(Box));
    }
    l->bars[l->nbars].x = x;
    l->bars[l->nbars].y = y;
    l->bars[l->nbars].w = w;
    l->bars[l->nbars].h = h;
    l->nbars++;
}

void layout_text(Layout *l, const char *s, double x0, double x1, double y, int align)
{
    if (l->nruns >= 8 || s == NULL || *s == 0)
        return;
    TextRun *r = &l->runs[l->nruns++];
    strncpy(r->text, s, sizeof(r->text) - 1);
    r->text[sizeof(r->text) - 1] = 0;
    r->x0 = x0;
    r->x1 = x1;
    r->y = y;
    r->align = align;
}

int zint_module_set(const struct zint_symbol *s, int row, int col)
{
    return (s->encoded_data[row][col >> 3] >> (col & 7)) & 1;
}

/* UTF-8 to UTF-16; returns the number of units written (no terminator counted). */
static int utf8to16(const char *in, uint16_t *out, int cap)
{
    const unsigned char *p = (const unsigned char *)in;
    int n = 0;
    while (*p && n < cap - 2) {
        uint32_t c = *p++;
        int more = 0;
        if (c >= 0xF0) { c &= 0x07; more = 3; }
        else if (c >= 0xE0) { c &= 0x0F; more = 2; }
        else if (c >= 0xC0) { c &= 0x1F; more = 1; }
        while (more-- > 0 && (*p & 0xC0) == 0x80)
            c = (c << 6) | (*p++ & 0x3F);
        if (c >= 0x10000) {
            c -= 0x10000;
            out[n++] = 0xD800 | (c >> 10);
            out[n++] = 0xDC00 | (c & 0x3FF);
        } else {
            out[n++] = (uint16_t)c;
        }
    }
    out[n] = 0;
    return n;
}

static uint32_t argb(int colorref)
{
    uint32_t r = colorref & 0xFF, gr = (colorref >> 8) & 0xFF, b = (colorref >> 16) & 0xFF;
    return 0xFF000000u | (r << 16) | (gr << 8) | b;
}

void render_dpi(void *hdc, double *dpix, double *dpiy)
{
    float fx = 96, fy = 96;
    if (hdc == NULL || GdipGetDpiX(hdc, &fx) != 0 || fx <= 0)
        fx = 96;
    if (hdc == NULL || GdipGetDpiY(hdc, &fy) != 0 || fy <= 0)
        fy = 96;
    *dpix = fx;
    *dpiy = fy;
}

static void draw_runs(void *g, const Layout *l, void *brush)
{
    void *family = NULL, *font = NULL, *format = NULL;
    uint16_t w[512];
    if (l->nruns == 0 || l->fontpx <= 0)
        return;
    utf8to16(l->fontname, w, 64);
    if (GdipCreateFontFamilyFromName(w, NULL, &family) != 0 || family == NULL)
        GdipGetGenericFontFamilySansSerif(&family);
    if (family == NULL || GdipCreateFont(family, (float)l->fontpx, 0, UnitPixel, &font) != 0)
        goto done;
    GdipCreateStringFormat(StringFormatFlagsNoWrap | StringFormatFlagsNoClip, 0, &format);
    for (int i = 0; i < l->nruns; i++) {
        const TextRun *r = &l->runs[i];
        int n = utf8to16(r->text, w, 512);
        double span = r->x1 - r->x0;
        if (r->align == 4 && n > 1) {
            /* one equal cell per character across the span */
            double cell = span / n;
            GdipSetStringFormatAlign(format, 1);
            for (int k = 0; k < n; k++) {
                GpRectF rc = { (float)(r->x0 + cell * k), (float)r->y, (float)cell, (float)(l->fontpx * 1.5) };
                GdipDrawString(g, &w[k], 1, font, &rc, format, brush);
            }
        } else {
            GpRectF rc = { (float)r->x0, (float)r->y, (float)span, (float)(l->fontpx * 1.5) };
            GdipSetStringFormatAlign(format, r->align == 1 ? 0 : r->align == 3 ? 2 : 1);
            GdipDrawString(g, w, n, font, &rc, format, brush);
        }
    }
done:
    if (format) GdipDeleteStringFormat(format);
    if (font) GdipDeleteFont(font);
    if (family) GdipDeleteFontFamily(family);
}

int render_draw(void *hdc, const Layout *l, double x, double y, int *w, int *h,
                int align, int rotate, int fore, int back, int drawBack)
{
    void *g = hdc, *brush = NULL;
    unsigned int state = 0;
    int rot = (rotate >= 1 && rotate <= 4) ? rotate - 1 : 0;
    double bw = (rot & 1) ? l->height : l->width;   /* size after rotation */
    double bh = (rot & 1) ? l->width : l->height;
    double areaw = (w && *w > 0) ? *w : bw, areah = (h && *h > 0) ? *h : bh;
    double bx = x, by = y;
    if (g == NULL)
        return -1;

    if (align >= 2 && align <= 10) {
        int col = (align - 2) % 3, row = (align - 2) / 3;
        bx = x + (areaw - bw) * col / 2.0;
        by = y + (areah - bh) * row / 2.0;
    }
    bx = (int)(bx + 0.5);
    by = (int)(by + 0.5);

    GdipReleaseDC(g, hdc);
    GdipSaveGraphics(g, &state);
    GdipSetPageUnit(g, UnitPixel);
    GdipResetWorldTransform(g);
    GdipSetSmoothingMode(g, SmoothingModeNone);
    /* local (u, v) -> device: rotate clockwise, then move onto the placed box */
    switch (rot) {
    case 0: GdipTranslateWorldTransform(g, (float)bx, (float)by, MatrixOrderPrepend); break;
    case 1: GdipTranslateWorldTransform(g, (float)(bx + bw), (float)by, MatrixOrderPrepend); break;
    case 2: GdipTranslateWorldTransform(g, (float)(bx + bw), (float)(by + bh), MatrixOrderPrepend); break;
    case 3: GdipTranslateWorldTransform(g, (float)bx, (float)(by + bh), MatrixOrderPrepend); break;
    }
    if (rot)
        GdipRotateWorldTransform(g, 90.0f * rot, MatrixOrderPrepend);

    if (drawBack) {
        GdipCreateSolidFill(argb(back), &brush);
        GdipFillRectangleI(g, brush, 0, 0, (int)(l->width + 0.5), (int)(l->height + 0.5));
        GdipDeleteBrush(brush);
    }
    GdipCreateSolidFill(argb(fore), &brush);
    for (int i = 0; i < l->nbars; i++) {
        const Box *b = &l->bars[i];
        int x0 = (int)(b->x + 0.5), y0 = (int)(b->y + 0.5);
        int x1 = (int)(b->x + b->w + 0.5), y1 = (int)(b->y + b->h + 0.5);
        if (x1 <= x0) x1 = x0 + 1;
        if (y1 <= y0) y1 = y0 + 1;
        GdipFillRectangleI(g, brush, x0, y0, x1 - x0, y1 - y0);
    }
    draw_runs(g, l, brush);
    GdipDeleteBrush(brush);

    GdipRestoreGraphics(g, state);
    GdipGetDC(g, &hdc);

    if (w) {
        int ext = (int)(bx + bw - x + 0.5);
        *w = ext > areaw ? ext : (int)areaw;
    }
    if (h) {
        int ext = (int)(by + bh - y + 0.5);
        *h = ext > areah ? ext : (int)areah;
    }
    return 0;
}
