/*
 * kernel32.c - a stand-in for the INI-profile functions of the Windows system library kernel32,
 * not the real library.
 *
 * 002_BRITETO/src/Printer/PublicFunction.cs reads and writes INI files through
 * [DllImport("kernel32")] GetPrivateProfileString / WritePrivateProfileString (ANSI). Linux has no
 * kernel32, so this file gives those two entry points with the Windows behaviour the callers use.
 * It is built into libkernel32.so, which Mono loads for "kernel32" from the folder of BRITETO.dll
 * (see kernel32.targets). ("kernel32.dll", which GlobalCmnVar and FormFunctionTest name, is mapped
 * to the runtime itself by Mono's own config; those imports are not reached, as they run only when
 * an optional Windows DLL is present or a Windows registry entry names a server.)
 *
 *   GetPrivateProfileString(section, key, def, buf, size, file)
 *     section and key compared case-insensitively, blanks around names and values ignored,
 *     one pair of quotes around a value dropped; a missing key gives def (trailing blanks cut);
 *     section NULL lists all section names, key NULL lists the section's key names, each name
 *     NUL-terminated and the list ended by one more NUL; returns the number of bytes copied
 *     (without the last NUL); a too small buffer gives size-1 (value) or size-2 (list).
 *   WritePrivateProfileString(section, key, value, file)
 *     sets key=value, adding the key at the end of its section or the section at the end of the
 *     file (the file is created if missing); value NULL deletes the key, key NULL the section;
 *     other lines stay byte for byte; returns nonzero on success.
 *
 * Strings are passed as bytes (Mono marshals ANSI as UTF-8) and kept as they are. A Windows path
 * is accepted: backslashes become '/', and a path component that does not exist is looked up
 * case-insensitively in its folder. Lines beginning with ';' are comments.
 */
#define _GNU_SOURCE
#include <dirent.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <unistd.h>

#define EXPORT __attribute__((visibility("default")))

typedef struct { char *p; size_t n, cap; } buf_t;

static void put(buf_t *b, const char *s, size_t n)
{
    if (b->n + n + 1 > b->cap) {
        b->cap = (b->n + n + 1) * 2;
        b->p = realloc(b->p, b->cap);
    }
    memcpy(b->p + b->n, s, n);
    b->n += n;
    b->p[b->n] = 0;
}

/* A Windows path as a Linux one: '\' -> '/', missing components matched ignoring case. */
static char *fix_path(const char *path)
{
    size_t len = strlen(path);
    char *in = strdup(path), *out = malloc(len + 2), *comp, *save = NULL;
    size_t n = 0;
    int rest_as_is = 0;
    for (char *c = in; *c; c++)
        if (*c == '\\') *c = '/';
    if (access(in, F_OK) == 0) { free(out); return in; }
    out[0] = 0;
    if (in[0] == '/') out[n++] = '/', out[n] = 0;
    for (comp = strtok_r(in, "/", &save); comp; comp = strtok_r(NULL, "/", &save)) {
        if (n > 0 && out[n - 1] != '/') out[n++] = '/', out[n] = 0;
        strcpy(out + n, comp);
        if (!rest_as_is && access(out, F_OK) != 0) {
            out[n] = 0;
            DIR *d = opendir(n ? out : ".");
            struct dirent *e;
            rest_as_is = 1;
            while (d && (e = readdir(d)))
                if (strcasecmp(e->d_name, comp) == 0) { comp = e->d_name; rest_as_is = 0; break; }
            strcpy(out + n, comp);
            if (d) closedir(d);
        }
        n = strlen(out);
    }
    free(in);
    return out;
}

/* The file's bytes (an empty text when it cannot be read). */
static char *load(const char *path, size_t *len)
{
    FILE *f = fopen(path, "rb");
    buf_t b = { 0 };
    char tmp[8192];
    size_t r;
    put(&b, "", 0);
    if (f) {
        while ((r = fread(tmp, 1, sizeof tmp, f)) > 0) put(&b, tmp, r);
        fclose(f);
    }
    *len = b.n;
    return b.p;
}

/* One line of the file: [p, p+n) without its line end, full = with it. */
typedef struct { const char *p; size_t n, full; int kind; const char *name; size_t name_n; const char *val; size_t val_n; } line_t;
enum { L_OTHER, L_SECTION, L_KEY };

