/*
 * Stand-in for RQRCode.dll (the QR code library called by RQRCode.cs), built on Linux as
 * libRQRCode.so. Only the entry points the C# code calls are here: QRVerifyAI, QRVerifyEncript,
 * GS1QRVerifyText, QRDrawPixcel and QRDrawWhole. The structures mirror RQRCode.DrawQRInfo and
 * DrawQRPixcelInfo (sequential, Pack=8: the natural x86-64 layout); strings arrive as UTF-8.
 *
 * zint encodes the symbol (UNICODE_MODE for plain QR, GS1_MODE for GS1 QR; error level, version
 * and structured append as given). NOT rebuilt, because they have no public definition: the
 * encryption (EncryptionFlag/Password), the extended error-correction ("character extension")
 * flag and the start/stop markers. The data is always encoded as a plain QR code; a password is
 * only checked for being present. Mode 1 and 2 only restrict the accepted characters; zint picks
 * the encoding modes itself. For structured append the data is split into LinkCount parts of
 * about equal character count, and LinkId (1..LinkCount; 0 is taken as 1) selects the part drawn.
 * Sizes: the pixel call uses CellWidth/CellHeight (0: 10 px; height 0: the width) and the quiet
 * zone as given; the whole call fits the symbol and its quiet zones into wholeWidth millimetres,
 * converted with the device's own DPI.
 */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <ctype.h>
#include <zint.h>
#include "render.h"
#include "symbol.h"

#define RQR_SUCCESS 0
#define RQR_ERR_QUALITY -20
#define RQR_ERR_NODATA -30
#define RQR_ERR_MEMORY -80
#define RQR_ERR_OVERFLLOW -90
#define RQR_ERR_OUTDATA -110
#define RQR_ERR_GS1QR -200
#define RQR_ERR_AI -8000
#define RQR_ERR_AI_REPEAT -8010
#define RQR_ERR_AI_DATA_LENGTH -8020
#define RQR_ERR_AI_DATA -8030
#define RQR_ERR_LENGTH -9000
#define RQR_ERR_VERSION -9020
#define RQR_ERR_PASSWORD -9030
#define RQR_ERR_CHAIN -9050
#define RQR_ERR_OTHER -1

#define RQR_MODEL_GS1 1

typedef struct {
    int Model, Mode, Level, Version, LinkCount, LinkId;
    double X, Y, CellSize;
    int AddCellWidthBlack, AddCellHeightBlack;
    double QuietZone;
    int ForeColor, BackColor, BackColorFlag, Align, Rotate, CharExFlag, EncryptionFlag;
    char Password[256];
    char StartMarker[16];
    char StopMarker[16];
} DrawQRInfo;

typedef struct {
    int Model, Mode, Level, Version, LinkCount, LinkId, X, Y, CellWidth, CellHeight;
    int AddCellWidthBlack, AddCellHeightBlack, QuietZoneWidth, QuietZoneHeight;
    int ForeColor, BackColor, BackColorFlag, Align, Rotate, CharExFlag, EncryptionFlag;
    char Password[256];
    char StartMarker[16];
    char StopMarker[16];
} DrawQRPixcelInfo;

static void copy_ai(char *out, int cap, const char *ai)
{
    if (out && cap > 0)
        snprintf(out, cap, "%s", ai);
}

