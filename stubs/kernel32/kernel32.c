/* Replacement for the two Win32 INI calls of kernel32 that MelmeLix declares,
 * GetPrivateProfileString and WritePrivateProfileString, for Mono on Linux: the build compiles it
 * into libkernel32.so beside MelmeLix.exe, where Mono finds DllImport("kernel32").
 * Mono passes the strings as UTF-8, so Chinese section and key names compare as bytes. */
#define _GNU_SOURCE
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

/* Cuts blanks and line ends from both ends of s, in place. */
static char *trim(char *s)
{
    char *end;
    while (*s == ' ' || *s == '\t')
        s++;
    end = s + strlen(s);
    while (end > s && (end[-1] == ' ' || end[-1] == '\t' || end[-1] == '\r' || end[-1] == '\n'))
        *--end = '\0';
    return s;
}

/* 1 when line is the header [section], 0 when it is another header, -1 when it is no header. */
static int is_section(const char *line, const char *section)
{
    char *copy = strdup(line), *name = trim(copy), *close;
    int result = -1;
    if (*name == '[' && (close = strchr(name, ']')) != NULL) {
        *close = '\0';
        result = strcmp(trim(name + 1), section) == 0;
    }
    free(copy);
    return result;
}

/* When line is "key=value" for this key, copies the trimmed value into value and returns 1. */
static int is_key(const char *line, const char *key, char **value)
{
    char *copy = strdup(line), *eq = strchr(copy, '=');
    int result = 0;
    if (eq != NULL) {
        *eq = '\0';
        if (strcmp(trim(copy), key) == 0) {
            result = 1;
            if (value != NULL)
                *value = strdup(trim(eq + 1));
        }
    }
    free(copy);
    return result;
}

int GetPrivateProfileString(const char *section, const char *key, const char *def,
                            char *ret, int size, const char *path)
{
    FILE *file = fopen(path, "r");
    char *line = NULL, *found = NULL;
    size_t capacity = 0;
    int inside = 0, header, length;
    const char *value = def != NULL ? def : "";

    if (file != NULL) {
        while (found == NULL && getline(&line, &capacity, file) != -1) {
            if ((header = is_section(line, section)) >= 0)
                inside = header;
            else if (inside)
                is_key(line, key, &found);
        }
        free(line);
        fclose(file);
    }
    if (found != NULL)
        value = found;
    length = 0;
    if (size > 0) {
        length = (int)strlen(value);
        if (length > size - 1)
            length = size - 1;
        memcpy(ret, value, length);
        ret[length] = '\0';
    }
    free(found);
    return length;
}

long WritePrivateProfileString(const char *section, const char *key, const char *val,
                               const char *path)
{
    FILE *file = fopen(path, "r"), *out;
    char *text = NULL, *line = NULL;
    size_t text_size = 0, capacity = 0;
    FILE *memory = open_memstream(&text, &text_size);
    int inside = 0, seen = 0, written = 0, header, last = '\n';

    if (file != NULL) {
        while (getline(&line, &capacity, file) != -1) {
            header = is_section(line, section);
            if (header >= 0) {
                /* Leaving the section without the key: add it at the section's end. */
                if (inside && !written) {
                    fprintf(memory, "%s=%s\n", key, val);
                    written = 1;
                }
                inside = header;
                seen |= header;
            } else if (inside && !written && is_key(line, key, NULL)) {
                fprintf(memory, "%s=%s\n", key, val);
                written = 1;
                continue;
            }
            fputs(line, memory);
            last = line[strlen(line) - 1];
        }
        free(line);
        fclose(file);
    }
    if (!written) {
        if (last != '\n')
            fputc('\n', memory);
        if (!seen)
            fprintf(memory, "[%s]\n", section);
        fprintf(memory, "%s=%s\n", key, val);
    }
    fclose(memory);

    out = fopen(path, "w");
    if (out != NULL) {
        fwrite(text, 1, text_size, out);
        written = fclose(out) == 0;
    } else
        written = 0;
    free(text);
    return written;
}