static int blank(char c) { return c == ' ' || c == '\t'; }

static void trim(const char **s, size_t *n)
{
    while (*n && blank(**s)) (*s)++, (*n)--;
    while (*n && (blank((*s)[*n - 1]) || (*s)[*n - 1] == '\r')) (*n)--;
}

static line_t *split(const char *text, size_t len, size_t *count)
{
    size_t cap = 16, cnt = 0, i = 0;
    line_t *ls = malloc(cap * sizeof *ls);
    if (len >= 3 && memcmp(text, "\xEF\xBB\xBF", 3) == 0) i = 3;   /* UTF-8 mark: not part of a name */
    while (i < len) {
        line_t l = { 0 };
        const char *eol = memchr(text + i, '\n', len - i);
        size_t end = eol ? (size_t)(eol - text) : len;
        const char *s = text + i, *eq;
        size_t n = end - i;
        l.p = text + i;
        l.n = n;
        l.full = (eol ? end + 1 : end) - i;
        if (n && s[n - 1] == '\r') l.n = --n;
        trim(&s, &n);
        if (n && s[0] == '[') {
            const char *close = memchr(s, ']', n);
            l.kind = L_SECTION;
            l.name = s + 1;
            l.name_n = (close ? (size_t)(close - s) : n) - 1;
            trim(&l.name, &l.name_n);
        } else if (n && s[0] != ';' && (eq = memchr(s, '=', n)) != NULL) {
            l.kind = L_KEY;
            l.name = s;
            l.name_n = eq - s;
            l.val = eq + 1;
            l.val_n = n - (eq + 1 - s);
            trim(&l.name, &l.name_n);
            trim(&l.val, &l.val_n);
        } else if (n) {
            l.kind = L_OTHER;
            l.name = s;              /* non-blank: new keys go after it */
        }
        if (cnt == cap) ls = realloc(ls, (cap *= 2) * sizeof *ls);
        ls[cnt++] = l;
        i += l.full;
    }
    *count = cnt;
    return ls;
}

static int same(const char *name, size_t n, const char *want)
{
    size_t wn = strlen(want);
    trim(&want, &wn);
    return n == wn && strncasecmp(name, want, n) == 0;
}

/* Index of the section's header line, or cnt. */
static size_t find_section(line_t *ls, size_t cnt, const char *section)
{
    size_t i;
    for (i = 0; i < cnt; i++)
        if (ls[i].kind == L_SECTION && same(ls[i].name, ls[i].name_n, section)) break;
    return i;
}

static size_t section_end(line_t *ls, size_t cnt, size_t head)
{
    size_t i = head + 1;
    while (i < cnt && ls[i].kind != L_SECTION) i++;
    return i;
}

static size_t find_key(line_t *ls, size_t from, size_t to, const char *key)
{
    for (size_t i = from; i < to; i++)
        if (ls[i].kind == L_KEY && same(ls[i].name, ls[i].name_n, key)) return i;
    return to;
}

static long copy_value(char *out, size_t size, const char *s, size_t n)
{
    if (n >= size) n = size - 1;
    memcpy(out, s, n);
    out[n] = 0;
    return (long)n;
}

/* Appends one NUL-terminated name to a list in out; 0 when it no longer fits. */
static int list_add(char *out, size_t size, size_t *used, const char *s, size_t n)
{
    if (*used + n + 2 > size) {
        if (*used < size - 2) memcpy(out + *used, s, size - 2 - *used);
        *used = size - 2;
        out[*used] = out[*used + 1] = 0;
        return 0;
    }
    memcpy(out + *used, s, n);
    *used += n;
    out[(*used)++] = 0;
    out[*used] = 0;
    return 1;
}

