/*
 * Stand-in for the SpeedFan program: while it runs (its process name is "speedfan") it publishes
 * the shared memory SFSharedMemory_ALM with the readings given on its command line, laid out as
 * the 32-bit SpeedFan writes it, and registers its folder under
 * HKLM\SOFTWARE\Wow6432Node\SpeedFan in Mono's registry ($MONO_REGISTRY_PATH, else
 * /etc/mono/registry), where SpeedfanHandler.SpeedfanPath looks for speedfan.exe.
 *
 *   speedfan.exe [--temps 45.5,38] [--fans 1200,0] [--volts 12.1,5.02]
 *
 * Temperatures and volts are given in units and stored in hundredths; fans in rpm. It removes
 * the shared memory when it gets SIGTERM or SIGINT.
 */
#define _GNU_SOURCE
#include <errno.h>
#include <fcntl.h>
#include <limits.h>
#include <signal.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/mman.h>
#include <sys/stat.h>
#include <unistd.h>

#define SHM_NAME "/SFSharedMemory_ALM"

#pragma pack(push, 1)
typedef struct {
    uint16_t version, flags;
    int32_t memSize;
    int32_t handle; /* a 32-bit HANDLE */
    uint16_t numTemps, numFans, numVolts;
    int32_t temps[32], fans[32], volts[32];
} speedfan_data_t;
#pragma pack(pop)

static volatile sig_atomic_t stop;

static void on_signal(int sig) { (void)sig; stop = 1; }

/* Parses "a,b,c" into values times scale; returns the count (at most 32). */
static uint16_t parse_list(const char *text, int32_t *values, double scale)
{
    char *copy = strdup(text), *item, *save = NULL;
    uint16_t count = 0;

    for (item = strtok_r(copy, ",", &save); item && count < 32; item = strtok_r(NULL, ",", &save))
        values[count++] = (int32_t)(atof(item) * scale + (atof(item) < 0 ? -0.5 : 0.5));
    free(copy);
    return count;
}

static void mkdirs(char *path)
{
    char *p;

    for (p = path + 1; *p; p++)
        if (*p == '/') {
            *p = 0;
            mkdir(path, 0755);
            *p = '/';
        }
    mkdir(path, 0755);
}

static int register_folder(void)
{
    const char *root = getenv("MONO_REGISTRY_PATH");
    char exe[PATH_MAX], key[PATH_MAX], file[PATH_MAX + 16];
    ssize_t n = readlink("/proc/self/exe", exe, sizeof(exe) - 1);
    FILE *f;

    if (n <= 0)
        return -1;
    exe[n] = 0;
    *strrchr(exe, '/') = 0;
    snprintf(key, sizeof(key), "%s/LocalMachine/software/wow6432node/speedfan", root ? root : "/etc/mono/registry");
    mkdirs(key);
    snprintf(file, sizeof(file), "%s/values.xml", key);
    f = fopen(file, "w");
    if (f == NULL)
        return -1;
    fprintf(f, "<values>\n<value name=\"\"\ntype=\"string\">%s</value>\n</values>\n", exe);
    fclose(f);
    return 0;
}

int main(int argc, char **argv)
{
    speedfan_data_t *data;
    int fd, i;

    fd = shm_open(SHM_NAME, O_CREAT | O_RDWR, 0644);
    if (fd < 0 || ftruncate(fd, sizeof(speedfan_data_t)) != 0) {
        perror("speedfan: shared memory");
        return 1;
    }
    data = mmap(NULL, sizeof(*data), PROT_READ | PROT_WRITE, MAP_SHARED, fd, 0);
    if (data == MAP_FAILED) {
        perror("speedfan: mmap");
        return 1;
    }
    memset(data, 0, sizeof(*data));
    data->version = 1;
    data->memSize = sizeof(*data);
    data->handle = getpid();
    for (i = 1; i + 1 < argc; i += 2) {
        if (strcmp(argv[i], "--temps") == 0)
            data->numTemps = parse_list(argv[i + 1], data->temps, 100);
        else if (strcmp(argv[i], "--fans") == 0)
            data->numFans = parse_list(argv[i + 1], data->fans, 1);
        else if (strcmp(argv[i], "--volts") == 0)
            data->numVolts = parse_list(argv[i + 1], data->volts, 100);
    }
    if (register_folder() != 0)
        perror("speedfan: registry");

    signal(SIGTERM, on_signal);
    signal(SIGINT, on_signal);
    printf("speedfan: publishing %u temperatures, %u fans, %u volts\n", data->numTemps, data->numFans, data->numVolts);
    fflush(stdout);
    while (!stop)
        pause();
    munmap(data, sizeof(*data));
    shm_unlink(SHM_NAME);
    return 0;
}
