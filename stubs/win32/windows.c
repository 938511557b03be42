/*
 * Stand-in for the Windows DLLs whose system actions Micropolis.MPCore calls (shell32, srclient,
 * advapi32, user32, powrprof, dnsapi, wininet): each function records the call on standard error
 * and reports success. None of them acts on this machine: nothing is shut down, suspended,
 * emptied or deleted.
 */
#include <errno.h>
#include <stdint.h>
#include <stdio.h>
#include <string.h>

#define ERROR_NO_MORE_ITEMS 259

static void record(const char *call)
{
    fprintf(stderr, "windows stand-in: %s\n", call);
    fflush(stderr);
}

/* UTF-16 text as ASCII, for the record. */
static void narrow(const uint16_t *wide, char *text, size_t size)
{
    size_t i;

    for (i = 0; wide && wide[i] && i < size - 1; i++)
        text[i] = wide[i] < 128 ? (char)wide[i] : '?';
    text[i] = 0;
}

int SHEmptyRecycleBin(void *owner, const uint16_t *rootPath, unsigned int flags)
{
    char path[260], line[400];

    (void)owner;
    narrow(rootPath, path, sizeof(path));
    snprintf(line, sizeof(line), "shell32 SHEmptyRecycleBin(\"%s\", flags %u)", rootPath ? path : "all drives", flags);
    record(line);
    return 0; /* S_OK */
}

typedef struct { int32_t eventType, restorePointType; int64_t sequenceNumber; uint16_t description[256]; } restore_point_t;
typedef struct { int32_t status; int64_t sequenceNumber; } state_manager_status_t;

int SRSetRestorePointW(const restore_point_t *restorePoint, state_manager_status_t *status)
{
    static int64_t sequence = 100;
    char description[257], line[400];

    narrow(restorePoint->description, description, sizeof(description));
    snprintf(line, sizeof(line), "srclient SRSetRestorePointW(type %d, \"%s\")", restorePoint->restorePointType, description);
    record(line);
    status->status = 0;
    status->sequenceNumber = ++sequence;
    return 1;
}

int OpenProcessToken(void *process, int access, void **token)
{
    (void)process; (void)access;
    record("advapi32 OpenProcessToken");
    *token = (void *)1;
    return 1;
}

int LookupPrivilegeValue(const char *system, const char *name, int64_t *luid)
{
    char line[200];

    (void)system;
    snprintf(line, sizeof(line), "advapi32 LookupPrivilegeValue(\"%s\")", name ? name : "");
    record(line);
    *luid = 19; /* SE_SHUTDOWN_PRIVILEGE */
    return 1;
}

int AdjustTokenPrivileges(void *token, int disableAll, void *newState, int length, void *previous, void *returnLength)
{
    (void)token; (void)disableAll; (void)newState; (void)length; (void)previous; (void)returnLength;
    record("advapi32 AdjustTokenPrivileges");
    return 1;
}

int ExitWindowsEx(unsigned int flags, unsigned int reason)
{
    char line[100];

    (void)reason;
    snprintf(line, sizeof(line), "user32 ExitWindowsEx(flags 0x%x)", flags);
    record(line);
    return 1;
}

int SetSuspendState(int hibernate, int forceCritical, int disableWakeEvent)
{
    char line[100];

    snprintf(line, sizeof(line), "powrprof SetSuspendState(hibernate %d, force %d, no wake %d)", hibernate, forceCritical, disableWakeEvent);
    record(line);
    return 1;
}

int DnsFlushResolverCache(void)
{
    record("dnsapi DnsFlushResolverCache");
    return 1;
}

/* The cache is empty: enumeration ends at once. */
void *FindFirstUrlCacheEntry(const char *pattern, void *entry, int *size)
{
    (void)pattern; (void)entry; (void)size;
    record("wininet FindFirstUrlCacheEntry");
    errno = ERROR_NO_MORE_ITEMS;
    return NULL;
}

int FindNextUrlCacheEntry(void *handle, void *entry, int *size)
{
    (void)handle; (void)entry; (void)size;
    errno = ERROR_NO_MORE_ITEMS;
    return 0;
}

int FindCloseUrlCache(void *handle)
{
    (void)handle;
    return 1;
}

int DeleteUrlCacheEntry(const char *url)
{
    (void)url;
    return 1;
}
