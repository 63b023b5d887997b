/*
 * Stand-in for SBar2012.dll (the 1D barcode library called by RSakuraBar.cs), built on Linux as
 * libSBar2012.so. Only the entry points the C# code calls are here: SBarCalcCheckDigit,
 * SBarCalcCheckDigitForUPCE, SBarVerify, SBarVerifyMessage, SBarDrawPixcel and SBarDrawWhole.
 * The structures mirror RSakuraBar.DrawBarcodeInfo / DrawBarcodePixcelInfo (sequential, Pack=8,
 * which is the natural x86-64 layout; ANSI strings arrive as UTF-8 from Mono).
 *
 * All symbol encoding is done by zint; this file only checks the data, computes check digits and
 * draws zint's modules with the sizes, colours, alignment, rotation and text of the info block.
 *
 * Check-digit modes (SBAR_CD_*), where the C# code gives only the name, follow the common
 * published definitions:
 *   2 modulus 10, weights 3,1 from the right (digits only)      3 modulus 16 over all NW7 characters
 *   4 modulus 43 (Code39 values)                                 9 ASCII-value sum modulo 43, as a Code39 character
 *   5 7DR: number mod 7      6 7DSR: 7 - (number mod 7)          7 9DR: number mod 9   8 9DSR: 9 - (number mod 9)
 *  10 modulus 11, weights 2..7 from the right, 11 - remainder (10 and 11 give 0)
 *  11 modulus 10 Luhn
 * UPC-E data (number system + 6 digits) is expanded to UPC-A before its check digit is computed.
 * Text modes: 1 none, 2 text under the bars, 3 text without NW7/Code39 start/stop characters,
 * 4 text under the linear part of a composite. SBarVerifyMessage leaves its message empty, so the
 * C# side shows its own fixed text for the code.
 */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <ctype.h>
#include <zint.h>
#include "render.h"
#include "symbol.h"

#define SBAR_SUCCESS 0
#define SBAR_ERR_BARCODE -100
#define SBAR_ERR_STRING -101
#define SBAR_ERR_LENGTH -102
#define SBAR_ERR_CHECKDGT -103
#define SBAR_ERR_STARTCD -104
#define SBAR_ERR_STOPCD -105
#define SBAR_ERR_SIZE -200
#define SBAR_ERR_MEMORY -203
#define SBAR_ERR_AI -300
#define SBAR_ERR_AI_REPEAT -301
#define SBAR_ERR_DATA_LENGTH -302
#define SBAR_ERR_DATA -303
#define SBAR_ERR_NON_AI01 -304
#define SBAR_ERR_DATA_LEN48 -305

enum { K_NW7 = 1, K_CODE39, K_ITF, K_ITF_EX, K_JAN, K_UPC, K_CODE128, K_CVS128, K_MEDICAL128,
       K_GS1DATABAR, K_GS1STACKED, K_GS1LIMITED, K_GS1EXPANDED, K_ITF14, K_AUTO128 };

typedef struct {
    int Barcode, CheckDigit, StartCode, AutoFlag;
    double X, Y, ModuleWidth;
    int AddModuleWidthBlack;
    double Height, HeightSeparator, Height2D, HeightStackSeparator, HeightStack;
    int Seguments;
    double QuietZone, NW, CharGap;
    int IsFlat, IsStacked, ForeColor, BackColor, BackColorFlag, BarcodeAlign, Rotate, DrawString;
    char FontName[32];
    int FontSizeType, FontSize, StringAlign;
    double StringPosY;
} DrawBarcodeInfo;

typedef struct {
    int Barcode, CheckDigit, StartCode, AutoFlag, X, Y, ModuleWidth, AddModuleWidthBlack;
    int Height, HeightSeparator, Height2D, HeightStackSeparator, HeightStack, Seguments, QuietZone;
    double NW;
    int CharGap, IsFlat, IsStacked, ForeColor, BackColor, BackColorFlag, BarcodeAlign, Rotate,
        DrawString;
    char FontName[32];
    int FontSizeType, FontSize, StringAlign, StringPosY;
} DrawBarcodePixcelInfo;

/* Drawing parameters in device pixels; module width 0 means "fit to whole". */
typedef struct {
    int kind, cd, isFlat, isStacked, segments, fore, back, backFlag, align, rotate, drawString;
    int stringAlign;
    double mw, addBlack, height, hSep, h2D, hStackSep, hStack, quiet, nw, charGap, fontpx, posY;
    double whole;
    char font[33];
} Params;

static const char C39[] = "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ-. $/+%";
static const char NW7BODY[] = "0123456789-$:/.+";
static const char NW7SS[] = "abcdtn*eABCDTNE";

/* ---------------------------------------------------------------- check digits */

static int digits_of(const char *in, char *d, int cap)
{
    int n = 0;
    for (; *in && n < cap - 1; in++)
        if (isdigit((unsigned char)*in))
            d[n++] = *in;
    d[n] = 0;
    return n;
}

static int nw7_value(char c)
{
    const char *p = strchr(NW7BODY, c);
    if (c && p)
        return (int)(p - NW7BODY);
    switch (toupper((unsigned char)c)) {
    case 'A': case 'T': return 16;
    case 'B': case 'N': return 17;
    case 'C': case '*': return 18;
    case 'D': case 'E': return 19;
    }
    return -1;
}

