/*
 * Stand-in for the ATI display library atiadlxx.dll (ADL): a device stand-in, only the calls the
 * project makes. Its cards come from the environment variable ATIADL_CARDS, one card per
 * ';'-separated entry with '|'-separated fields:
 *   name|active|temperature C|fan %|fan rpm|activity %|core volts|engine MHz|memory MHz|bus lanes
 * e.g. "Radeon HD 5770|1|54.5|40|1650|23|1.15|850|1200|16". Unset or empty: no card.
 * Readings are returned in the driver's units (millidegrees, millivolts, 10 kHz).
 */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

#define ADL_OK 0
#define ADL_ERR -1
#define MAX_CARDS 40
#define ADL_MAX_PATH 256

typedef void *(*ADL_MAIN_MALLOC_CALLBACK)(int);

typedef struct {
    int iSize, iAdapterIndex;
    char strUDID[ADL_MAX_PATH];
    int iBusNumber, iDeviceNumber, iFunctionNumber, iVendorID;
    char strAdapterName[ADL_MAX_PATH], strDisplayName[ADL_MAX_PATH];
    int iPresent, iExist;
    char strDriverPath[ADL_MAX_PATH], strDriverPathExt[ADL_MAX_PATH], strPNPString[ADL_MAX_PATH];
    int iOSDisplayIndex;
} AdapterInfo;

typedef struct { int iSize, iFlags, iMinPercent, iMaxPercent, iMinRPM, iMaxRPM; } FanSpeedInfo;
typedef struct { int iSize, iSpeedType, iFanSpeed, iFlags; } FanSpeedValue;
typedef struct { int iSize, iTemperature; } Temperature;
typedef struct {
    int iSize, iEngineClock, iMemoryClock, iVddc, iActivityPercent, iCurrentPerformanceLevel,
        iCurrentBusSpeed, iCurrentBusLanes, iMaximumBusLanes, iReserved;
} PMActivity;

typedef struct {
    char name[ADL_MAX_PATH];
    int active;
    double temperature, fanPercent, fanRpm, activity, vddc, engine, memory, lanes;
} card_t;

static int initialized;

/* Reads the cards from the environment on each call, so a run can change them. */
static int read_cards(card_t *cards)
{
    const char *env = getenv("ATIADL_CARDS");
    char *copy, *entry, *save = NULL;
    int count = 0;

    if (env == NULL || *env == 0)
        return 0;
    copy = strdup(env);
    for (entry = strtok_r(copy, ";", &save); entry && count < MAX_CARDS; entry = strtok_r(NULL, ";", &save)) {
        card_t *c = &cards[count];
        char *field[10] = { 0 }, *p = entry;
        int i;

        for (i = 0; i < 10 && p; i++) {
            field[i] = p;
            p = strchr(p, '|');
            if (p) *p++ = 0;
        }
        memset(c, 0, sizeof(*c));
        strncpy(c->name, field[0], ADL_MAX_PATH - 1);
        c->active = field[1] ? atoi(field[1]) : 1;
        c->temperature = field[2] ? atof(field[2]) : 0;
        c->fanPercent = field[3] ? atof(field[3]) : 0;
        c->fanRpm = field[4] ? atof(field[4]) : 0;
        c->activity = field[5] ? atof(field[5]) : 0;
        c->vddc = field[6] ? atof(field[6]) : 0;
        c->engine = field[7] ? atof(field[7]) : 0;
        c->memory = field[8] ? atof(field[8]) : 0;
        c->lanes = field[9] ? atof(field[9]) : 0;
        count++;
    }
    free(copy);
    return count;
}

/* Adapter indexes are the card's position; copies the card and returns 1, or returns 0. */
static int find_card(int index, card_t *card)
{
    card_t cards[MAX_CARDS];
    int count = read_cards(cards);

    if (!initialized || index < 0 || index >= count)
        return 0;
    *card = cards[index];
    return 1;
}

