/*
 * Stand-in for the two Windows kernel32 INI functions that IniAyarlari calls,
 * GetPrivateProfileString and WritePrivateProfileString, for Mono on Linux.
 * Built as libkernel32.so beside the exe; Mono resolves [DllImport("kernel32")] to it.
 * With CharSet.Unicode the strings and the buffer arrive as UTF-16; the file itself
 * is read and written as UTF-8. Section and key names match case-insensitively.
 */
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <ctype.h>

typedef uint16_t wchar16;

/* UTF-16 -> newly allocated UTF-8 (NULL stays NULL). */
static char *utf8_from16(const wchar16 *s)
{
    if (!s)
        return NULL;
    size_t n = 0;
    while (s[n])
        n++;
    char *out = malloc(n * 4 + 1), *p = out;
    for (size_t i = 0; i < n; i++) {
        uint32_t c = s[i];
        if (c >= 0xD800 && c < 0xDC00 && i + 1 < n && s[i + 1] >= 0xDC00 && s[i + 1] < 0xE000)
            c = 0x10000 + ((c - 0xD800) << 10) + (s[++i] - 0xDC00);
        if (c < 0x80) {
            *p++ = (char)c;
        } else if (c < 0x800) {
            *p++ = (char)(0xC0 | (c >> 6));
            *p++ = (char)(0x80 | (c & 0x3F));
        } else if (c < 0x10000) {
            *p++ = (char)(0xE0 | (c >> 12));
            *p++ = (char)(0x80 | ((c >> 6) & 0x3F));
            *p++ = (char)(0x80 | (c & 0x3F));
        } else {
            *p++ = (char)(0xF0 | (c >> 18));
            *p++ = (char)(0x80 | ((c >> 12) & 0x3F));
            *p++ = (char)(0x80 | ((c >> 6) & 0x3F));
            *p++ = (char)(0x80 | (c & 0x3F));
        }
    }
    *p = 0;
    return out;
}

/* UTF-8 (len bytes) -> UTF-16 into buf, at most size-1 units and a terminator; returns units copied. */
static int utf16_into(const char *s, size_t len, wchar16 *buf, int size)
{
    int k = 0;
    const unsigned char *u = (const unsigned char *)s, *end = u + len;
    if (size <= 0)
        return 0;
    while (u < end) {
        uint32_t c = *u++;
        int more = c >= 0xF0 ? 3 : c >= 0xE0 ? 2 : c >= 0xC0 ? 1 : 0;
        if (more)
            c &= 0x3F >> more;
        while (more-- > 0 && u < end)
            c = (c << 6) | (*u++ & 0x3F);
        if (c >= 0x10000) {
            if (k + 2 > size - 1)
                break;
            c -= 0x10000;
            buf[k++] = (wchar16)(0xD800 + (c >> 10));
            buf[k++] = (wchar16)(0xDC00 + (c & 0x3FF));
        } else {
            if (k + 1 > size - 1)
                break;
            buf[k++] = (wchar16)c;
        }
    }
    buf[k] = 0;
    return k;
}

static char *read_file(const char *path, size_t *len)
{
    FILE *f = fopen(path, "rb");
    if (!f)
        return NULL;
    fseek(f, 0, SEEK_END);
    long n = ftell(f);
    fseek(f, 0, SEEK_SET);
    char *data = malloc(n + 1);
    *len = fread(data, 1, n, f);
    data[*len] = 0;
    fclose(f);
    return data;
}

/* Trimmed [*b, *e) of a line. */
static void trim(const char **b, const char **e)
{
    while (*b < *e && isspace((unsigned char)**b))
        (*b)++;
    while (*e > *b && isspace((unsigned char)(*e)[-1]))
        (*e)--;
}

static int same_name(const char *b, const char *e, const char *name)
{
    size_t n = strlen(name);
    return (size_t)(e - b) == n && strncasecmp(b, name, n) == 0;
}

/*
 * Walks the lines of data. For the wanted section it reports where the section's
 * last line ends (*sec_end), and for the wanted key the line's span and its value.
 * Returns 1 when the key is found.
 */