/* Returns the check character for mode over in, or 0 when the mode adds none. */
static char calc_cd(int mode, const char *in)
{
    char d[512];
    int n, sum = 0;
    switch (mode) {
    case 2:
        n = digits_of(in, d, sizeof d);
        for (int i = 0; i < n; i++)
            sum += (d[n - 1 - i] - '0') * ((i % 2 == 0) ? 3 : 1);
        return '0' + (10 - sum % 10) % 10;
    case 3:
        for (const char *p = in; *p; p++) {
            int v = nw7_value(*p);
            if (v >= 0)
                sum += v;
        }
        return NW7BODY[(16 - sum % 16) % 16];
    case 4:
    case 9:
        for (const char *p = in; *p; p++) {
            const char *q;
            if (*p == '*')
                continue;
            if (mode == 9)
                sum += (unsigned char)*p;
            else if ((q = strchr(C39, toupper((unsigned char)*p))) != NULL && *p)
                sum += (int)(q - C39);
        }
        return C39[sum % 43];
    case 5: case 6: case 7: case 8: {
        int m = (mode <= 6) ? 7 : 9, r = 0;
        n = digits_of(in, d, sizeof d);
        for (int i = 0; i < n; i++)
            r = (r * 10 + d[i] - '0') % m;
        return '0' + ((mode == 5 || mode == 7) ? r : (m - r) % 10);
    }
    case 10:
        n = digits_of(in, d, sizeof d);
        for (int i = 0; i < n; i++)
            sum += (d[n - 1 - i] - '0') * (2 + i % 6);
        sum = 11 - sum % 11;
        return '0' + (sum >= 10 ? 0 : sum);
    case 11:
        n = digits_of(in, d, sizeof d);
        for (int i = 0; i < n; i++) {
            int v = d[n - 1 - i] - '0';
            if (i % 2 == 0) {
                v *= 2;
                if (v > 9)
                    v -= 9;
            }
            sum += v;
        }
        return '0' + (10 - sum % 10) % 10;
    }
    return 0;
}

/* UPC-E (number system + 6 digits, or 6 digits with number system 0) to the 11 UPC-A digits. */
static int upce_expand(const char *in, char *a)
{
    char d[16];
    int n = digits_of(in, d, sizeof d);
    const char *e;
    char ns = '0';
    if (n == 6)
        e = d;
    else if (n == 7 || n == 8) {
        ns = d[0];
        e = d + 1;
    } else
        return -1;
    switch (e[5]) {
    case '0': case '1': case '2':
        snprintf(a, 12, "%c%c%c%c0000%c%c%c", ns, e[0], e[1], e[5], e[2], e[3], e[4]);
        break;
    case '3':
        snprintf(a, 12, "%c%c%c%c00000%c%c", ns, e[0], e[1], e[2], e[3], e[4]);
        break;
    case '4':
        snprintf(a, 12, "%c%c%c%c%c00000%c", ns, e[0], e[1], e[2], e[3], e[4]);
        break;
    default:
        snprintf(a, 12, "%c%c%c%c%c%c0000%c", ns, e[0], e[1], e[2], e[3], e[4], e[5]);
        break;
    }
    return 0;
}

void SBarCalcCheckDigit(int checkDigit, const char *inCode, char *outCode)
{
    char c = calc_cd(checkDigit, inCode ? inCode : "");
    outCode[0] = c;
    outCode[c ? 1 : 0] = 0;
}

void SBarCalcCheckDigitForUPCE(int checkDigit, const char *inCode, char *outCode)
{
    char a[16];
    outCode[0] = 0;
    if (upce_expand(inCode ? inCode : "", a) == 0)
        SBarCalcCheckDigit(checkDigit, a, outCode);
}

/* ---------------------------------------------------------------- data preparation */

typedef struct {
    int symbology, input_mode, option_1, option_2;
    char data[2048];
    char primary[128];
    char text[300];     /* text to show (without start/stop for mode 3 handled later) */
    char textss[300];   /* NW7/Code39 text with start/stop */
    int ean;            /* 13, 8, 12 (UPC-A), 6 (UPC-E) for the guard/text layout, else 0 */
    int elemPerChar;    /* 10 Code39, 8 NW7: elements per character incl. the gap; 0 none */
    int nwFamily;       /* wide/narrow symbology: NW applies */
    int composite;      /* rows above the linear part come from the 2D component */
    int warning;        /* -304 / -305 */
    int useZintText;
    char hrt[300];      /* text when zint gives none (stacked DataBar) */
} Prep;

static int all_in(const char *s, const char *set)
{
    for (; *s; s++)
        if (!strchr(set, *s))
            return 0;
    return 1;
}

static int is_digits(const char *s)
{
    return *s && all_in(s, "0123456789");
}

