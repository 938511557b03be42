/*
 * Stand-in for the NVIDIA driver library nvapi64.dll / nvapi.dll (NVAPI): a device stand-in, only
 * nvapi_QueryInterface and the interfaces the project asks for by id. Its cards come from the
 * environment variable NVAPI_GPUS, one GPU per ';'-separated entry with '|'-separated fields:
 *   name|GPU temperature C|board temperature C|bus lanes
 * e.g. "GeForce GTX 460|52|38|16"; an empty or missing board field gives one sensor only.
 * Unset or empty: no GPU, and NvAPI_Initialize fails as it does without an NVIDIA driver.
 */
#include <stdint.h>
#include <stdlib.h>
#include <string.h>

#define NVAPI_OK 0
#define NVAPI_ERROR -1
#define NVAPI_NVIDIA_DEVICE_NOT_FOUND -6
#define NVAPI_INVALID_HANDLE -8
#define MAX_GPUS 64

typedef struct { int controller; unsigned defaultMinTemp, defaultMaxTemp, currentTemp; int target; } sensor_t;
typedef struct { unsigned version, count; sensor_t sensor[3]; } thermal_t;
typedef struct { char name[64]; int gpu, board, hasBoard, lanes; } gpu_t;

static int read_gpus(gpu_t *gpus)
{
    const char *env = getenv("NVAPI_GPUS");
    char *copy, *entry, *save = NULL;
    int count = 0;

    if (env == NULL || *env == 0)
        return 0;
    copy = strdup(env);
    for (entry = strtok_r(copy, ";", &save); entry && count < MAX_GPUS; entry = strtok_r(NULL, ";", &save)) {
        char *field[4] = { 0 }, *p = entry;
        int i;

        for (i = 0; i < 4 && p; i++) {
            field[i] = p;
            p = strchr(p, '|');
            if (p) *p++ = 0;
        }
        memset(&gpus[count], 0, sizeof(gpu_t));
        strncpy(gpus[count].name, field[0], 63);
        gpus[count].gpu = field[1] ? atoi(field[1]) : 0;
        gpus[count].hasBoard = field[2] && *field[2];
        gpus[count].board = gpus[count].hasBoard ? atoi(field[2]) : 0;
        gpus[count].lanes = field[3] ? atoi(field[3]) : 0;
        count++;
    }
    free(copy);
    return count;
}

/* A GPU handle is its position plus one, so no handle is zero. */
static int find_gpu(void *handle, gpu_t *gpu)
{
    gpu_t gpus[MAX_GPUS];
    intptr_t index = (intptr_t)handle - 1;

    if (index < 0 || index >= read_gpus(gpus))
        return 0;
    *gpu = gpus[index];
    return 1;
}

static int Initialize(void)
{
    gpu_t gpus[MAX_GPUS];
    return read_gpus(gpus) > 0 ? NVAPI_OK : NVAPI_NVIDIA_DEVICE_NOT_FOUND;
}

static int EnumPhysicalGPUs(void **handles, unsigned *count)
{
    gpu_t gpus[MAX_GPUS];
    int n = read_gpus(gpus), i;

    for (i = 0; i < n; i++)
        handles[i] = (void *)(intptr_t)(i + 1);
    *count = (unsigned)n;
    return n > 0 ? NVAPI_OK : NVAPI_NVIDIA_DEVICE_NOT_FOUND;
}

static int GetFullName(void *handle, char *name)
{
    gpu_t gpu;

    if (!find_gpu(handle, &gpu))
        return NVAPI_INVALID_HANDLE;
    strncpy(name, gpu.name, 64);
    return NVAPI_OK;
}

static int GetThermalSettings(void *handle, unsigned sensorIndex, thermal_t *settings)
{
    gpu_t gpu;

    (void)sensorIndex;
    if (!find_gpu(handle, &gpu))
        return NVAPI_INVALID_HANDLE;
    settings->count = gpu.hasBoard ? 2 : 1;
    memset(settings->sensor, 0, sizeof(settings->sensor));
    settings->sensor[0].controller = 1; /* GPU internal */
    settings->sensor[0].defaultMaxTemp = 127;
    settings->sensor[0].currentTemp = (unsigned)gpu.gpu;
    settings->sensor[0].target = 1; /* GPU */
    settings->sensor[1].controller = 2;
    settings->sensor[1].defaultMaxTemp = 127;
    settings->sensor[1].currentTemp = (unsigned)gpu.board;
    settings->sensor[1].target = 8; /* board */
    return NVAPI_OK;
}

static int GetCurrentPCIEDownstreamWidth(void *handle, unsigned *width)
{
    gpu_t gpu;

    if (!find_gpu(handle, &gpu))
        return NVAPI_INVALID_HANDLE;
    *width = (unsigned)gpu.lanes;
    return NVAPI_OK;
}

void *nvapi_QueryInterface(unsigned id)
{
    switch (id) {
    case 0x0150E828: return (void *)Initialize;
    case 0xE5AC921F: return (void *)EnumPhysicalGPUs;
    case 0xCEEE8E9F: return (void *)GetFullName;
    case 0xE3640A56: return (void *)GetThermalSettings;
    case 0xD048C3B1: return (void *)GetCurrentPCIEDownstreamWidth;
    default: return NULL;
    }
}
