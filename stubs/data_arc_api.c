/*
 * Stand-in for data_arc_api.dll, the native library through which the program talks to the data
 * archive service, and for that service, neither of which can be had here. Built as
 * libdata_arc_api.so beside the program, where mono finds it for DllImport("data_arc_api.dll").
 *
 * The settings are kept for real: values by domain and name, in memory, loaded from and saved to
 * a plain text store, one "domain<TAB>name<TAB>value" line a value, whose path the environment
 * variable DATA_ARC_STORE gives (data_arc.store in the working folder when unset). The notes of
 * the "status" domain are not saved.
 *
 * The service is a plain stand-in living in this library: installed unless DATA_ARC_NO_SERVICE is
 * set, stopped until started, and it sends its notes through the callback while it starts and
 * stops.
 */
#define _GNU_SOURCE
#include <ftw.h>
#include <pwd.h>
#include <stdbool.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

typedef void (*status_cb)(const char *domain, const char *key, const char *text);

struct value
{
    char *domain, *name, *text;
    struct value *next;
};

static struct value *values;
static status_cb callback;
static bool running;
static unsigned long long counted;

static const char *store_path(void)
{
    const char *path = getenv("DATA_ARC_STORE");
    return path && *path ? path : "data_arc.store";
}

static struct value **find(const char *name, const char *domain)
{
    struct value **v = &values;
    while (*v && (strcmp((*v)->name, name) || strcmp((*v)->domain, domain)))
        v = &(*v)->next;
    return v;
}

static void set(const char *name, const char *text, const char *domain)
{
    struct value **v = find(name, domain);
    char *copy = strdup(text);

    if (!*v)
    {
        *v = calloc(1, sizeof **v);
        (*v)->domain = strdup(domain);
        (*v)->name = strdup(name);
    }
    free((*v)->text);
    (*v)->text = copy;
}

static const char *get(const char *name, const char *domain)
{
    struct value *v = *find(name, domain);
    return v ? v->text : "";
}

/* Drops the values whose names start with prefix: of one domain, or of all but "status" for NULL. */
static void drop(const char *domain, const char *prefix)
{
    struct value **p = &values;
    while (*p)
    {
        struct value *v = *p;
        bool match = domain ? !strcmp(v->domain, domain) : strcmp(v->domain, "status") != 0;
        if (match && !strncmp(v->name, prefix, strlen(prefix)))
        {
            *p = v->next;
            free(v->domain);
            free(v->name);
            free(v->text);
            free(v);
        }
        else
        {
            p = &v->next;
        }
    }
}

static const char *mx_value(const char *url, const char *name, char *buffer, size_t size)
{
    snprintf(buffer, size, "%s:%s", url, name);
    return get(buffer, "params");
}

/* The "mx_list" without url; tells whether url was in it. */
static bool list_without(const char *url, char *out)
{
    char *list = strdup(get("mx_list", "params")), *save, *item;
    bool found = false;

    *out = 0;
    for (item = strtok_r(list, ";", &save); item; item = strtok_r(NULL, ";", &save))
    {
        if (!strcmp(item, url))
        {
            found = true;
            continue;
        }
        if (*out)
            strcat(out, ";");
        strcat(out, item);
    }
    free(list);
    return found;
}

static void note(const char *key, const char *text)
{
    set(key, text, "status");
    if (callback)
        callback("status", key, text);
}

static int count_file(const char *path, const struct stat *st, int flag, struct FTW *ftw)
{
    if (flag == FTW_F)
        counted += st->st_size;
    return 0;
}

bool LoadParams(void)
{
    char line[8192];
    FILE *f;

    drop(NULL, "");
    f = fopen(store_path(), "r");
    if (!f)
        return true;

    while (fgets(line, sizeof line, f))
    {
        char *name = strchr(line, '\t'), *text = name ? strchr(name + 1, '\t') : NULL;
        if (!text)
            continue;
        *name++ = 0;
        *text++ = 0;
        text[strcspn(text, "\r\n")] = 0;
        set(name, text, line);
    }
    fclose(f);
    return true;
}