/* GS1 text to zint brackets, with AI (00)/(01)/(02) check digits added when left out. */
static int gs1_prepare(const char *in, char *out, int cap)
{
    char br[2048], *p;
    if (gs1_brackets(in, br, sizeof br) != 0)
        return SBAR_ERR_AI;
    out[0] = 0;
    for (p = br; *p;) {
        char *e = strchr(p, ']'), *nx;
        if (*p != '[' || !e)
            return SBAR_ERR_AI;
        nx = strchr(e, '[');
        int dl = nx ? (int)(nx - e - 1) : (int)strlen(e + 1);
        int al = (int)(e - p - 1);
        char seg[1024];
        snprintf(seg, sizeof seg, "%.*s", (int)(e - p + 1 + dl), p);
        if (al == 2 && ((p[1] == '0' && p[2] == '0' && dl == 17)
                        || (p[1] == '0' && (p[2] == '1' || p[2] == '2') && dl == 13))) {
            char dd[32];
            snprintf(dd, sizeof dd, "%.*s", dl, e + 1);
            if (is_digits(dd)) {
                size_t l = strlen(seg);
                seg[l] = calc_cd(2, dd);
                seg[l + 1] = 0;
            }
        }
        if ((int)(strlen(out) + strlen(seg)) >= cap)
            return SBAR_ERR_LENGTH;
        strcat(out, seg);
        p = nx ? nx : e + 1 + dl;
    }
    return 0;
}

/* DataBar linear part: 13 digits, or 14 with its check digit, optionally after (01) / 01. */
static int databar_linear(const char *in, char *out, int limited)
{
    char d[64];
    const char *p = in;
    if (strncmp(p, "(01)", 4) == 0)
        p += 4;
    else if (strlen(p) == 16 && strncmp(p, "01", 2) == 0)
        p += 2;
    snprintf(d, sizeof d, "%s", p);
    if (!is_digits(d))
        return SBAR_ERR_STRING;
    if (strlen(d) != 13 && strlen(d) != 14)
        return SBAR_ERR_LENGTH;
    if (strlen(d) == 14) {
        char c = calc_cd(2, (d[13] = 0, d));
        if (c != p[13])
            return SBAR_ERR_CHECKDGT;
    }
    if (limited && d[0] != '0' && d[0] != '1')
        return SBAR_ERR_STRING;
    strcpy(out, d);
    return 0;
}

/* Named control codes written by the CODE128 code picker ("[NAME]") to their bytes. */
static int code128_data(const char *in, char *out, int cap)
{
    static const char *names[] = { "NUL", "SOH", "STX", "ETX", "EOT", "ENQ", "ACK", "BEL", "BS",
        "HT", "LF", "VT", "FF", "CR", "SO", "SI", "DLE", "DC1", "DC2", "DC3", "DC4", "NAK", "SYN",
        "ETB", "CAN", "EM", "SUB", "ESC", "FS", "GS", "RS", "US" };
    int n = 0;
    for (const char *p = in; *p && n < cap - 1;) {
        if (*p == '[') {
            const char *e = strchr(p, ']');
            int done = 0;
            if (e) {
                int l = (int)(e - p - 1);
                for (int i = 0; i < 32; i++)
                    if ((int)strlen(names[i]) == l && strncmp(p + 1, names[i], l) == 0) {
                        out[n++] = (char)(i == 0 ? 0x80 : i);  /* NUL cannot pass in a C string */
                        done = 1;
                    }
                if (!done && l == 3 && strncmp(p + 1, "DEL", 3) == 0) {
                    out[n++] = 0x7F;
                    done = 1;
                }
                /* set changes, shifts and FNC codes: zint chooses the sets itself */
                if (!done && (strncmp(p + 1, "FNC", 3) == 0 || strncmp(p + 1, "CODE", 4) == 0
                              || strncmp(p + 1, "SHIFT", 5) == 0))
                    done = 1;
            }
            if (done) {
                p = e + 1;
                continue;
            }
        }
        if ((unsigned char)*p >= 0x80)
            return SBAR_ERR_STRING;
        out[n++] = *p++;
    }
    out[n] = 0;
    return 0;
}

