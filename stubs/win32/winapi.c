/*
 * Stand-in for the few Windows API functions (kernel32, user32, shlwapi) that the program imports and Mono
 * lacks. Built by the build with gcc into libwinapi.so and mapped with <dllmap> in QuareTix.dll.config and
 * GeoTSol.exe.config. Strings arrive as UTF-8; Windows file names are read with '/' for '\'.
 */
#include <ctype.h>
#include <dlfcn.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>

#define MAX_LINE 4096

/* The Windows file name with '/' for '\', in a new buffer. */
static char *unix_path(const char *path)
{
    char *p = strdup(path ? path : "");
    for (char *c = p; *c; c++)
        if (*c == '\\')
            *c = '/';
    return p;
}

/* Trims blanks at both ends in place. */
static char *trim(char *s)
{
    while (isspace((unsigned char)*s))
        s++;
    char *end = s + strlen(s);
    while (end > s && isspace((unsigned char)end[-1]))
        *--end = '\0';
    return s;
}

/* If line is "[name]", writes name (trimmed) into section and returns 1. */
static int section_of(char *line, char **section)
{
    char *s = trim(line);
    if (*s != '[')
        return 0;
    char *close = strchr(s, ']');
    if (!close)
        return 0;
    *close = '\0';
    *section = trim(s + 1);
    return 1;
}

/* If line is "key=value", splits it (both trimmed) and returns 1. */
static int key_of(char *line, char **key, char **value)
{
    char *eq = strchr(line, '=');
    if (!eq)
        return 0;
    *eq = '\0';
    *key = trim(line);
    *value = trim(eq + 1);
    return 1;
}

static int copy_out(char *ret, int size, const char *value)
{
    if (!ret || size <= 0)
        return 0;
    int n = (int)strlen(value);
    if (n > size - 1)
        n = size - 1;
    memcpy(ret, value, n);
    ret[n] = '\0';
    return n;
}

/* Value of key in section (both case-insensitive), trimmed, at most size-1 characters; def when missing. */
int GetPrivateProfileString(const char *section, const char *key, const char *def, char *ret, int size,
                            const char *file)
{
    char *name = unix_path(file);
    FILE *f = fopen(name, "r");
    free(name);
    const char *fallback = def ? def : "";
    if (!f || !section || !key)
    {
        if (f)
            fclose(f);
        return copy_out(ret, size, fallback);
    }

    char line[MAX_LINE];
    int in_section = 0;
    int n = -1;
    while (n < 0 && fgets(line, sizeof line, f))
    {
        char *s, *k, *v;
        if (section_of(line, &s))
            in_section = strcasecmp(s, section) == 0;
        else if (in_section && key_of(line, &k, &v) && strcasecmp(k, key) == 0)
            n = copy_out(ret, size, v);
    }
    fclose(f);
    return n >= 0 ? n : copy_out(ret, size, fallback);
}

/*
 * Sets key in section to val: replaces the key's line or adds it at the end of the section, creating section
 * and file as needed. val NULL deletes the key, key NULL the whole section. Returns 1, or 0 on a write error.
 */
long WritePrivateProfileString(const char *section, const char *key, const char *val, const char *file)
{
    if (!section)
        return 0;
    char *name = unix_path(file);
    char **lines = NULL;
    size_t count = 0, cap = 0;
    char line[MAX_LINE];
    FILE *f = fopen(name, "r");
    while (f && fgets(line, sizeof line, f))
    {
        if (count == cap)
            lines = realloc(lines, (cap = cap ? cap * 2 : 64) * sizeof *lines);
        line[strcspn(line, "\r\n")] = '\0';
        lines[count++] = strdup(line);
    }
    if (f)
        fclose(f);

    f = fopen(name, "w");
    free(name);
    if (!f)
    {
        for (size_t i = 0; i < count; i++)
            free(lines[i]);
        free(lines);
        return 0;
    }

    int in_section = 0, found_section = 0, done = 0;
    for (size_t i = 0; i < count; i++)
    {
        char buf[MAX_LINE];
        char *s, *k, *v;
        strcpy(buf, lines[i]);
        if (section_of(buf, &s))
        {
            if (in_section && !done && key && val)
            {
                fprintf(f, "%s=%s\n", key, val);
                done = 1;
            }
            in_section = strcasecmp(s, section) == 0;
            found_section |= in_section;
            if (in_section && !key)
                continue;
        }
        else if (in_section)
        {
            if (!key)
                continue;
            if (key_of(buf, &k, &v) && strcasecmp(k, key) == 0)
            {
                if (val && !done)
                    fprintf(f, "%s=%s\n", key, val);
                done = 1;
                continue;
            }
        }
        fprintf(f, "%s\n", lines[i]);
    }
    if (key && val && !done)
    {
        if (!found_section)
            fprintf(f, "[%s]\n", section);
        fprintf(f, "%s=%s\n", key, val);
    }
    for (size_t i = 0; i < count; i++)
        free(lines[i]);
    free(lines);
    return fclose(f) == 0;
}

/* There is no console to attach to. */
int AttachConsole(int process_id)
{
    return 0;
}

/* The caret of a Mono text box cannot be hidden from here; reports success. */
long HideCaret(void *hwnd)
{
    return 1;
}

/*
 * Shortens path to at most cch_max-1 characters: the head, "...", then the file name with its separator;
 * a file name too long for that is cut and ends in "...". Returns 1.
 */
int PathCompactPathEx(char *out, const char *path, int cch_max, int flags)
{
    if (!out || cch_max <= 0)
        return 0;
    if (!path)
        path = "";
    int max = cch_max - 1;
    int len = (int)strlen(path);
    if (len <= max)
    {
        strcpy(out, path);
        return 1;
    }
    const char *sep = strrchr(path, '\\');
    const char *slash = strrchr(path, '/');
    if (!sep || (slash && slash > sep))
        sep = slash;
    const char *file = sep ? sep : path;
    int file_len = (int)strlen(file);
    if (file_len + 3 > max)
    {
        if (sep)
            file++;
        int keep = max > 3 ? max - 3 : 0;
        if (keep > (int)strlen(file))
            keep = (int)strlen(file);
        memcpy(out, file, keep);
        strcpy(out + keep, max >= 3 ? "..." : "");
        return 1;
    }
    int head = max - 3 - file_len;
    memcpy(out, path, head);
    strcpy(out + head, "...");
    strcpy(out + head + 3, file);
    return 1;
}

/* kernel32 LoadLibrary / FreeLibrary over dlopen / dlclose; NULL when the library cannot be loaded. */
void *LoadLibrary(const char *file)
{
    char *name = unix_path(file);
    void *handle = dlopen(name, RTLD_NOW | RTLD_GLOBAL);
    free(name);
    return handle;
}

int FreeLibrary(void *handle)
{
    return handle && dlclose(handle) == 0;
}