static int find_key(const char *data, const char *section, const char *key, const char **sec_end,
                    const char **line_b, const char **line_e, const char **val_b, const char **val_e)
{
    int in_section = 0;
    *sec_end = NULL;
    for (const char *line = data; *line;) {
        const char *nl = strchr(line, '\n');
        const char *next = nl ? nl + 1 : line + strlen(line);
        const char *b = line, *e = nl ? nl : next;
        trim(&b, &e);
        if (b < e && *b == '[') {
            const char *nb = b + 1, *ne = memchr(b, ']', e - b);
            if (ne) {
                trim(&nb, &ne);
                in_section = same_name(nb, ne, section);
                if (in_section)
                    *sec_end = next;
            }
        } else if (in_section && b < e) {
            *sec_end = next;
            const char *eq = memchr(b, '=', e - b);
            if (eq) {
                const char *kb = b, *ke = eq, *vb = eq + 1, *ve = e;
                trim(&kb, &ke);
                trim(&vb, &ve);
                if (same_name(kb, ke, key)) {
                    *line_b = line;
                    *line_e = next;
                    *val_b = vb;
                    *val_e = ve;
                    return 1;
                }
            }
        }
        line = next;
    }
    return 0;
}

int GetPrivateProfileString(const wchar16 *section, const wchar16 *key, const wchar16 *def,
                            wchar16 *buf, int size, const wchar16 *file)
{
    char *s = utf8_from16(section), *k = utf8_from16(key), *d = utf8_from16(def), *path = utf8_from16(file);
    size_t len = 0;
    char *data = path ? read_file(path, &len) : NULL;
    const char *sec_end, *lb, *le, *vb, *ve;
    int copied;
    if (data && s && k && find_key(data, s, k, &sec_end, &lb, &le, &vb, &ve)) {
        copied = utf16_into(vb, ve - vb, buf, size);
    } else {
        const char *db = d ? d : "", *de = db + strlen(db);
        trim(&db, &de);
        copied = utf16_into(db, de - db, buf, size);
    }
    free(s);
    free(k);
    free(d);
    free(path);
    free(data);
    return copied;
}

int64_t WritePrivateProfileString(const wchar16 *section, const wchar16 *key, const wchar16 *value,
                                  const wchar16 *file)
{
    char *s = utf8_from16(section), *k = utf8_from16(key), *v = utf8_from16(value), *path = utf8_from16(file);
    size_t len = 0;
    char *data = read_file(path, &len);
    if (!data)
        data = calloc(1, 1);
    const char *sec_end, *lb, *le, *vb, *ve;
    FILE *f = fopen(path, "wb");
    int ok = f != NULL;
    if (ok) {
        if (find_key(data, s, k, &sec_end, &lb, &le, &vb, &ve)) {
            /* Replace the value in place, keeping the rest of the line. */
            fwrite(data, 1, vb - data, f);
            fputs(v, f);
            fwrite(ve, 1, len - (ve - data), f);
        } else if (sec_end) {
            /* Add the key as the section's last line. */
            fwrite(data, 1, sec_end - data, f);
            if (sec_end > data && sec_end[-1] != '\n')
                fputc('\n', f);
            fprintf(f, "%s=%s\n", k, v);
            fwrite(sec_end, 1, len - (sec_end - data), f);
        } else {
            /* Add the section at the end of the file. */
            fwrite(data, 1, len, f);
            if (len > 0 && data[len - 1] != '\n')
                fputc('\n', f);
            fprintf(f, "[%s]\n%s=%s\n", s, k, v);
        }
        fclose(f);
    }
    free(s);
    free(k);
    free(v);
    free(path);
    free(data);
    return ok;
}

int GetPrivateProfileStringW(const wchar16 *section, const wchar16 *key, const wchar16 *def,
                             wchar16 *buf, int size, const wchar16 *file)
    __attribute__((alias("GetPrivateProfileString")));
int64_t WritePrivateProfileStringW(const wchar16 *section, const wchar16 *key, const wchar16 *value,
                                   const wchar16 *file)
    __attribute__((alias("WritePrivateProfileString")));