static int prepare(int kind, int cd, int isStacked, int segments, const char *in, Prep *p)
{
    char d[2048], *bar;
    int r, l;
    memset(p, 0, sizeof *p);
    p->input_mode = DATA_MODE;
    p->useZintText = 1;
    if (in == NULL || *in == 0)
        return SBAR_ERR_LENGTH;
    snprintf(d, sizeof d, "%s", in);
    l = (int)strlen(d);

    switch (kind) {
    case K_JAN: {
        char main[32] = "", add[8] = "";
        char *sep = strpbrk(d, "+ ");
        if (sep) {
            *sep = 0;
            snprintf(main, sizeof main, "%s", d);
            snprintf(add, sizeof add, "%s", sep + 1);
        } else if (l == 14 || l == 15 || l == 17 || l == 18) {
            int al = (l == 14 || l == 17) ? l - 12 : l - 13;
            snprintf(main, sizeof main, "%.*s", l - al, d);
            snprintf(add, sizeof add, "%s", d + l - al);
        } else
            snprintf(main, sizeof main, "%s", d);
        if (!is_digits(main) || (*add && !is_digits(add)))
            return SBAR_ERR_STRING;
        int ml = (int)strlen(main), adl = (int)strlen(add);
        if ((ml != 12 && ml != 13 && ml != 7 && ml != 8) || (adl && adl != 2 && adl != 5))
            return SBAR_ERR_LENGTH;
        if (ml == 13 || ml == 8) {
            char body[16];
            snprintf(body, sizeof body, "%.*s", ml - 1, main);
            if (calc_cd(2, body) != main[ml - 1])
                return SBAR_ERR_CHECKDGT;
        } else {
            main[ml] = calc_cd(2, main);
            main[ml + 1] = 0;
        }
        p->symbology = BARCODE_EANX_CHK;
        snprintf(p->data, sizeof p->data, "%s%s%s", main, adl ? "+" : "", add);
        p->ean = (ml >= 12) ? 13 : 8;
        return 0;
    }
    case K_UPC: {
        if (!is_digits(d))
            return SBAR_ERR_STRING;
        if (l == 11 || l == 12) {
            if (l == 12) {
                char body[16];
                snprintf(body, sizeof body, "%.11s", d);
                if (calc_cd(2, body) != d[11])
                    return SBAR_ERR_CHECKDGT;
            } else {
                d[11] = calc_cd(2, d);
                d[12] = 0;
            }
            p->symbology = BARCODE_UPCA_CHK;
            p->ean = 12;
        } else if (l >= 6 && l <= 8) {
            char a[16], full[16];
            if (l == 6) {
                snprintf(full, sizeof full, "0%s", d);
                snprintf(d, sizeof d, "%s", full);
                l = 7;
            }
            if (d[0] != '0' && d[0] != '1')
                return SBAR_ERR_STRING;
            upce_expand(d, a);
            if (l == 8) {
                if (calc_cd(2, a) != d[7])
                    return SBAR_ERR_CHECKDGT;
            } else {
                d[7] = calc_cd(2, a);
                d[8] = 0;
            }
            p->symbology = BARCODE_UPCE_CHK;
            p->ean = 6;
        } else
            return SBAR_ERR_LENGTH;
        snprintf(p->data, sizeof p->data, "%s", d);
        return 0;
    }
    case K_CODE39: {
        for (char *q = d; *q; q++)
            *q = toupper((unsigned char)*q);
        if (!all_in(d, C39))
            return SBAR_ERR_STRING;
        if (cd == 4 || cd == 9) {
            char c = calc_cd(cd, d);
            d[l] = c;
            d[l + 1] = 0;
        }
        p->symbology = BARCODE_CODE39;
        snprintf(p->data, sizeof p->data, "%s", d);
        snprintf(p->text, sizeof p->text, "%s", d);
        snprintf(p->textss, sizeof p->textss, "*%s*", d);
        p->elemPerChar = 10;
        p->nwFamily = 1;
        p->useZintText = 0;
        return 0;
    }
    case K_NW7: {
        if (l < 3)
            return SBAR_ERR_LENGTH;
        if (!strchr(NW7SS, d[0]))
            return SBAR_ERR_STARTCD;
        if (!strchr(NW7SS, d[l - 1]))
            return SBAR_ERR_STOPCD;
        char body[2048];
        snprintf(body, sizeof body, "%.*s", l - 2, d + 1);
        if (!all_in(body, NW7BODY))
            return SBAR_ERR_STRING;
        if (cd == 3 || (cd >= 5 && cd <= 8)) {
            char c = calc_cd(cd, d);
            size_t bl = strlen(body);
            body[bl] = c;
            body[bl + 1] = 0;
        }
        /* zint takes A-D; T, N, * and E are the other names of A, B, C and D */
        char ss[2];
        for (int i = 0; i < 2; i++) {
            char c = toupper((unsigned char)(i ? d[l - 1] : d[0]));
            ss[i] = c == 'T' ? 'A' : c == 'N' ? 'B' : c == '*' ? 'C' : c == 'E' ? 'D' : c;
        }
        p->symbology = BARCODE_CODABAR;
        snprintf(p->data, sizeof p->data, "%c%s%c", ss[0], body, ss[1]);
        snprintf(p->text, sizeof p->text, "%s", body);
        snprintf(p->textss, sizeof p->textss, "%c%s%c", d[0], body, d[l - 1]);
        p->elemPerChar = 8;
        p->nwFamily = 1;
        p->useZintText = 0;
        return 0;
    }
    case K_ITF:
    case K_ITF_EX:
        if (!is_digits(d))
            return SBAR_ERR_STRING;
        if (cd >= 2) {
            d[l] = calc_cd(2, d);
            d[++l] = 0;
        }
        if (l % 2)
            return SBAR_ERR_LENGTH;
        p->symbology = BARCODE_C25INTER;
        snprintf(p->data, sizeof p->data, "%s", d);
        p->nwFamily = 1;
        return 0;
    case K_ITF14:
        if (!is_digits(d))
            return SBAR_ERR_STRING;
        if (l != 13 && l != 14)
            return SBAR_ERR_LENGTH;
        if (l == 14) {
            char body[16];
            snprintf(body, sizeof body, "%.13s", d);
            if (calc_cd(2, body) != d[13])
                return SBAR_ERR_CHECKDGT;
            d[13] = 0;
        }
        p->symbology = BARCODE_ITF14;
        snprintf(p->data, sizeof p->data, "%s", d);
        p->nwFamily = 1;
        return 0;
    case K_CODE128:
        if ((r = code128_data(d, p->data, sizeof p->data)) != 0)
            return r;
        p->symbology = BARCODE_CODE128;
        snprintf(p->text, sizeof p->text, "%s", d);
        p->useZintText = 0;
        return p->data[0] ? 0 : SBAR_ERR_LENGTH;
    case K_CVS128: {
        if (!is_digits(d))
            return SBAR_ERR_STRING;
        if (l != 43 && l != 44)
            return SBAR_ERR_LENGTH;
        if (l == 44) {
            char body[48];
            snprintf(body, sizeof body, "%.43s", d);
            if (calc_cd(2, body) != d[43])
                return SBAR_ERR_CHECKDGT;
        } else {
            d[43] = calc_cd(2, d);
            d[44] = 0;
        }
        p->symbology = BARCODE_GS1_128;
        p->input_mode = GS1_MODE | GS1NOCHECK_MODE;
        snprintf(p->data, sizeof p->data, "[%.2s]%s", d, d + 2);
        return 0;
    }
    case K_MEDICAL128:
    case K_AUTO128: {
        char ai[8];
        if ((r = gs1_prepare(d, p->data, sizeof p->data)) != 0)
            return r;
        if (gs1_repeated_ai(p->data, ai, sizeof ai))
            return SBAR_ERR_AI_REPEAT;
        p->symbology = BARCODE_GS1_128;
        p->input_mode = GS1_MODE;
        {
            int n = 0;
            for (const char *q = p->data; *q; q++)
                if (*q != '[' && *q != ']')
                    n++;
            if (n > 48)
                p->warning = SBAR_ERR_DATA_LEN48;
        }
        if (kind == K_MEDICAL128 && strstr(p->data, "[01]") == NULL && p->warning == 0)
            p->warning = SBAR_ERR_NON_AI01;
        return 0;
    }
    case K_GS1DATABAR:
    case K_GS1STACKED:
    case K_GS1LIMITED:
    case K_GS1EXPANDED: {
        char lin[2048], comp[2048] = "", ai[8];
        bar = strchr(d, '|');
        if (bar) {
            *bar = 0;
            if (bar[1] && (r = gs1_prepare(bar + 1, comp, sizeof comp)) != 0)
                return r;
            if (*comp && gs1_repeated_ai(comp, ai, sizeof ai))
                return SBAR_ERR_AI_REPEAT;
        }
        if (kind == K_GS1EXPANDED) {
            if ((r = gs1_prepare(d, lin, sizeof lin)) != 0)
                return r;
            if (gs1_repeated_ai(lin, ai, sizeof ai))
                return SBAR_ERR_AI_REPEAT;
            for (int i = 0; lin[i] && i < (int)sizeof p->hrt - 1; i++)
                p->hrt[i] = lin[i] == '[' ? '(' : lin[i] == ']' ? ')' : lin[i];
            if (segments >= 2 && segments < 22) {
                p->symbology = BARCODE_DBAR_EXPSTK;
                p->option_2 = segments / 2;
            } else
                p->symbology = BARCODE_DBAR_EXP;
        } else {
            if ((r = databar_linear(d, lin, kind == K_GS1LIMITED)) != 0)
                return r;
            snprintf(p->hrt, sizeof p->hrt, "(01)%s%c", lin, calc_cd(2, lin));
            p->symbology = kind == K_GS1STACKED ? BARCODE_DBAR_OMNSTK
                         : kind == K_GS1LIMITED ? BARCODE_DBAR_LTD
                         : isStacked == 2 ? BARCODE_DBAR_STK : BARCODE_DBAR_OMN;
        }
        if (*comp) {
            /* the _CC symbologies follow their linear ones at a fixed distance in zint */
            static const int plain[] = { BARCODE_DBAR_OMN, BARCODE_DBAR_LTD, BARCODE_DBAR_EXP,
                BARCODE_DBAR_STK, BARCODE_DBAR_OMNSTK, BARCODE_DBAR_EXPSTK };
            static const int cc[] = { BARCODE_DBAR_OMN_CC, BARCODE_DBAR_LTD_CC, BARCODE_DBAR_EXP_CC,
                BARCODE_DBAR_STK_CC, BARCODE_DBAR_OMNSTK_CC, BARCODE_DBAR_EXPSTK_CC };
            for (int i = 0; i < 6; i++)
                if (p->symbology == plain[i]) {
                    p->symbology = cc[i];
                    break;
                }
            snprintf(p->primary, sizeof p->primary, "%s", lin);
            snprintf(p->data, sizeof p->data, "%s", comp);
            p->input_mode = GS1_MODE;
            p->composite = 1;
        } else {
            snprintf(p->data, sizeof p->data, "%s", lin);
            if (kind == K_GS1EXPANDED)
                p->input_mode = GS1_MODE;
        }
        return 0;
    }
    }
    return SBAR_ERR_BARCODE;
}

