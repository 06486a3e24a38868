/*
 * Stand-in for the two Win32 kernel32 calls that src/ccini.cs declares, for machines that are
 * not Windows: GetPrivateProfileString (the byte[] form) and WritePrivateProfileString over an
 * INI file. The build compiles it to libkernel32.so beside cc.exe, where Mono's
 * DllImport("kernel32") finds it. Names match without regard to case; nothing is cached.
 */
#define _GNU_SOURCE
#include <ctype.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>

typedef struct { char **line; int n; } ini;

static void put(ini *f, int at, char *l)
{
    f->line = realloc(f->line, (f->n + 1) * sizeof *f->line);
    memmove(f->line + at + 1, f->line + at, (f->n - at) * sizeof *f->line);
    f->line[at] = l;
    f->n++;
}

static void cut(ini *f, int from, int to)
{
    for (int i = from; i < to; i++) free(f->line[i]);
    memmove(f->line + from, f->line + to, (f->n - to) * sizeof *f->line);
    f->n -= to - from;
}

static void load(const char *file, ini *f)
{
    FILE *fp = fopen(file, "rb");
    char *l = NULL;
    size_t cap = 0;
    ssize_t len;
    f->line = NULL;
    f->n = 0;
    if (!fp) return;
    while ((len = getline(&l, &cap, fp)) >= 0) {
        while (len > 0 && (l[len - 1] == '\n' || l[len - 1] == '\r')) l[--len] = 0;
        put(f, f->n, strdup(l));
    }
    free(l);
    fclose(fp);
}

static int save(const char *file, ini *f)
{
    FILE *fp = fopen(file, "wb");
    int ok = fp != NULL;
    for (int i = 0; ok && i < f->n; i++) ok = fprintf(fp, "%s\n", f->line[i]) >= 0;
    if (fp && fclose(fp) != 0) ok = 0;
    return ok;
}

/* Trims the text from *b to e; returns its length. */
static size_t strip(const char **b, const char *e)
{
    while (*b < e && isspace((unsigned char)**b)) (*b)++;
    while (e > *b && isspace((unsigned char)e[-1])) e--;
    return e - *b;
}

static int same(const char *b, size_t n, const char *name)
{
    return strlen(name) == n && strncasecmp(b, name, n) == 0;
}

/* The name in a "[section]" line, or NULL. */
static const char *section_name(const char *l, size_t *n)
{
    const char *e;
    while (isspace((unsigned char)*l)) l++;
    if (*l != '[' || !(e = strchr(l, ']'))) return NULL;
    l++;
    *n = strip(&l, e);
    return l;
}

/* The key of a "key=value" line, or NULL. */
static const char *key_name(const char *l, size_t *n)
{
    const char *e = strchr(l, '=');
    if (!e) return NULL;
    *n = strip(&l, e);
    return l;
}

/* The line of the section's header, or -1; *end is the line where the section stops. */
static int find_section(ini *f, const char *section, int *end)
{
    const char *b;
    size_t n;
    int at = -1, i;
    for (i = 0; i < f->n; i++)
        if ((b = section_name(f->line[i], &n))) {
            if (at >= 0) break;
            if (same(b, n, section)) at = i;
        }
    *end = i;
    return at;
}

static int find_key(ini *f, int at, int end, const char *key)
{
    const char *b;
    size_t n;
    for (int i = at + 1; at >= 0 && i < end; i++)
        if ((b = key_name(f->line[i], &n)) && same(b, n, key)) return i;
    return -1;
}

/* A value, or def; with a null key the section's key names, with a null section the section
 * names, each ending in a null byte and one more null at the end. Returns the count copied. */
int GetPrivateProfileString(const char *section, const char *key, const char *def,
                            char *ret, int size, const char *file)
{
    ini f;
    const char *b;
    size_t n, count = 0;
    int at, end, i;
    if (size < 2) return 0;
    load(file, &f);
    if (!section || !key) {
        int from = 0, to = f.n;
        if (section && (from = find_section(&f, section, &to) + 1) == 0) to = 0;
        for (i = from; i < to; i++) {
            b = section ? key_name(f.line[i], &n) : section_name(f.line[i], &n);
            if (b && count + n + 2 <= (size_t)size) {
                memcpy(ret + count, b, n);
                count += n;
                ret[count++] = 0;
            }
        }
        ret[count] = 0;
    } else {
        at = find_section(&f, section, &end);
        i = find_key(&f, at, end, key);
        b = def ? def : "";
        n = strlen(b);
        if (i >= 0) {
            b = strchr(f.line[i], '=') + 1;
            n = strip(&b, b + strlen(b));
        }
        count = n < (size_t)size - 1 ? n : (size_t)size - 1;
        memcpy(ret, b, count);
        ret[count] = 0;
    }
    cut(&f, 0, f.n);
    free(f.line);
    return (int)count;
}

/* Sets a key, creating the file and section as needed; a null value deletes the key, a null
 * key erases the section, all nulls only flush. Nonzero on success, 0 if the file can't be written. */
int WritePrivateProfileString(const char *section, const char *key, const char *val, const char *file)
{
    ini f;
    int at, end, i, ok;
    char *l;
    if (!section) return !key && !val;
    load(file, &f);
    at = find_section(&f, section, &end);
    if (!key) {
        if (at >= 0) cut(&f, at, end);
    } else if (!val) {
        if ((i = find_key(&f, at, end, key)) >= 0) cut(&f, i, i + 1);
    } else {
        if (at < 0) {
            l = malloc(strlen(section) + 3);
            sprintf(l, "[%s]", section);
            put(&f, f.n, l);
            at = f.n - 1;
            end = f.n;
        }
        l = malloc(strlen(key) + strlen(val) + 2);
        sprintf(l, "%s=%s", key, val);
        if ((i = find_key(&f, at, end, key)) >= 0) {
            free(f.line[i]);
            f.line[i] = l;
        } else {
            put(&f, end, l);
        }
    }
    ok = save(file, &f);
    cut(&f, 0, f.n);
    free(f.line);
    return ok;
}