bool SaveParams(void)
{
    FILE *f = fopen(store_path(), "w");
    struct value *v;

    if (!f)
        return false;
    for (v = values; v; v = v->next)
        if (strcmp(v->domain, "status"))
            fprintf(f, "%s\t%s\t%s\n", v->domain, v->name, v->text);
    return fclose(f) == 0;
}

bool InitApi(status_cb cb)
{
    callback = cb;
    running = false;
    return LoadParams();
}

bool DoneApi(void)
{
    callback = NULL;
    return true;
}

const char *GetValue(const char *name, const char *domain)
{
    return get(name, domain);
}

bool SetValue(const char *name, const char *text, const char *domain)
{
    set(name, text, domain);
    return true;
}

bool AddArchive(const char *url)
{
    size_t size = strlen(get("mx_list", "params")) + strlen(url) + 2;
    char *list = malloc(size);

    if (!list_without(url, list))
    {
        strcpy(list, get("mx_list", "params"));
        if (*list)
            strcat(list, ";");
        strcat(list, url);
        set("mx_list", list, "params");
    }
    free(list);
    return true;
}

bool DelArchive(const char *url)
{
    char *list = malloc(strlen(get("mx_list", "params")) + 1), prefix[1024];

    list_without(url, list);
    set("mx_list", list, "params");
    free(list);
    snprintf(prefix, sizeof prefix, "%s:", url);
    drop("params", prefix);
    return true;
}

bool AddCdr(const char *url)
{
    return true;
}

bool DelCdr(const char *url)
{
    char prefix[1024];

    snprintf(prefix, sizeof prefix, "%s:mx_cdr_", url);
    drop("params", prefix);
    snprintf(prefix, sizeof prefix, "%s:extcdr_", url);
    drop("params", prefix);
    return true;
}

bool IsServiceInstalled(void)
{
    return getenv("DATA_ARC_NO_SERVICE") == NULL;
}

bool IsServiceStopped(void)
{
    return !running;
}

bool StartServiceAsync(void)
{
    char *list, *save, *url, key[1024], text[1024], path[4096];

    if (!IsServiceInstalled())
        return false;

    running = true;
    note("service", "Service started");

    list = strdup(get("mx_list", "params"));
    for (url = strtok_r(list, ";", &save); url; url = strtok_r(NULL, ";", &save))
    {
        snprintf(key, sizeof key, "%s:da", url);
        snprintf(text, sizeof text, "%s: archiving started", url);
        note(key, text);

        if (*mx_value(url, "mx_cdr_username", key, sizeof key))
        {
            snprintf(key, sizeof key, "%s:cdr", url);
            note(key, "replicating");
        }

        snprintf(path, sizeof path, "%s", mx_value(url, "storage_root", key, sizeof key));
        strncat(path, mx_value(url, "storage_path", key, sizeof key), sizeof path - strlen(path) - 1);
        counted = 0;
        nftw(path, count_file, 16, FTW_PHYS);
        snprintf(text, sizeof text, "%llu", counted);
        note("data_size_info", text);
    }
    free(list);

    if (!strcmp(get("db_rebuild_enabled", "params"), "true"))
    {
        set("db_rebuild_enabled", "false", "params");
        SaveParams();
        note("db", "Database maintenance done");
        note("rebuild_info", "false");
    }
    return true;
}

bool StopServiceAsync(void)
{
    running = false;
    note("service", "Service stopped");
    return true;
}

bool RestartServiceAsync(void)
{
    StopServiceAsync();
    return StartServiceAsync();
}

bool SetServiceLogOn(const char *login, const char *password)
{
    const char *user = strchr(login, '\\');

    if (*login && !getpwnam(user ? user + 1 : login))
        return false;

    set("account", login, "service");
    return true;
}

const char *GetServiceLogOn(void)
{
    return get("account", "service");
}