/* Encodes data; on success s holds the symbol. aiOut gets the AI of a GS1 error (<= 4 chars). */
static int encode(struct zint_symbol *s, const char *data, int model, int mode, int level,
                  int version, int linkCount, int linkId, char *aiOut, int aiCap)
{
    static const int levels[] = { 2, 1, 4, 3 };   /* M, L, H, Q -> zint 1..4 = L, M, Q, H */
    char buf[8192], ai[8] = "";
    const char *p = data;
    int r;

    if (data == NULL || *data == 0)
        return RQR_ERR_NODATA;
    if (level < 0 || level > 3)
        return RQR_ERR_QUALITY;
    if (version < 0 || version > 40)
        return RQR_ERR_VERSION;
    if (mode == 1 && strspn(data, "0123456789") != strlen(data))
        return RQR_ERR_OUTDATA;
    if (mode == 2 && strspn(data, "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ $%*+-./:") != strlen(data))
        return RQR_ERR_OUTDATA;

    s->symbology = BARCODE_QRCODE;
    s->option_1 = levels[level];
    s->option_2 = version;
    if (model == RQR_MODEL_GS1) {
        for (const unsigned char *q = (const unsigned char *)data; *q; q++)
            if (*q < 0x20 || *q > 0x7E)
                return RQR_ERR_GS1QR;
        if (gs1_brackets(data, buf, sizeof buf) != 0)
            return RQR_ERR_AI;
        if (gs1_repeated_ai(buf, ai, sizeof ai)) {
            copy_ai(aiOut, aiCap, ai);
            return RQR_ERR_AI_REPEAT;
        }
        s->input_mode = GS1_MODE;
        p = buf;
    } else {
        s->input_mode = UNICODE_MODE;
        if (linkCount > 1) {
            /* split into linkCount parts of equal character count (UTF-8 aware) */
            int chars = 0, parity = 0, idx = (linkId >= 1 && linkId <= linkCount) ? linkId : 1;
            for (const unsigned char *q = (const unsigned char *)data; *q; q++) {
                parity ^= *q;
                if ((*q & 0xC0) != 0x80)
                    chars++;
            }
            if (chars < linkCount || linkCount > 16)
                return RQR_ERR_CHAIN;
            int from = chars * (idx - 1) / linkCount, to = chars * idx / linkCount, c = -1, n = 0;
            for (const unsigned char *q = (const unsigned char *)data; *q; q++) {
                if ((*q & 0xC0) != 0x80)
                    c++;
                if (c >= from && c < to && n < (int)sizeof buf - 1)
                    buf[n++] = *q;
            }
            buf[n] = 0;
            p = buf;
            s->structapp.index = idx;
            s->structapp.count = linkCount;
            snprintf(s->structapp.id, sizeof s->structapp.id, "%d", parity);
        }
    }
    r = ZBarcode_Encode(s, (const unsigned char *)p, (int)strlen(p));
    if (r != 0 && model == RQR_MODEL_GS1) {
        int k = gs1_zint_error(s->errtxt, ai, sizeof ai);
        copy_ai(aiOut, aiCap, ai);
        if (k == 1) return RQR_ERR_AI;
        if (k == 2) return RQR_ERR_AI_DATA_LENGTH;
        if (k == 3) return RQR_ERR_AI_DATA;
    }
    if (r >= ZINT_ERROR) {
        if (r == ZINT_ERROR_TOO_LONG)
            return version ? RQR_ERR_OVERFLLOW : RQR_ERR_LENGTH;
        if (r == ZINT_ERROR_MEMORY)
            return RQR_ERR_MEMORY;
        if (r == ZINT_ERROR_INVALID_DATA)
            return RQR_ERR_OUTDATA;
        return RQR_ERR_OTHER;
    }
    if (version && s->width > 17 + 4 * version)
        return RQR_ERR_OVERFLLOW;
    return RQR_SUCCESS;
}

static int verify(const char *data, int model, int mode, int level, int version, int linkCount,
                  int linkId, char *aiOut, int aiCap)
{
    struct zint_symbol *s = ZBarcode_Create();
    int r;
    if (s == NULL)
        return RQR_ERR_MEMORY;
    r = encode(s, data, model, mode, level, version, linkCount, linkId, aiOut, aiCap);
    ZBarcode_Delete(s);
    return r;
}

int QRVerifyAI(const char *inCode, int mode1, int mode, int level, int version, int linkCount,
               int linkId, char *outErrorAI)
{
    if (outErrorAI)
        outErrorAI[0] = 0;
    return verify(inCode, mode1, mode, level, version, linkCount, linkId, outErrorAI, 5);
}

int QRVerifyEncript(const char *inCode, int level, int version, int linkCount, int linkId,
                    const char *password)
{
    if (password == NULL || *password == 0)
        return RQR_ERR_PASSWORD;
    return verify(inCode, 0, 0, level, version, linkCount, linkId, NULL, 0);
}