/* Encodes with zint; returns 0 or an SBAR code. */
static int encode(const Prep *p, struct zint_symbol *s, char *errAi)
{
    int r;
    s->symbology = p->symbology;
    s->input_mode = p->input_mode;
    if (p->option_1)
        s->option_1 = p->option_1;
    if (p->option_2)
        s->option_2 = p->option_2;
    snprintf(s->primary, sizeof s->primary, "%s", p->primary);
    {
        /* code 0x80 stands for NUL in CODE128 data */
        unsigned char buf[2048];
        int n = 0;
        for (const char *q = p->data; *q; q++)
            buf[n++] = (p->symbology == BARCODE_CODE128 && (unsigned char)*q == 0x80) ? 0 : *q;
        r = ZBarcode_Encode(s, buf, n);
    }
    if (r == 0 || (r < ZINT_ERROR && !(p->input_mode & GS1_MODE)))
        return 0;
    if ((p->input_mode & GS1_MODE) && !(p->input_mode & GS1NOCHECK_MODE)) {
        switch (gs1_zint_error(s->errtxt, errAi, 8)) {
        case 1: return SBAR_ERR_AI;
        case 2: return SBAR_ERR_DATA_LENGTH;
        case 3: return strstr(s->errtxt, "checksum") ? SBAR_ERR_CHECKDGT : SBAR_ERR_DATA;
        }
    }
    if (r < ZINT_ERROR)
        return 0;
    switch (r) {
    case ZINT_ERROR_TOO_LONG: return SBAR_ERR_LENGTH;
    case ZINT_ERROR_INVALID_CHECK: return SBAR_ERR_CHECKDGT;
    case ZINT_ERROR_MEMORY: return SBAR_ERR_MEMORY;
    case ZINT_ERROR_INVALID_OPTION: return SBAR_ERR_BARCODE;
    }
    return SBAR_ERR_STRING;
}

