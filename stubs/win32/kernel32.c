/*
 * Stand-in for the Windows kernel32.dll, for running the project's code under Mono on Linux.
 * Only the functions the project calls: LoadLibrary, GetProcAddress, FreeLibrary and
 * GetModuleHandle over dlopen/dlsym (a DLL name "x.dll" loads "libx.so" from this library's
 * folder), named shared memory (OpenFileMapping, MapViewOfFile, UnmapViewOfFile, CloseHandle)
 * over POSIX shared memory ("Name" is the POSIX object "/Name"), disk space over statvfs, the
 * processor features from /proc/cpuinfo and the time since start-up from the boot clock. The power
 * status is a device stand-in: it comes from the environment variable POWER_STATUS,
 * "ac|percent|seconds" (ac 1 on mains, 0 on battery; e.g. "0|57|5400"); unset, the computer runs on
 * mains without a battery. The calls that would act on
 * this machine (SetSystemTime, SetProcessWorkingSetSize, opening and ejecting a volume) only
 * record the call on standard error and report success.
 */
#define _GNU_SOURCE
#include <ctype.h>
#include <dlfcn.h>
#include <errno.h>
#include <fcntl.h>
#include <limits.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/mman.h>
#include <sys/stat.h>
#include <sys/statvfs.h>
#include <time.h>
#include <unistd.h>

#define FILE_MAP_WRITE 2
#define ERROR_MOD_NOT_FOUND 126
#define MAX_VIEWS 64

typedef struct { int fd; } mapping_t; /* fd -1: a volume opened by CreateFile */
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
    if (mapping->fd >= 0)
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

/* Milliseconds since this machine started, suspended time included. */
uint64_t GetTickCount64(void)
{
    struct timespec now;

    clock_gettime(CLOCK_BOOTTIME, &now);
    return (uint64_t)now.tv_sec * 1000 + now.tv_nsec / 1000000;
}

/* Never sets this machine's clock: records the call on standard error and reports success. */
typedef struct { unsigned short year, month, dayOfWeek, day, hour, minute, second, milliseconds; } SYSTEMTIME;

int SetSystemTime(const SYSTEMTIME *time)
{
    fprintf(stderr, "kernel32 stand-in: SetSystemTime(%04u-%02u-%02u %02u:%02u:%02u.%03u UTC)\n",
            time->year, time->month, time->day, time->hour, time->minute, time->second, time->milliseconds);
    return 1;
}

/* Space of the file system that holds path ("C:\x" style paths are taken as they are). */
int GetDiskFreeSpaceEx(const char *path, uint64_t *available, uint64_t *total, uint64_t *free)
{
    char local[PATH_MAX];
    struct statvfs st;
    size_t i;

    if (path == NULL) {
        errno = EINVAL;
        return 0;
    }
    for (i = 0; path[i] && i < sizeof(local) - 1; i++)
        local[i] = path[i] == '\\' ? '/' : path[i];
    local[i] = 0;
    if (statvfs(local, &st) != 0) {
        errno = 3; /* ERROR_PATH_NOT_FOUND */
        return 0;
    }
    if (available) *available = (uint64_t)st.f_bavail * st.f_frsize;
    if (total) *total = (uint64_t)st.f_blocks * st.f_frsize;
    if (free) *free = (uint64_t)st.f_bfree * st.f_frsize;
    return 1;
}

typedef struct {
    unsigned char ACLineStatus, BatteryFlag, BatteryLifePercent, SystemStatusFlag;
    int BatteryLifeTime, BatteryFullLifeTime;
} SYSTEM_POWER_STATUS;

int GetSystemPowerStatus(SYSTEM_POWER_STATUS *status)
{
    const char *env = getenv("POWER_STATUS");
    int ac = 1, percent = 255, seconds = -1;

    if (env && *env)
        sscanf(env, "%d|%d|%d", &ac, &percent, &seconds);
    status->ACLineStatus = (unsigned char)ac;
    status->BatteryFlag = percent == 255 ? 128 : (percent < 5 ? 4 : percent < 33 ? 2 : 1); /* 128: no battery */
    status->BatteryLifePercent = (unsigned char)percent;
    status->SystemStatusFlag = 0;
    status->BatteryLifeTime = seconds;
    status->BatteryFullLifeTime = -1;
    return 1;
}

void *GetCurrentProcess(void)
{
    return (void *)(intptr_t)-1; /* the pseudo handle */
}

int SetProcessWorkingSetSize(void *process, intptr_t minimum, intptr_t maximum)
{
    (void)minimum; (void)maximum;
    fprintf(stderr, "kernel32 stand-in: SetProcessWorkingSetSize(%p, -1, -1)\n", process);
    return 1;
}

/* Opens only volumes, "\\.\E:", and only as a record: no device of this machine is touched. */
void *CreateFile(const char *name, unsigned int access, unsigned int share, void *security, unsigned int disposition, unsigned int flags, void *templateFile)
{
    mapping_t *volume;

    (void)access; (void)share; (void)security; (void)disposition; (void)flags; (void)templateFile;
    if (name == NULL || strncmp(name, "\\\\.\\", 4) != 0) {
        errno = 2; /* ERROR_FILE_NOT_FOUND */
        return (void *)(intptr_t)-1;
    }
    fprintf(stderr, "kernel32 stand-in: CreateFile(\"%s\")\n", name);
    volume = malloc(sizeof(*volume));
    volume->fd = -1;
    return volume;
}

int DeviceIoControl(void *device, unsigned int code, void *in, int inSize, void *out, int outSize, int *returned, void *overlapped)
{
    (void)in; (void)inSize; (void)out; (void)outSize; (void)overlapped;
    if (device == NULL) {
        errno = 6; /* ERROR_INVALID_HANDLE */
        return 0;
    }
    fprintf(stderr, "kernel32 stand-in: DeviceIoControl(0x%08x)\n", code);
    if (returned) *returned = 0;
    return 1;
}
