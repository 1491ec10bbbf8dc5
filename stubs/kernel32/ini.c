/*
 * Stand-in for the three kernel32 private-profile calls that IniHelper imports
 * (GetPrivateProfileString, GetPrivateProfileInt, WritePrivateProfileString),
 * for Mono on Linux, where kernel32 does not exist. Mapped with <dllmap> in each
 * program's .config. Win32 semantics the callers rely on: section and key names
 * match without regard to case, values are trimmed, a missing file, section or
 * key gives the default, and a write creates the file, section and key; a file
 * name may use \ as its separator, as Windows paths do.
 */
#include <ctype.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>

static char *trim(char *s)
{
    char *e;
    while (*s && isspace((unsigned char)*s)) s++;
    e = s + strlen(s);
    while (e > s && isspace((unsigned char)e[-1])) *--e = '\0';
    return s;
}

/* Opens the file with \ in its name read as /. */
static FILE *open_ini(const char *path, const char *mode)
{
    char name[4096], *c;
    snprintf(name, sizeof name, "%s", path);
    for (c = name; *c; c++)
        if (*c == '\\') *c = '/';
    return fopen(name, mode);
}

/* Reads the whole file; NULL when it does not exist. */
static char *slurp(const char *path)
{
    FILE *f = open_ini(path, "rb");
    long n;
    char *buf;
    if (!f) return NULL;
    fseek(f, 0, SEEK_END);
    n = ftell(f);
    fseek(f, 0, SEEK_SET);
    buf = malloc(n + 1);
    n = (long)fread(buf, 1, n, f);
    buf[n] = '\0';
    fclose(f);
    return buf;
}

/* Looks up [section] key; copies the trimmed value into out. Returns 1 when found. */
static int lookup(const char *file, const char *section, const char *key, char *out, size_t size)
{
    char *text = slurp(file), *line, *save = NULL;
    int in_section = 0, found = 0;
    if (!text) return 0;
    for (line = strtok_r(text, "\r\n", &save); line && !found; line = strtok_r(NULL, "\r\n", &save)) {
        char *l = trim(line), *eq;
        if (*l == '[') {
            char *end = strchr(l, ']');
            if (end) *end = '\0';
            in_section = strcasecmp(trim(l + 1), section) == 0;
        } else if (in_section && (eq = strchr(l, '=')) != NULL) {
            char *v;
            size_t len;
            *eq = '\0';
            if (strcasecmp(trim(l), key) != 0) continue;
            v = trim(eq + 1);
            len = strlen(v);
            if (len >= 2 && (v[0] == '"' || v[0] == '\'') && v[len - 1] == v[0]) {
                v[len - 1] = '\0';
                v++;
            }
            snprintf(out, size, "%s", v);
            found = 1;
        }
    }
    free(text);
    return found;
}

unsigned int GetPrivateProfileString(const char *section, const char *key, const char *def,
                                     char *out, unsigned int size, const char *file)
{
    if (size == 0) return 0;
    if (!section || !key || !lookup(file, section, key, out, size))
        snprintf(out, size, "%s", def ? def : "");
    return (unsigned int)strlen(out);
}

unsigned int GetPrivateProfileInt(const char *section, const char *key, int def, const char *file)
{
    char buf[64];
    if (!section || !key || !lookup(file, section, key, buf, sizeof buf)) return (unsigned int)def;
    return (unsigned int)strtol(buf, NULL, 10);
}

int WritePrivateProfileString(const char *section, const char *key, const char *value, const char *file)
{
    char *text = slurp(file), *p, *next;
    FILE *f;
    int in_section = 0, section_seen = 0, written = 0;
    if (!section) return 0;
    f = open_ini(file, "wb");
    if (!f) {
        free(text);
        return 0;
    }
    for (p = text; p && *p; p = next) {
        size_t len = strcspn(p, "\r\n");
        char line[4096], *l, *eq;
        next = p + len;
        if (*next == '\r') next++;
        if (*next == '\n') next++;
        snprintf(line, sizeof line, "%.*s", (int)len, p);
        l = trim(line);
        if (*l == '[') {
            char name[4096], *end;
            if (in_section && !written && key && value) {
                fprintf(f, "%s=%s\r\n", key, value);
                written = 1;
            }
            snprintf(name, sizeof name, "%s", l + 1);
            if ((end = strchr(name, ']')) != NULL) *end = '\0';
            in_section = strcasecmp(trim(name), section) == 0;
            if (in_section) section_seen = 1;
            if (in_section && !key) continue; /* a NULL key deletes the section */
        } else if (in_section) {
            if (!key) continue;
            if ((eq = strchr(l, '=')) != NULL) {
                *eq = '\0';
                if (strcasecmp(trim(l), key) == 0) {
                    if (value && !written) fprintf(f, "%s=%s\r\n", key, value);
                    written = 1;
                    continue;
                }
            }
        }
        fprintf(f, "%.*s\r\n", (int)len, p);
    }
    if (!written && key && value) {
        if (!section_seen) fprintf(f, "[%s]\r\n", section);
        fprintf(f, "%s=%s\r\n", key, value);
    }
    fclose(f);
    free(text);
    return 1;
}
