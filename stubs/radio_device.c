/* Stand-in for the FM tuner's driver (dorletix_radio_dll_vc2008.dll), a device these machines lack.
 * A simulated tuner: its stations come from the text file named by the environment variable
 * RADIO_STATIONS, one a line "frequency;rssi;snr;stereo_blend;pilot;PS;RT", frequencies in kHz.
 * When RADIO_LOG names a file, each call is appended to it as one line (name and arguments).
 * Built by gcc under the DLL's name beside each program that loads it. */
#include <stdarg.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

#define BAND_MIN 87500
#define BAND_MAX 108000
#define MAX_STATIONS 100

typedef struct {
    unsigned freq;
    int rssi, snr, blend, pilot;
    char ps[64], rt[256];
} station;

static station stations[MAX_STATIONS];
static int station_count;
static int opened;
static unsigned curr_freq = BAND_MIN;
static int muted;
static unsigned volume;

static void log_call(const char *format, ...) {
    const char *name = getenv("RADIO_LOG");
    FILE *f;
    va_list args;
    if (!name || !*name || !(f = fopen(name, "a")))
        return;
    va_start(args, format);
    vfprintf(f, format, args);
    va_end(args);
    fputc('\n', f);
    fclose(f);
}

/* The station the tuner is on; off station and while the radio is closed, one with no signal
 * and no RDS. */
static const station *tuned(void) {
    static const station none;
    for (int i = 0; opened && i < station_count; i++)
        if (stations[i].freq == curr_freq)
            return &stations[i];
    return &none;
}

/* Opens the radio: reads the stations file; false when it can't be read (no radio attached). */
int pl_radio_init(void) {
    const char *name = getenv("RADIO_STATIONS");
    char line[512];
    FILE *f;
    log_call("pl_radio_init");
    if (!name || !(f = fopen(name, "r")))
        return 0;
    station_count = 0;
    while (station_count < MAX_STATIONS && fgets(line, sizeof line, f)) {
        station *s = &stations[station_count];
        char *text = line;
        line[strcspn(line, "\r\n")] = 0;
        if (sscanf(line, "%u;%d;%d;%d;%d", &s->freq, &s->rssi, &s->snr, &s->blend, &s->pilot) != 5
            || s->freq < BAND_MIN || s->freq > BAND_MAX)
            continue;
        for (int i = 0; i < 5 && text; i++)
            if ((text = strchr(text, ';')))
                text++;
        s->ps[0] = s->rt[0] = 0;
        if (text) {
            size_t ps_len = strcspn(text, ";");
            snprintf(s->ps, sizeof s->ps, "%.*s", (int)ps_len, text);
            if (text[ps_len])
                snprintf(s->rt, sizeof s->rt, "%s", text + ps_len + 1);
        }
        station_count++;
    }
    fclose(f);
    opened = 1;
    return 1;
}

int pl_radio_deinit(void) {
    log_call("pl_radio_deinit");
    opened = 0;
    return 1;
}

/* Tunes freq; false, and the frequency unchanged, outside the band or while closed. */
int pl_FMTune(unsigned freq) {
    log_call("pl_FMTune %u", freq);
    if (!opened || freq < BAND_MIN || freq > BAND_MAX)
        return 0;
    curr_freq = freq;
    return 1;
}

/* Moves to the next station of the file up or down, wrapping around the band, and returns it. */
unsigned pl_async_SeekStation(int seek_up) {
    unsigned next = 0, wrap = 0;
    log_call("pl_async_SeekStation %d", seek_up);
    for (int i = 0; opened && i < station_count; i++) {
        unsigned f = stations[i].freq;
        if (seek_up ? (f > curr_freq && (!next || f < next)) : (f < curr_freq && f > next))
            next = f;
        if (seek_up ? (!wrap || f < wrap) : f > wrap)
            wrap = f;
    }
    if (next || wrap)
        curr_freq = next ? next : wrap;
    return curr_freq;
}

unsigned pl_GetCurrStation(void) {
    log_call("pl_GetCurrStation");
    return curr_freq;
}

const char *pl_GetRDS_ps(void) {
    log_call("pl_GetRDS_ps");
    return tuned()->ps;
}

const char *pl_GetRDSText(void) {
    log_call("pl_GetRDSText");
    return tuned()->rt;
}

void pl_SetMute(int mute) {
    log_call("pl_SetMute %d", mute);
    if (opened)
        muted = mute;
}

int pl_GetRSSI(void) {
    log_call("pl_GetRSSI");
    return tuned()->rssi;
}

int pl_GetSNR(void) {
    log_call("pl_GetSNR");
    return tuned()->snr;
}

int pl_GetStereoBlend(void) {
    log_call("pl_GetStereoBlend");
    return tuned()->blend;
}

int pl_GetPilot(void) {
    log_call("pl_GetPilot");
    return tuned()->pilot;
}

/* Sets the volume, 0..100; other values change nothing. */
void pl_SetVolume(unsigned value) {
    log_call("pl_SetVolume %u", value);
    if (opened && value <= 100)
        volume = value;
}