int SBarVerify(int type, int barcode, int cd, const char *inCode)
{
    Prep p;
    int r;
    struct zint_symbol *s;
    (void)type;
    if ((r = prepare(barcode, cd, cd == 2 ? 2 : 1, cd, inCode, &p)) != 0)
        return r;
    if ((s = ZBarcode_Create()) == NULL)
        return SBAR_ERR_MEMORY;
    r = encode(&p, s, NULL);
    ZBarcode_Delete(s);
    return r ? r : p.warning;
}

int SBarVerifyMessage(int type, int barcode, int cd, const char *inCode, char *outMessage)
{
    if (outMessage)
        outMessage[0] = 0;
    return SBarVerify(type, barcode, cd, inCode);
}

/* ---------------------------------------------------------------- drawing */

/* Is column c of the EAN/UPC symbol a guard bar that descends in the standard form? */
static int is_guard(int ean, int c)
{
    switch (ean) {
    case 13: return c < 3 || (c >= 45 && c < 50) || (c >= 92 && c < 95);
    case 8: return c < 3 || (c >= 32 && c < 37) || (c >= 64 && c < 67);
    case 12: return c < 10 || (c >= 45 && c < 50) || (c >= 85 && c < 95);
    case 6: return c < 3 || (c >= 45 && c < 51);
    }
    return 0;
}

static int ean_main_width(int ean)
{
    return ean == 13 ? 95 : ean == 8 ? 67 : ean == 12 ? 95 : 51;
}

