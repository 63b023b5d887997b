/*
 * GS1 helpers shared by the Linux stand-ins for SBar2012.dll and RQRCode.dll (see symbol.h).
 * The AI-length and predefined-length tables are the common published GS1 definitions; the
 * validation of AIs and their data itself is left to zint.
 */
#include <string.h>
#include <ctype.h>
#include <stdio.h>
#include "symbol.h"

/* digits in the AI, by its first two digits */
static int ai_len(const char *p)
{
    int two = (p[0] - '0') * 10 + (p[1] - '0');
    if (two == 23 || two == 24 || two == 25 || (two >= 40 && two <= 42))
        return 3;
    if ((two >= 31 && two <= 36) || two == 39 || two == 43 || (two >= 70 && two <= 72)
        || (two >= 80 && two <= 82))
        return 4;
    return 2;
}

/* total length (AI + data) for predefined-length AIs, 0 when the AI is variable */
static int predefined_len(const char *p)
{
    int two = (p[0] - '0') * 10 + (p[1] - '0');
    switch (two) {
    case 0: return 20;
    case 1: case 2: case 3: return 16;
    case 4: return 18;
    case 11: case 12: case 13: case 14: case 15: case 16: case 17: case 18: case 19: return 8;
    case 20: return 4;
    case 31: case 32: case 33: case 34: case 35: case 36: return 10;
    case 41: return 16;
    }
    return 0;
}

int gs1_brackets(const char *in, char *out, int cap)
{
    int n = 0;
    if (in == NULL || *in == 0)
        return -1;
    if (strchr(in, '(')) {
        for (const char *p = in; *p && n < cap - 1; p++)
            out[n++] = *p == '(' ? '[' : *p == ')' ? ']' : *p;
        out[n] = 0;
        return out[0] == '[' ? 0 : -1;
    }
    const char *p = in;
    while (*p) {
        while (*p == '#' || *p == '^' || *p == '$')
            p++;
        if (!*p)
            break;
        if (!isdigit((unsigned char)p[0]) || !isdigit((unsigned char)p[1]))
            return -1;
        int al = ai_len(p), fixed = predefined_len(p);
        if (n + al + 3 >= cap)
            return -1;
        out[n++] = '[';
        for (int i = 0; i < al && *p; i++)
            out[n++] = *p++;
        out[n++] = ']';
        int dl = fixed ? fixed - al : 1 << 30;
        while (*p && dl-- > 0 && *p != '#' && *p != '^' && n < cap - 1) {
            if (*p != '$')
                out[n++] = *p;
            p++;
        }
    }
    out[n] = 0;
    return n ? 0 : -1;
}

int gs1_repeated_ai(const char *br, char *ai, int cap)
{
    for (const char *p = strchr(br, '['); p; p = strchr(p + 1, '[')) {
        const char *e = strchr(p, ']');
        if (!e)
            break;
        int l = (int)(e - p + 1);
        for (const char *q = strstr(e, "["); q; q = strstr(q + 1, "[")) {
            if (strncmp(p, q, l) == 0) {
                snprintf(ai, cap, "%.*s", l - 2, p + 1);
                return 1;
            }
        }
    }
    return 0;
}

int gs1_zint_error(const char *errtxt, char *ai, int cap)
{
    int code = 0;
    const char *a, *t = errtxt;
    /* zint 2.11 reports AI syntax as errors ("Error 25x/260") and AI data as warnings
     * ("Warning 261") */
    if (strncmp(t, "Error ", 6) == 0)
        t += 6;
    else if (strncmp(t, "Warning ", 8) == 0)
        t += 8;
    if (strncmp(t, "259", 3) == 0)
        code = 2;
    else if (strncmp(t, "260", 3) == 0 || strncmp(t, "25", 2) == 0)
        code = 1;
    else if (strncmp(t, "261", 3) == 0)
        code = 3;
    if (ai && cap > 0) {
        ai[0] = 0;
        if ((a = strstr(errtxt, "AI (")) != NULL) {
            int i = 0;
            a += 4;
            while (isdigit((unsigned char)*a) && i < cap - 1)
                ai[i++] = *a++;
            ai[i] = 0;
        }
    }
    return code;
}
