/*
 * Shared pieces of the Linux stand-ins for SBar2012.dll, RQRCode.dll and YuBar.dll (not part of
 * those libraries): GS1 element strings in the forms the C# code writes ("(AI)data", or digits
 * with '#' as FNC1) turned into zint's "[AI]data" form, and the mapping of zint's GS1 error texts.
 */
#ifndef STUB_SYMBOL_H
#define STUB_SYMBOL_H

/* Converts "(01)123...(10)AB" or raw "0112345678901231" / "10AB#17..." to "[01]...[10]AB".
 * Returns 0, or -1 when the text holds no usable AI. Raw AIs use the common published AI-length
 * table and the GS1 list of predefined-length AIs. */
int gs1_brackets(const char *in, char *out, int cap);

/* Finds an AI that occurs twice in a "[AI]data" string; copies it to ai and returns 1. */
int gs1_repeated_ai(const char *br, char *ai, int cap);

/* Classifies a zint GS1 error or warning text: 1 unknown/malformed AI, 2 data length, 3 data content,
 * 0 other. Copies the AI named in the text (if any) to ai. */
int gs1_zint_error(const char *errtxt, char *ai, int cap);

#endif