static int build(const Prep *p, const struct zint_symbol *s, Params *q, Layout *l)
{
    int rows = s->rows, cols = s->width;
    double xpos[1201];        /* left edge of each column, in narrow units */
    int wide = 1;
    if (cols <= 0 || cols > 1152)
        return SBAR_ERR_SIZE;
    /* column positions in narrow units: wide/narrow symbologies use NW for wide elements */
    if (p->nwFamily && rows == 1) {
        int minrun = 1 << 30, c = 0;
        while (c < cols) {
            int e = c;
            while (e < cols && zint_module_set(s, 0, e) == zint_module_set(s, 0, c))
                e++;
            if (e - c < minrun)
                minrun = e - c;
            c = e;
        }
        int elem = 0;
        double u = 0;
        c = 0;
        while (c < cols) {
            int e = c;
            while (e < cols && zint_module_set(s, 0, e) == zint_module_set(s, 0, c))
                e++;
            int run = e - c;
            double w = (run > minrun && q->nw > 0) ? q->nw : (double)run / minrun;
            if (p->elemPerChar && elem % p->elemPerChar == p->elemPerChar - 1 && q->charGap > 0
                && q->mw > 0)
                w = q->charGap / q->mw;
            for (int k = c; k < e; k++) {
                xpos[k] = u + w * (k - c) / run;
            }
            u += w;
            elem++;
            c = e;
        }
        xpos[cols] = u;
        wide = 0;
    }
    if (wide)
        for (int c = 0; c <= cols; c++)
            xpos[c] = c;

    double totalUnits = xpos[cols];
    int ean = p->ean && q->isFlat != 2 && q->drawString != 1 ? p->ean : 0;
    double mw = q->mw;
    double leftText = 0, rightText = 0;
    if (ean == 13 || ean == 12 || ean == 6)
        leftText = 7;
    if (ean == 12 || ean == 6)
        rightText = 7;
    if (mw <= 0) {
        double avail = q->whole - 2 * q->quiet;
        if (avail <= 0)
            avail = q->whole;
        mw = avail / totalUnits;
        if (mw <= 0)
            return SBAR_ERR_SIZE;
    }
    double left = q->quiet > leftText * mw ? q->quiet : leftText * mw;
    double right = q->quiet > rightText * mw ? q->quiet : rightText * mw;
    double font = q->drawString != 1 ? q->fontpx : 0;
    double addTop = 0;   /* room above an EAN add-on for its digits */
    int mainW = p->ean ? ean_main_width(p->ean) : cols;
    if (ean && cols > mainW)
        addTop = font * 1.2;

    /* row heights */
    double rowy[201], y = 0;
    int fullRows = 0;
    for (int r = 0; r < rows; r++)
        if (s->row_height[r] <= 0.0f)
            fullRows++;
    /* zint's row heights: 0 a full-height row of the linear part, 1 a separator, 2 a row of the
     * 2D component, others the fixed rows of stacked DataBar (in modules) */
    for (int r = 0; r < rows; r++) {
        double hgt;
        float zh = s->row_height[r];
        if (rows == 1)
            hgt = q->height;
        else if (zh <= 0.0f)
            hgt = fullRows > 1 ? (q->hStack > 0 ? q->hStack : q->height / fullRows) : q->height;
        else if (zh <= 1.0f)
            hgt = q->hSep > 0 ? q->hSep : q->hStackSep > 0 ? q->hStackSep : mw;
        else if (zh <= 2.0f && p->composite)
            hgt = q->h2D > 0 ? q->h2D : 2 * mw;
        else
            hgt = q->hStack > 0 ? q->hStack : zh * mw;
        rowy[r] = y;
        y += hgt;
    }
    rowy[rows] = y;
    double barsH = y;

    /* bars */
    for (int r = 0; r < rows; r++) {
        int c = 0;
        while (c < cols) {
            if (!zint_module_set(s, r, c)) {
                c++;
                continue;
            }
            int e = c;
            while (e < cols && zint_module_set(s, r, e))
                e++;
            double x0 = left + xpos[c] * mw, x1 = left + xpos[e] * mw + q->addBlack;
            double y0 = rowy[r], y1 = rowy[r + 1];
            if (ean && rows == 1) {
                if (c >= mainW)
                    y0 += addTop;
                else if (is_guard(p->ean, c))
                    y1 += font * 0.5;
            }
            layout_bar(l, x0, y0, x1 - x0, y1 - y0);
            c = e;
        }
    }
    double width = left + totalUnits * mw + right;
    double height = barsH;

    /* text */
    if (font > 0) {
        char t[300];
        const char *src = p->useZintText ? (s->text[0] ? (const char *)s->text : p->hrt)
                          : (q->drawString == 3 || !p->textss[0] ? p->text : p->textss);
        snprintf(t, sizeof t, "%s", src);
        double ty = barsH + q->posY;
        snprintf(l->fontname, sizeof l->fontname, "%s", q->font);
        l->fontpx = font;
        if (ean) {
            char m[32] = "", a[8] = "";
            char *plus = strchr(t, '+');
            if (plus) {
                *plus = 0;
                snprintf(a, sizeof a, "%s", plus + 1);
            }
            snprintf(m, sizeof m, "%s", t);
            ty = barsH + q->posY;
            double L = left;
            char g1[16], g2[16];
            if (p->ean == 13 && strlen(m) == 13) {
                snprintf(g1, sizeof g1, "%.1s", m);
                layout_text(l, g1, L - 7 * mw, L - mw, ty, 3);
                snprintf(g1, sizeof g1, "%.6s", m + 1);
                snprintf(g2, sizeof g2, "%.6s", m + 7);
                layout_text(l, g1, L + 3 * mw, L + 45 * mw, ty, 4);
                layout_text(l, g2, L + 50 * mw, L + 92 * mw, ty, 4);
            } else if (p->ean == 8 && strlen(m) == 8) {
                snprintf(g1, sizeof g1, "%.4s", m);
                snprintf(g2, sizeof g2, "%.4s", m + 4);
                layout_text(l, g1, L + 3 * mw, L + 32 * mw, ty, 4);
                layout_text(l, g2, L + 37 * mw, L + 64 * mw, ty, 4);
            } else if (p->ean == 12 && strlen(m) == 12) {
                snprintf(g1, sizeof g1, "%.1s", m);
                layout_text(l, g1, L - 7 * mw, L - mw, ty, 3);
                snprintf(g1, sizeof g1, "%.5s", m + 1);
                snprintf(g2, sizeof g2, "%.5s", m + 6);
                layout_text(l, g1, L + 10 * mw, L + 45 * mw, ty, 4);
                layout_text(l, g2, L + 50 * mw, L + 85 * mw, ty, 4);
                snprintf(g1, sizeof g1, "%.1s", m + 11);
                layout_text(l, g1, L + 96 * mw, L + 102 * mw, ty, 1);
            } else if (p->ean == 6 && strlen(m) == 8) {
                snprintf(g1, sizeof g1, "%.1s", m);
                layout_text(l, g1, L - 7 * mw, L - mw, ty, 3);
                snprintf(g1, sizeof g1, "%.6s", m + 1);
                layout_text(l, g1, L + 3 * mw, L + 45 * mw, ty, 4);
                snprintf(g1, sizeof g1, "%.1s", m + 7);
                layout_text(l, g1, L + 52 * mw, L + 58 * mw, ty, 1);
            } else
                layout_text(l, m, L, L + mainW * mw, ty, 2);
            if (*a)
                layout_text(l, a, L + (mainW + 9) * mw, L + cols * mw, 0, 2);
        } else {
            double x0 = left, x1 = left + totalUnits * mw;
            if (p->composite && q->drawString == 4)
                ty = barsH + q->posY;
            layout_text(l, t, x0, x1, ty, q->stringAlign);
        }
        if (ty + font * 1.2 > height)
            height = ty + font * 1.2;
    }
    l->width = width;
    l->height = height;
    return 0;
}

