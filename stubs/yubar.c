/*
 * Stand-in for YuBar.dll (the Japanese postal customer barcode library called by RYuBar.cs),
 * built on Linux as libYuBar.so. Only the entry points the C# code calls are here: YubarVerify,
 * YubarDrawPixcel and YubarDrawWhole. The structures mirror RYuBar.DrawYuBarInfo and
 * DrawYuBarPixcelInfo (sequential, Pack=8: the natural x86-64 layout); strings arrive as UTF-8.
 *
 * The 4-state symbol is encoded by zint (BARCODE_JAPANPOST) from the postcode followed by the
 * address display number. The display number is taken from address line 2 in a simplified form
 * of the published rule: full-width digits, letters and hyphens become ASCII, letters upper case,
 * and every run of other characters becomes one hyphen (kanji numerals are not converted).
 * Bars are ModuleWidth wide at a pitch of two widths; a full bar is six widths high.
 */
#include <stdio.h>
#include <string.h>
#include <ctype.h>
#include <zint.h>
#include "render.h"

#define YUBAR_SUCCESS 0
#define YUBAR_ERR_POST_NO -10
#define YUBAR_ERR_POST_NO_LENGTH -20
#define YUBAR_ERR_ADR2 -30
#define YUBAR_ERR_BITMAP -100

typedef struct {
    double X, Y, ModuleWidth;
    int AddModuleWidthBlack;
    double QuietZone;
    int ForeColor, BackColor, BackColorFlag, Align, Rotate;
} DrawYuBarInfo;

typedef struct {
    int X, Y, ModuleWidth, AddModuleWidthBlack, QuietZoneWidth, QuietZoneHeight;
    int ForeColor, BackColor, BackColorFlag, Align, Rotate;
} DrawYuBarPixcelInfo;

int YubarVerify(const char *inCode)
{
    int n = 0;
    if (inCode == NULL)
        return YUBAR_ERR_POST_NO_LENGTH;
    for (const char *p = inCode; *p; p++) {
        if (isdigit((unsigned char)*p))
            n++;
        else if (*p != '-')
            return YUBAR_ERR_POST_NO;
    }
    return n == 7 ? YUBAR_SUCCESS : YUBAR_ERR_POST_NO_LENGTH;
}

/* postcode digits + address display number, as zint's JAPANPOST input */
static void build_data(const char *post, const char *adr, char *out, int cap)
{
    int n = 0, hy = 1;
    for (const char *p = post; *p && n < 7; p++)
        if (isdigit((unsigned char)*p))
            out[n++] = *p;
    const unsigned char *a = (const unsigned char *)(adr ? adr : "");
    while (*a && n < cap - 2) {
        unsigned int c = *a++;
        if (c >= 0xE0 && a[0] && a[1]) {          /* 3-byte UTF-8 */
            c = ((c & 0x0F) << 12) | ((a[0] & 0x3F) << 6) | (a[1] & 0x3F);
            a += 2;
        } else if (c >= 0xC0 && a[0]) {
            c = ((c & 0x1F) << 6) | (a[0] & 0x3F);
            a += 1;
        }
        if (c >= 0xFF01 && c <= 0xFF5E)           /* full-width ASCII */
            c -= 0xFEE0;
        if (c == 0x2212 || c == 0x30FC || c == 0x2015 || c == 0x2010)
            c = '-';
        if (c < 0x80 && isalnum((int)c)) {
            out[n++] = (char)toupper((int)c);
            hy = 0;
        } else if (!hy) {
            out[n++] = '-';
            hy = 1;
        }
    }
    while (n > 7 && out[n - 1] == '-')
        n--;
    out[n] = 0;
}

static int draw(const char *post, const char *adr, void *hdc, double mw, double whole,
                double addBlack, double qw, double qh, double x, double y, int *w, int *h,
                int align, int rotate, int fore, int back, int backFlag)
{
    char data[128];
    int r = YubarVerify(post);
    struct zint_symbol *s;
    Layout l;
    if (r != YUBAR_SUCCESS)
        return r;
    if (hdc == NULL)
        return YUBAR_ERR_BITMAP;
    build_data(post, adr, data, sizeof data);
    if ((s = ZBarcode_Create()) == NULL)
        return YUBAR_ERR_BITMAP;
    s->symbology = BARCODE_JAPANPOST;
    if (ZBarcode_Encode(s, (const unsigned char *)data, (int)strlen(data)) >= ZINT_ERROR) {
        ZBarcode_Delete(s);
        return YUBAR_ERR_ADR2;
    }
    if (whole > 0) {
        double avail = whole - 2 * qw;
        mw = (avail > 0 ? avail : whole) / s->width;
    }
    if (mw <= 0)
        mw = 1;
    layout_init(&l);
    for (int r2 = 0; r2 < s->rows; r2++)
        for (int c = 0; c < s->width; c++)
            if (zint_module_set(s, r2, c))
                layout_bar(&l, qw + c * mw, qh + r2 * 6.0 * mw / s->rows, mw + addBlack,
                           6.0 * mw / s->rows);
    l.width = 2 * qw + s->width * mw;
    l.height = 2 * qh + 6 * mw;
    render_draw(hdc, &l, x, y, w, h, align, rotate, fore, back, backFlag == 1);
    layout_free(&l);
    ZBarcode_Delete(s);
    return YUBAR_SUCCESS;
}

int YubarDrawPixcel(const char *postCode, const char *address2, DrawYuBarPixcelInfo *pi,
                    void *hDC, int x, int y, int *width, int *height)
{
    return draw(postCode, address2, hDC, pi->ModuleWidth, 0, pi->AddModuleWidthBlack,
                pi->QuietZoneWidth, pi->QuietZoneHeight, x + pi->X, y + pi->Y, width, height,
                pi->Align, pi->Rotate, pi->ForeColor, pi->BackColor, pi->BackColorFlag);
}

int YubarDrawWhole(const char *postCode, const char *address2, double wholeWidth,
                   DrawYuBarInfo *info, void *hDC, double x, double y, int *width, int *height)
{
    double dx, dy;
    render_dpi(hDC, &dx, &dy);
    int turned = info->Rotate == 2 || info->Rotate == 4;
    double dl = turned ? dy : dx;
    return draw(postCode, address2, hDC, MM2PX(info->ModuleWidth, dl), MM2PX(wholeWidth, dl),
                MM2PX(info->AddModuleWidthBlack, dl), MM2PX(info->QuietZone, dl),
                MM2PX(info->QuietZone, turned ? dx : dy), MM2PX(x + info->X, dx),
                MM2PX(y + info->Y, dy), width, height, info->Align, info->Rotate,
                info->ForeColor, info->BackColor, info->BackColorFlag);
}
