/* Stands in for kernel32's GetPrivateProfileString / WritePrivateProfileString (Windows ini files)
   under Mono on Linux; lormeza's App.config maps "kernel32" to this library with a dllmap.
   Sections "[name]", lines "key=value"; names match without regard to case; paths may use '\'. */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <ctype.h>

static char *unix_path(const char *path)
{
    char *p = strdup(path), *c;
    for (c = p; *c; c++)
        if (*c == '\\') *c = '/';
    return p;
}

static char *load(const char *path)
{
    char *p = unix_path(path), *text = NULL;
    FILE *f = fopen(p, "rb");
    free(p);
    if (!f) return NULL;
    fseek(f, 0, SEEK_END);
    long n = ftell(f);
    rewind(f);
    text = malloc(n + 1);
    text[fread(text, 1, n, f)] = 0;
    fclose(f);
    return text;
}

static void trim(char **s, char **e)
{
    while (*s < *e && isspace((unsigned char)**s)) (*s)++;
    while (*e > *s && isspace((unsigned char)(*e)[-1])) (*e)--;
}

static int same(const char *s, const char *e, const char *name)
{
    return (size_t)(e - s) == strlen(name) && strncasecmp(s, name, e - s) == 0;
}

/* Finds key in section: line..end is its line, vs..ve its value; after is where a new
   key of the section goes (after its last line), or NULL when the section is missing. */
static int find(char *text, const char *section, const char *key,
                char **line, char **end, char **vs, char **ve, char **after)
{
    int in = 0;
    *after = NULL;
    for (char *l = text; *l; ) {
        char *nl = strchr(l, '\n'), *e = nl ? nl : l + strlen(l), *s = l, *t = e;
        trim(&s, &t);
        if (s < t && *s == '[') {
            char *c = memchr(s, ']', t - s);
            char *ns = s + 1, *ne = c ? c : t;
            trim(&ns, &ne);
            in = same(ns, ne, section);
        } else if (in) {
            char *eq = memchr(s, '=', t - s);
            char *ks = s, *ke = eq ? eq : t;
            trim(&ks, &ke);
            if (eq && same(ks, ke, key)) {
                *line = l; *end = nl ? nl + 1 : e; *vs = eq + 1; *ve = t;
                trim(vs, ve);
                return 1;
            }
        }
        if (in) *after = nl ? nl + 1 : e;
        l = nl ? nl + 1 : e;
    }
    return 0;
}

int GetPrivateProfileString(const char *section, const char *key, const char *def,
                            char *ret, int size, const char *path)
{
    char *text = load(path), *line, *end, *vs, *ve, *after;
    const char *v = def ? def : "";
    size_t n = strlen(v);
    if (text && find(text, section, key, &line, &end, &vs, &ve, &after)) {
        v = vs;
        n = ve - vs;
    }
    if (size <= 0) { free(text); return 0; }
    if (n > (size_t)size - 1) {
        n = size - 1;
        while (n > 0 && ((unsigned char)v[n] & 0xC0) == 0x80) n--; /* keep UTF-8 whole */
    }
    memcpy(ret, v, n);
    ret[n] = 0;
    free(text);
    return (int)n;
}

long WritePrivateProfileString(const char *section, const char *key, const char *val, const char *path)
{
    char *text = load(path), *line, *end, *vs, *ve, *after;
    if (!text) text = strdup("");
    char *p = unix_path(path);
    FILE *f = fopen(p, "wb");
    free(p);
    if (!f) { free(text); return 0; }
    int found = find(text, section, key, &line, &end, &vs, &ve, &after);
    if (found && !val) { /* a null value deletes the key */
        fwrite(text, 1, line - text, f);
        fputs(end, f);
    } else if (found) {
        fwrite(text, 1, vs - text, f);
        fputs(val, f);
        fputs(ve, f);
    } else if (!val) {
        fputs(text, f);
    } else if (after) {
        fwrite(text, 1, after - text, f);
        if (after > text && after[-1] != '\n') fputs("\r\n", f);
        fprintf(f, "%s=%s\r\n", key, val);
        fputs(after, f);
    } else {
        fputs(text, f);
        if (*text && text[strlen(text) - 1] != '\n') fputs("\r\n", f);
        fprintf(f, "[%s]\r\n%s=%s\r\n", section, key, val);
    }
    fclose(f);
    free(text);
    return 1;
}