static int draw(const char *inCode, Params *q, void *hdc, double x, double y, int *w, int *h)
{
    Prep p;
    int r;
    struct zint_symbol *s;
    Layout l;
    if (hdc == NULL)
        return SBAR_ERR_SIZE;
    if ((r = prepare(q->kind, q->cd, q->isStacked, q->segments, inCode, &p)) != 0)
        return r;
    if ((s = ZBarcode_Create()) == NULL)
        return SBAR_ERR_MEMORY;
    if ((r = encode(&p, s, NULL)) != 0) {
        ZBarcode_Delete(s);
        return r;
    }
    layout_init(&l);
    r = build(&p, s, q, &l);
    if (r == 0)
        render_draw(hdc, &l, x, y, w, h, q->align, q->rotate, q->fore, q->back, q->backFlag == 1);
    layout_free(&l);
    ZBarcode_Delete(s);
    return r ? r : p.warning;
}

/* the fields that the pixel and the millimetre info structs share, unit-free */
#define COPY_COMMON(q, info) do { \
    (q).kind = (info)->Barcode; (q).cd = (info)->CheckDigit; (q).isFlat = (info)->IsFlat; \
    (q).isStacked = (info)->IsStacked; (q).segments = (info)->Seguments; \
    (q).fore = (info)->ForeColor; (q).back = (info)->BackColor; (q).backFlag = (info)->BackColorFlag; \
    (q).align = (info)->BarcodeAlign; (q).rotate = (info)->Rotate; \
    (q).drawString = (info)->DrawString; (q).stringAlign = (info)->StringAlign; \
} while (0)

int SBarDrawPixcel(const char *inCode, DrawBarcodePixcelInfo *info, void *hDC, int x, int y,
                   int *width, int *height)
{
    Params q;
    double dpix, dpiy;
    memset(&q, 0, sizeof q);
    render_dpi(hDC, &dpix, &dpiy);
    COPY_COMMON(q, info);
    q.mw = info->ModuleWidth > 0 ? info->ModuleWidth : 1;
    q.addBlack = info->AddModuleWidthBlack;
    q.height = info->Height;
    q.hSep = info->HeightSeparator;
    q.h2D = info->Height2D;
    q.hStackSep = info->HeightStackSeparator;
    q.hStack = info->HeightStack;
    q.quiet = info->QuietZone;
    q.nw = info->NW;
    q.charGap = info->CharGap;
    q.fontpx = info->FontSizeType == 1 ? info->FontSize * dpiy / 72.0 : info->FontSize;
    q.posY = info->StringPosY;
    snprintf(q.font, sizeof q.font, "%.32s", info->FontName);
    return draw(inCode, &q, hDC, x + info->X, y + info->Y, width, height);
}

int SBarDrawWhole(const char *inCode, double wholeWidth, DrawBarcodeInfo *info, void *hDC,
                  double x, double y, int *width, int *height)
{
    Params q;
    double dx, dy, dlen;
    memset(&q, 0, sizeof q);
    render_dpi(hDC, &dx, &dy);
    /* lengths along the symbol use the horizontal resolution, unless turned by 90/270 degrees */
    int turned = info->Rotate == 2 || info->Rotate == 4;
    dlen = turned ? dy : dx;
    double dh = turned ? dx : dy;
    COPY_COMMON(q, info);
    q.mw = MM2PX(info->ModuleWidth, dlen);
    q.whole = MM2PX(wholeWidth, dlen);
    q.addBlack = MM2PX(info->AddModuleWidthBlack, dlen);
    q.height = MM2PX(info->Height, dh);
    q.hSep = MM2PX(info->HeightSeparator, dh);
    q.h2D = MM2PX(info->Height2D, dh);
    q.hStackSep = MM2PX(info->HeightStackSeparator, dh);
    q.hStack = MM2PX(info->HeightStack, dh);
    q.quiet = MM2PX(info->QuietZone, dlen);
    q.nw = info->NW;
    q.charGap = MM2PX(info->CharGap, dlen);
    q.fontpx = info->FontSizeType == 1 ? info->FontSize * dy / 72.0 : info->FontSize;
    q.posY = MM2PX(info->StringPosY, dh);
    snprintf(q.font, sizeof q.font, "%.32s", info->FontName);
    if (q.mw <= 0 && q.whole <= 0)
        return SBAR_ERR_SIZE;
    return draw(inCode, &q, hDC, MM2PX(x + info->X, dx), MM2PX(y + info->Y, dy), width, height);
}
