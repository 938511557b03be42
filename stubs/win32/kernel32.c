/*
 * Stand-in for the Windows kernel32.dll, for running the project's code under Mono on Linux.
 * Only the functions the project calls: LoadLibrary, GetProcAddress, FreeLibrary and
 * GetModuleHandle over dlopen/dlsym (a DLL name "x.dll" loads "libx.so" from this library's
 * folder), and named shared memory (OpenFileMapping, MapViewOfFile, UnmapViewOfFile,
 * CloseHandle) over POSIX shared memory ("Name" is the POSIX object "/Name").
 */
#define _GNU_SOURCE
#include <ctype.h>
#include <dlfcn.h>
#include <errno.h>
#include <fcntl.h>
#include <limits.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/mman.h>
#include <sys/stat.h>
#include <unistd.h>

#define FILE_MAP_WRITE 2
#define ERROR_MOD_NOT_FOUND 126
#define MAX_VIEWS 64

typedef struct { int fd; } mapping_t;
static struct { void *addr; size_t size; } views[MAX_VIEWS];

/* Maps "C:\\path\\atiadlxx.dll" to "<folder of this library>/libatiadlxx.so". */
static void module_path(const char *name, char *path, size_t size)
{
    Dl_info info;
    const char *base = name, *p;
    char dir[PATH_MAX] = ".", stem[256];
    size_t n = 0;

    for (p = name; *p; p++)
        if (*p == '\\' || *p == '/')
            base = p + 1;
    while (base[n] && n < sizeof(stem) - 1) {
        stem[n] = (char)tolower((unsigned char)base[n]);
        n++;
    }
    stem[n] = 0;
    if (n > 4 && strcmp(stem + n - 4, ".dll") == 0)
        stem[n - 4] = 0;
    if (dladdr((void *)module_path, &info) && info.dli_fname) {
        strncpy(dir, info.dli_fname, sizeof(dir) - 1);
        char *slash = strrchr(dir, '/');
        if (slash) *slash = 0; else strcpy(dir, ".");
    }
    snprintf(path, size, "%s/lib%s.so", dir, stem);
}

static void *open_module(const char *name, int flags)
{
    char path[PATH_MAX];
    void *handle;

    if (name == NULL)
        return NULL;
    module_path(name, path, sizeof(path));
    handle = dlopen(path, flags);
    if (handle == NULL)
        errno = ERROR_MOD_NOT_FOUND;
    return handle;
}

/* Loaded modules stay in memory: a caller may keep delegates into a module it has freed. */
void *LoadLibrary(const char *name) { return open_module(name, RTLD_NOW | RTLD_NODELETE); }
void *LoadLibraryA(const char *name) { return open_module(name, RTLD_NOW | RTLD_NODELETE); }
void *GetModuleHandle(const char *name) { return open_module(name, RTLD_NOW | RTLD_NOLOAD); }

void *GetProcAddress(void *module, const char *name)
{
    return module ? dlsym(module, name) : NULL;
}

int FreeLibrary(void *module)
{
    return module != NULL && dlclose(module) == 0;
}

void *OpenFileMapping(unsigned int access, int inherit, const char *name)
{
    char object[NAME_MAX];
    const char *slash = name ? strrchr(name, '\\') : NULL;
    mapping_t *mapping;
    int fd;

    (void)inherit;
    if (name == NULL) {
        errno = EINVAL;
        return NULL;
    }
    snprintf(object, sizeof(object), "/%s", slash ? slash + 1 : name);
    fd = shm_open(object, (access & FILE_MAP_WRITE) ? O_RDWR : O_RDONLY, 0);
    if (fd < 0)
        return NULL; /* errno ENOENT is ERROR_FILE_NOT_FOUND (2) */
    mapping = malloc(sizeof(*mapping));
    mapping->fd = fd;
    return mapping;
}

void *MapViewOfFile(void *handle, unsigned int access, unsigned int offsetHigh, unsigned int offsetLow, size_t bytes)
{
    mapping_t *mapping = handle;
    struct stat st;
    off_t offset = ((off_t)offsetHigh << 32) | offsetLow;
    void *addr;
    int i;

    if (mapping == NULL || fstat(mapping->fd, &st) != 0) {
        errno = EINVAL;
        return NULL;
    }
    if (bytes == 0)
        bytes = (size_t)(st.st_size - offset);
    addr = mmap(NULL, bytes, (access & FILE_MAP_WRITE) ? PROT_READ | PROT_WRITE : PROT_READ, MAP_SHARED, mapping->fd, offset);
    if (addr == MAP_FAILED)
        return NULL;
    for (i = 0; i < MAX_VIEWS; i++)
        if (views[i].addr == NULL) {
            views[i].addr = addr;
            views[i].size = bytes;
            break;
        }
    return addr;
}

int UnmapViewOfFile(void *addr)
{
    int i;

    for (i = 0; i < MAX_VIEWS; i++)
        if (views[i].addr == addr && addr != NULL) {
            views[i].addr = NULL;
            return munmap(addr, views[i].size) == 0;
        }
    errno = EINVAL;
    return 0;
}

int CloseHandle(void *handle)
{
    mapping_t *mapping = handle;

    if (mapping == NULL) {
        errno = EINVAL;
        return 0;
    }
    close(mapping->fd);
    free(mapping);
    return 1;
}

/* Windows processor feature ids answered from the flags in /proc/cpuinfo. */
int IsProcessorFeaturePresent(unsigned int feature)
{
    static const struct { unsigned int id; const char *flag; } features[] = {
        { 3, "mmx" }, { 6, "sse" }, { 7, "3dnow" }, { 8, "tsc" }, { 9, "pae" },
        { 10, "sse2" }, { 12, "nx" }, { 13, "pni" },
    };
    char line[8192], token[34];
    FILE *f = fopen("/proc/cpuinfo", "r");
    size_t i;
    int found = 0;

    for (i = 0; i < sizeof(features) / sizeof(features[0]) && features[i].id != feature; i++)
        ;
    if (f == NULL || i == sizeof(features) / sizeof(features[0])) {
        if (f) fclose(f);
        return 0;
    }
    snprintf(token, sizeof(token), " %s", features[i].flag);
    while (!found && fgets(line, sizeof(line), f))
        if (strncmp(line, "flags", 5) == 0) {
            char *p = strstr(line, token);
            found = p != NULL && (p[strlen(token)] == ' ' || p[strlen(token)] == '\n');
        }
    fclose(f);
    return found;
}

/* Never sets this machine's clock: records the call on standard error and reports success. */
typedef struct { unsigned short year, month, dayOfWeek, day, hour, minute, second, milliseconds; } SYSTEMTIME;

int SetSystemTime(const SYSTEMTIME *time)
{
    fprintf(stderr, "kernel32 stand-in: SetSystemTime(%04u-%02u-%02u %02u:%02u:%02u.%03u UTC)\n",
            time->year, time->month, time->day, time->hour, time->minute, time->second, time->milliseconds);
    return 1;
}