int GS1QRVerifyText(const char *inCode, char *outData, char *outErrorAI)
{
    char br[4200];
    int r, n = 0;
    if (outData)
        outData[0] = 0;
    if (outErrorAI)
        outErrorAI[0] = 0;
    r = verify(inCode, RQR_MODEL_GS1, 0, 0, 0, 0, 0, outErrorAI, 5);
    if (r != RQR_SUCCESS)
        return r;
    gs1_brackets(inCode, br, sizeof br);
    for (const char *p = br; *p && n < 4196; p++)
        outData[n++] = *p == '[' ? '(' : *p == ']' ? ')' : *p;
    outData[n] = 0;
    return RQR_SUCCESS;
}

/* Lays out the QR modules: cell cw x ch pixels, dark cells widened by addW/addH. */
static void build(const struct zint_symbol *s, Layout *l, double cw, double ch, double addW,
                  double addH, double qw, double qh)
{
    for (int r = 0; r < s->rows; r++) {
        int c = 0;
        while (c < s->width) {
            if (!zint_module_set(s, r, c)) {
                c++;
                continue;
            }
            int e = c;
            while (e < s->width && zint_module_set(s, r, e))
                e++;
            layout_bar(l, qw + c * cw, qh + r * ch, (e - c) * cw + addW, ch + addH);
            c = e;
        }
    }
    l->width = 2 * qw + s->width * cw;
    l->height = 2 * qh + s->rows * ch;
}

static int draw(const char *inCode, int model, int mode, int level, int version, int linkCount,
                int linkId, void *hdc, double cw, double ch, double whole, double addW, double addH,
                double qw, double qh, double x, double y, int *w, int *h, int align, int rotate,
                int fore, int back, int backFlag)
{
    struct zint_symbol *s = ZBarcode_Create();
    Layout l;
    int r;
    if (s == NULL)
        return RQR_ERR_MEMORY;
    r = encode(s, inCode, model, mode, level, version, linkCount, linkId, NULL, 0);
    if (r == RQR_SUCCESS) {
        if (whole > 0) {
            double avail = whole - 2 * qw;
            cw = ch = (avail > 0 ? avail : whole) / s->width;
        }
        layout_init(&l);
        build(s, &l, cw, ch, addW, addH, qw, qh);
        render_draw(hdc, &l, x, y, w, h, align, rotate, fore, back, backFlag == 1);
        layout_free(&l);
    }
    ZBarcode_Delete(s);
    return r;
}

int QRDrawPixcel(const char *inCode, DrawQRPixcelInfo *pi, void *hDC, int x, int y, int *width,
                 int *height)
{
    int cw = pi->CellWidth > 0 ? pi->CellWidth : 10;
    int ch = pi->CellHeight > 0 ? pi->CellHeight : cw;
    int qw = pi->QuietZoneWidth, qh = pi->QuietZoneHeight > 0 ? pi->QuietZoneHeight : qw;
    if (qw > 0 && qw < 4) qw = 4;
    if (qh > 0 && qh < 4) qh = 4;
    if (hDC == NULL)
        return RQR_ERR_OTHER;
    return draw(inCode, pi->Model, pi->Mode, pi->Level, pi->Version, pi->LinkCount, pi->LinkId,
                hDC, cw, ch, 0, pi->AddCellWidthBlack, pi->AddCellHeightBlack, qw, qh,
                x + pi->X, y + pi->Y, width, height, pi->Align, pi->Rotate, pi->ForeColor,
                pi->BackColor, pi->BackColorFlag);
}

int QRDrawWhole(const char *inCode, double wholeWidth, DrawQRInfo *info, void *hDC, double x,
                double y, int *width, int *height)
{
    double dx, dy;
    if (hDC == NULL)
        return RQR_ERR_OTHER;
    render_dpi(hDC, &dx, &dy);
    double q = MM2PX(info->QuietZone, dx);
    double cell = MM2PX(info->CellSize, dx);
    return draw(inCode, info->Model, info->Mode, info->Level, info->Version, info->LinkCount,
                info->LinkId, hDC, cell, cell, wholeWidth > 0 ? MM2PX(wholeWidth, dx) : 0,
                info->AddCellWidthBlack, info->AddCellHeightBlack, q, q,
                MM2PX(x + info->X, dx), MM2PX(y + info->Y, dy), width, height, info->Align,
                info->Rotate, info->ForeColor, info->BackColor, info->BackColorFlag);
}