int ADL_Main_Control_Create(ADL_MAIN_MALLOC_CALLBACK callback, int enumConnectedAdapters)
{
    (void)callback; (void)enumConnectedAdapters;
    if (read_cards((card_t[MAX_CARDS]){ 0 }) == 0)
        return ADL_ERR; /* no ATI driver without a card */
    initialized = 1;
    return ADL_OK;
}

int ADL_Main_Control_Destroy(void)
{
    initialized = 0;
    return ADL_OK;
}

int ADL_Adapter_NumberOfAdapters_Get(int *count)
{
    card_t cards[MAX_CARDS];

    if (!initialized)
        return ADL_ERR;
    *count = read_cards(cards);
    return ADL_OK;
}

int ADL_Adapter_AdapterInfo_Get(AdapterInfo *info, int size)
{
    card_t cards[MAX_CARDS];
    int count = read_cards(cards), i;

    if (!initialized || info == NULL)
        return ADL_ERR;
    memset(info, 0, (size_t)size); /* entries past the last card stay empty */
    for (i = 0; i < count && (int)((i + 1) * sizeof(AdapterInfo)) <= size; i++) {
        memset(&info[i], 0, sizeof(AdapterInfo));
        info[i].iSize = sizeof(AdapterInfo);
        info[i].iAdapterIndex = i;
        info[i].iVendorID = 1002;
        info[i].iPresent = info[i].iExist = 1;
        snprintf(info[i].strAdapterName, ADL_MAX_PATH, "%.255s", cards[i].name);
    }
    return ADL_OK;
}

int ADL_Adapter_Active_Get(int index, int *status)
{
    card_t card;

    if (!find_card(index, &card))
        return ADL_ERR;
    *status = card.active;
    return ADL_OK;
}

int ADL_Display_DisplayInfo_Get(int index, int *count, void **info, int forceDetect)
{
    (void)index; (void)forceDetect;
    *count = 0;
    *info = NULL;
    return ADL_OK;
}

int ADL_Overdrive5_FanSpeedInfo_Get(int index, int controller, FanSpeedInfo *info)
{
    card_t card;

    (void)controller;
    if (!find_card(index, &card))
        return ADL_ERR;
    memset(info, 0, sizeof(*info));
    info->iSize = sizeof(*info);
    info->iFlags = 1 | 4; /* percent and rpm readable */
    info->iMaxPercent = 100;
    info->iMaxRPM = 5000;
    return ADL_OK;
}

int ADL_Overdrive5_FanSpeed_Get(int index, int controller, FanSpeedValue *value)
{
    card_t card;

    (void)controller;
    if (!find_card(index, &card))
        return ADL_ERR;
    value->iFanSpeed = (int)(value->iSpeedType == 1 ? card.fanPercent : card.fanRpm);
    return ADL_OK;
}

int ADL_Overdrive5_Temperature_Get(int index, int controller, Temperature *temperature)
{
    card_t card;

    (void)controller;
    if (!find_card(index, &card))
        return ADL_ERR;
    temperature->iSize = sizeof(*temperature);
    temperature->iTemperature = (int)(card.temperature * 1000 + 0.5);
    return ADL_OK;
}

int ADL_Overdrive5_CurrentActivity_Get(int index, PMActivity *activity)
{
    card_t card;

    if (!find_card(index, &card))
        return ADL_ERR;
    memset(activity, 0, sizeof(*activity));
    activity->iSize = sizeof(*activity);
    activity->iEngineClock = (int)(card.engine * 100 + 0.5);
    activity->iMemoryClock = (int)(card.memory * 100 + 0.5);
    activity->iVddc = (int)(card.vddc * 1000 + 0.5);
    activity->iActivityPercent = (int)card.activity;
    activity->iCurrentBusLanes = (int)card.lanes;
    activity->iMaximumBusLanes = 16;
    return ADL_OK;
}