/* Returns long: PublicFunction reads it as long in one declaration and as UInt32 in the other. */
EXPORT long GetPrivateProfileString(const char *section, const char *key, const char *def,
                                    char *out, unsigned int size, const char *file)
{
    char *path, *text;
    size_t len, cnt, used = 0, i, head, end, k;
    line_t *ls;
    long ret;
    if (!out || size == 0) return 0;
    if (!def) def = "";
    path = fix_path(file ? file : "");
    text = load(path, &len);
    ls = split(text, len, &cnt);
    out[0] = 0;
    if (size > 1) out[1] = 0;
    if (!section) {                                            /* all section names */
        for (i = 0; i < cnt && size > 2; i++)
            if (ls[i].kind == L_SECTION && !list_add(out, size, &used, ls[i].name, ls[i].name_n)) break;
        ret = (long)used;
    } else {
        head = find_section(ls, cnt, section);
        end = head < cnt ? section_end(ls, cnt, head) : cnt;
        k = end;
        if (!key) {                                            /* the section's key names */
            for (i = head + 1; i < end && size > 2; i++)
                if (ls[i].kind == L_KEY && !list_add(out, size, &used, ls[i].name, ls[i].name_n)) break;
        } else {
            k = find_key(ls, head + 1, end, key);
        }
        if (k < end) {                                         /* the key's value */
            const char *v = ls[k].val;
            size_t vn = ls[k].val_n;
            if (vn >= 2 && (v[0] == '"' || v[0] == '\'') && v[vn - 1] == v[0]) v++, vn -= 2;
            ret = copy_value(out, size, v, vn);
        } else if (key || used == 0) {                         /* missing: the default */
            size_t dn = strlen(def);
            while (dn && blank(def[dn - 1])) dn--;
            ret = copy_value(out, size, def, dn);
        } else {
            ret = (long)used;
        }
    }
    free(ls);
    free(text);
    free(path);
    return ret;
}

EXPORT long WritePrivateProfileString(const char *section, const char *key, const char *value,
                                      const char *file)
{
    char *path, *text;
    const char *nl;
    size_t len, cnt, head, end, k, at, i;
    line_t *ls;
    buf_t b = { 0 };
    FILE *f;
    long ok = 0;
    if (!section) return !key && !value;                     /* all NULL: flush, nothing cached */
    if (!file) return 0;
    path = fix_path(file);
    text = load(path, &len);
    ls = split(text, len, &cnt);
    nl = (!memchr(text, '\n', len) || memmem(text, len, "\r\n", 2)) ? "\r\n" : "\n";
    head = find_section(ls, cnt, section);
    end = head < cnt ? section_end(ls, cnt, head) : cnt;
    k = (head < cnt && key) ? find_key(ls, head + 1, end, key) : end;
    /* at: the line after which a new key=value goes (the section's last non-blank line) */
    at = head;
    for (i = head + 1; i < end; i++)
        if (ls[i].kind != L_OTHER || ls[i].name) at = i;
    put(&b, "", 0);
    if (len >= 3 && memcmp(text, "\xEF\xBB\xBF", 3) == 0) put(&b, text, 3);
    for (i = 0; i < cnt; i++) {
        if (head < cnt && !key && i >= head && i < end) continue;           /* delete the section */
        if (key && i == k && k < end) {
            if (value) {                                                    /* replace the value */
                put(&b, ls[i].p, (size_t)(ls[i].name - ls[i].p) + ls[i].name_n);
                put(&b, "=", 1);
                put(&b, value, strlen(value));
                put(&b, ls[i].p + ls[i].n, ls[i].full - ls[i].n);
            }
            continue;
        }
        put(&b, ls[i].p, ls[i].full);
        if (key && value && head < cnt && k == end && i == at) {             /* add the key */
            if (ls[i].full == ls[i].n) put(&b, nl, strlen(nl));
            put(&b, key, strlen(key));
            put(&b, "=", 1);
            put(&b, value, strlen(value));
            put(&b, nl, strlen(nl));
        }
    }
    if (key && value && head == cnt) {                                      /* add the section */
        if (b.n && b.p[b.n - 1] != '\n') put(&b, nl, strlen(nl));
        put(&b, "[", 1);
        put(&b, section, strlen(section));
        put(&b, "]", 1);
        put(&b, nl, strlen(nl));
        put(&b, key, strlen(key));
        put(&b, "=", 1);
        put(&b, value, strlen(value));
        put(&b, nl, strlen(nl));
    }
    f = fopen(path, "wb");
    if (f) {
        ok = fwrite(b.p, 1, b.n, f) == b.n;
        ok = (fclose(f) == 0) && ok;
    }
    free(b.p);
    free(ls);
    free(text);
    free(path);
    return ok;
}
