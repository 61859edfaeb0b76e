/*
 * Stand-in for the microscope's device library (SolreZo_Control.dll).
 *
 * The program drives its microscope only through the entry points declared in
 * TorraTix/src/Common/SolreZoControl.cs. Neither the microscope nor its library can be had
 * here, so this small C library plays one connected microscope instead: it exports every one of
 * those entry points, keeps what a Set, Move, Preset or Regist call changes so that the matching
 * Get returns it, and reports each change as the window message the program listens for
 * (post.c). The optics catalogue is in catalogue.c.
 *
 * Four devices are listed, one of each model the program tells apart by name; each has its own
 * accessory set and its own state, and device 1 is the Ni-E with the fullest set. Every call
 * returns 0 (MIC_RESULT_OK) on success and -1 otherwise, except OpenMicroscope, which returns 1
 * on success. Getters answer valid values from the start, also before OpenMicroscope.
 * Stage positions are in um, stops in mm, the ND filter in %.
 */
#include <math.h>
#include <string.h>
#include <time.h>
#include "solrezo.h"

#define LEN(a) ((int)(sizeof(a) / sizeof((a)[0])))

pthread_mutex_t g_lock = PTHREAD_MUTEX_INITIALIZER;

/* ---- Devices ---- */

#define BIT(n) (1ULL << (n))
static const struct model {
    const char *name;
    uint64_t mask;          /* accessory bits as in SolreZoControl.MIC_ACCESSORY_MASK_* */
    int motorised_nosepiece;
} models[] = {
    /* Z and XY stage, nosepiece, condenser, both turrets and shutters, EX and BA wheels, light
       path, EPI/DIA/AUX shutters, two cameras, DIA lamp, Intensilight, stops, zoom, ND, Ergo,
       joystick and the main body. */
    { "Ni-E", BIT(0) | BIT(2) | BIT(4) | BIT(5) | BIT(6) | BIT(7) | BIT(8) | BIT(9) | BIT(10) | BIT(12) |
              BIT(14) | BIT(17) | BIT(18) | BIT(19) | BIT(20) | BIT(21) | BIT(22) | BIT(23) | BIT(24) |
              BIT(25) | BIT(26) | BIT(27) | BIT(28) | BIT(29) | BIT(31), 1 },
    { "Ni-U / Ni-L", BIT(4) | BIT(6) | BIT(7) | BIT(12) | BIT(17) | BIT(18) | BIT(22) | BIT(23) | BIT(30) |
                     BIT(31), 0 },
    { "Ci-E", BIT(4) | BIT(5) | BIT(22) | BIT(30) | BIT(31), 1 },
    { "Ci-L plus", BIT(4) | BIT(22) | BIT(31), 0 },
};
#define NDEV LEN(models)

/* ---- Scalar settings: default, range, clamped (continuous) or rejected outside the range, and
   the message posted when the value changes. ---- */

#define SLOTS(X)                                                                                  \
    /*  name       def    lo      hi  clamp  message        mask */                               \
    X(NOSE,          1,    1,      6, 0, MSG_DATA,      0x20)                                      \
    X(FL1,           1,    1,      6, 0, MSG_DATA,      0x40)                                      \
    X(FL1SH,         0,    0,      1, 0, MSG_DATA,      0x80)                                      \
    X(FL2,           1,    1,      6, 0, MSG_DATA,      0x100)                                     \
    X(FL2SH,         0,    0,      1, 0, MSG_DATA,      0x200)                                     \
    X(COND,          1,    1,      7, 0, MSG_DATA,      0x400)                                     \
    X(EX,            1,    1,      8, 0, MSG_DATA,      0x800)                                     \
    X(BA,            1,    1,      8, 0, MSG_DATA,      0x1000)                                    \
    X(LP,            2,    1,      3, 0, MSG_DATA,      0x2000)   /* 1 Front, 2 Bino, 3 Rear */    \
    X(EPISH,         0,    0,      1, 0, MSG_DATA,      0x8000)                                    \
    X(DIASH,         1,    0,      1, 0, MSG_DATA,      0x10000)                                   \
    X(LAMPV,        30,    0,    100, 1, MSG_DATA,      0x40000)                                   \
    X(LAMPSW,        1,    0,      1, 0, MSG_DATA,      0x80000)                                   \
    X(LAMPCTL,       1,    0,      1, 0, MSG_DATA,      0x100000)                                  \
    X(INTSL,         1,    1,      6, 0, MSG_DATA,      0x200000) /* ND1 .. ND32 */                \
    X(INTSLSH,       0,    0,      1, 0, MSG_DATA,      0x400000)                                  \
    X(ZOOM,        1.0,  1.0,    2.0, 1, MSG_DATA,      0x20000000)                                \
    X(FS,         20.0,  1.0,   25.0, 1, MSG_DATA,      0x40000000)                                \
    X(AS,         10.0,  1.0,   30.0, 1, MSG_DATA,      0x80000000)                                \
    X(ND,        100.0,  0.0,  100.0, 1, MSG_DATA,      0x100000000)                               \
    X(EPIALL,        0,    0,      1, 0, MSG_GENERAL,   0x4000)                                    \
    X(SLEEP,         0,    0,      1, 0, MSG_DEDICATED, 0x10000)                                   \
    X(NOSELINK,      0,    0,      1, 0, MSG_DEDICATED, 0x20000)                                   \
    X(LPLINK,        0,    0,      1, 0, MSG_DEDICATED, 0x40000)                                   \
    X(ZOOMLINK,      0,    0,      1, 0, MSG_DEDICATED, 0x80000)                                   \
    X(CAPLINK,       0,    0,      1, 0, MSG_DEDICATED, 0x100000)                                  \
    X(LAMPPHOTO,     0,    0,      1, 0, MSG_DEDICATED, 0x200000)                                  \
    X(ECO,           0,    0,      1, 0, MSG_DEDICATED, 0x200000000)                               \
    X(LAMPMGMT,      0,    0,      1, 0, MSG_DEDICATED, 0x800000000)                               \
    X(LAMPTYPE,      0,    0,      1, 0, 0, 0)        /* 0 halogen, 1 high-CRI LED */              \
    X(LAMPHANDLE,    1,    0,      1, 0, 0, 0)                                                     \
    X(ECOTIME,      30,    1,    120, 0, 0, 0)        /* minutes */                                \
    X(FL1SPD,        0,    0,      1, 0, 0, 0)        /* 0 High, 1 Low */                          \
    X(FL2SPD,        0,    0,      1, 0, 0, 0)                                                     \
    X(FOCUSEN,       1,    0,      1, 0, 0, 0)                                                     \
    X(ESCSET,        0,    0,      2, 0, 0, 0)        /* 10mm, software limit, 5mm */              \
    X(ROTEN,         0,    0,      1, 0, 0, 0)                                                     \
    X(ROTDIR,        0,    0,      1, 0, 0, 0)                                                     \
    X(ZDIR,          0,    0,      1, 0, 0, 0)                                                     \
    X(ZLOGEN,        1,    0,      1, 0, 0, 0)                                                     \
    X(XYLOGEN,       1,    0,      1, 0, 0, 0)                                                     \
    X(DISPLAY,       0,    0,      2, 0, 0, 0)        /* Bright, Dark, OFF */                      \
    X(DISPPAT,       0,    0,      1, 0, 0, 0)                                                     \
    X(POWERPAT,      1,    1,     11, 0, 0, 0)        /* display pattern 1..9, 11 */               \
    X(BUZZER,        1,    0,      1, 0, 0, 0)                                                     \
    X(ZKNOB,         1,    0,      1, 0, 0, 0)                                                     \
    X(ZKNOBSPD,      1,    0,      2, 0, 0, 0)        /* Coarse, Fine, ExFine */                   \
    X(XKNOBSPD,      1,    0,      2, 0, 0, 0)                                                     \
    X(YKNOBSPD,      1,    0,      2, 0, 0, 0)                                                     \
    X(ERGODISP,      1,    0,      1, 0, 0, 0)                                                     \
    X(ERGOBUZ,       1,    0,      1, 0, 0, 0)                                                     \
    X(ERGOZKNOB,     1,    0,      1, 0, 0, 0)                                                     \
    X(ERGOXKNOB,     1,    0,      1, 0, 0, 0)                                                     \
    X(ERGOYKNOB,     1,    0,      1, 0, 0, 0)                                                     \
    X(REMOTE,        0,    0,      1, 0, 0, 0)        /* 0 = enabled */                            \
    X(DSCOUT,        0,    0,      3, 0, 0, 0)                                                     \
    X(LCD,           1,    0,      1, 0, 0, 0)                                                     \
    X(TOGGLE,        0,    0,      2, 0, 0, 0)        /* Disable, Pattern1, Pattern2 */            \
    X(TOGGLEMODE,    0,    0,      1, 0, 0, 0)                                                     \
    X(SWFRONT,       1,    0,      1, 0, 0, 0)                                                     \
    X(SWRIGHT,       1,    0,      1, 0, 0, 0)                                                     \
    X(SWLEFT,        1,    0,      1, 0, 0, 0)                                                     \
    X(MICMODE,       0,    0,      1, 0, 0, 0)

#define SLOT_ENUM(name, def, lo, hi, clamp, msg, mask) S_##name,
#define SLOT_ROW(name, def, lo, hi, clamp, msg, mask) { def, lo, hi, clamp, msg, mask },
enum { SLOTS(SLOT_ENUM) NSLOT };
static const struct slot_def {
    double def, lo, hi;
    int clamp, msg;
    uint64_t mask;
} slot_def[NSLOT] = { SLOTS(SLOT_ROW) };

/* ---- Stage axes. Positions and soft limits are kept in the stage's own frame; the program
   sees Z relative to the zero set by SetZReset (GetZReset gives that zero as its absolute
   offset). ---- */

enum { AX_Z, AX_X, AX_Y, NAXIS };
static const struct axis_def {
    double phys_lo, phys_hi, step, start;
    double rate[3];                                  /* um/s for speed Coarse, Fine, ExFine */
    uint64_t pos_mask, speed_mask, range_mask, limit_mask;
} axis_def[NAXIS] = {
    {      0.0, 10000.0, 0.025, 1000.0, { 1000, 100, 25 }, 0x1, 0x1000000000000001, 0x1000, 0x1000 },
    { -34000.0, 34000.0, 0.1,      0.0, { 5000, 1000, 100 }, 0x2, 0x1000000000000002, 0x400, 0x400 },
    { -27000.0, 27000.0, 0.1,      0.0, { 5000, 1000, 100 }, 0x4, 0x1000000000000004, 0x800, 0x400 },
};

struct axis {
    double pos, lo, hi;                              /* position and soft limits (RangeLog) */
    int speed, dir;                                  /* dir: running continuous move, 0 = none */
};

/* ---- Per-device state ---- */

#define NNOSE 6          /* nosepiece positions */
#define NREVO 7          /* positions the per-objective settings are kept for */
#define NTURRET 6
#define NWHEEL 8
#define NCOND 7
#define NMODE 8          /* mode interlock buttons */
#define NITEM 19         /* items of a mode, in ModeInterlock.InterLockItem order */
#define NNPITEM 5        /* nosepiece interlock items: AS, FS, condenser, ND, knob */
#define NCAPTURE 3       /* capture interlock items: FL1, FL2, light path */
#define NCISW 3
#define NERGO 8
#define ITEM_Z 8         /* the mode interlock item that is the focus position */

struct device {
    double v[NSLOT];
    struct axis ax[NAXIS];
    double z_ref, z_saved, xy_saved[2];
    int z_escaped, xy_escaped;
    int32_t nose_obj[NNOSE], fl1_cube[NTURRET], fl2_cube[NTURRET], ex_code[NWHEEL], ba_code[NWHEEL],
        cond_mod[NCOND];
    int32_t escape_en[NREVO], focus_pos[NREVO], toggle[2][2], camera[2][2], shutter_port[2];
    int32_t mode_en[NMODE][NITEM];
    double mode_adr[NMODE][NITEM];
    u16 mode_name[NMODE][5];
    int32_t np_en[NREVO][NNPITEM], np_adr[NREVO][NNPITEM], np_led[NREVO], ci_cond[NREVO];
    int32_t cap_en[NCAPTURE], cap_adr[NCAPTURE];
    int32_t sw_front[15], sw_right[9], sw_left[5], ci_sw[NCISW], ergo_en[NERGO], ergo_job[NERGO];
};

static struct device devices[NDEV];
static int current;                 /* index of the open (or, before opening, the first) device */
#define S (&devices[current])

/* Mode interlock item -> setting it presets (the focus position is handled apart). */
static const int mode_slot[NITEM] = {
    S_COND, S_FL1, S_FL1SH, S_FL2, S_FL2SH, S_EX, S_BA, S_LP, -1, S_EPISH, S_DIASH,
    S_LAMPSW, S_INTSLSH, S_LAMPV, S_INTSL, S_AS, S_FS, S_ZOOM, S_ND,
};

/* Factory assignments of the main switches (job ids of KeyFuncMgr.JobIdItem), by switch id. */
static const int32_t default_front[15] = { 0, 58, 59, 13, 79, 51, 52, 53, 54, 55, 56, 31, 32, 33, 131 };
static const int32_t default_right[9] = { 0, 77, 78, 79, 141, 41, 42, 43, 131 };
static const int32_t default_left[5] = { 0, 211, 212, 213, 214 };
static const int32_t default_ergo[NERGO] = { 11, 12, 13, 58, 59, 31, 32, 79 };

static void device_defaults(struct device *d)
{
    static const int32_t nose[NNOSE] = { 1, 2, 3, 4, 5, 6 }, fl1[NTURRET] = { 1, 2, 3, 4, 5, 99 },
        fl2[NTURRET] = { 1, 2, 3, 0, 0, 0 }, ex[NWHEEL] = { 1, 2, 3, 4, 5, 6, 0, 0 },
        ba[NWHEEL] = { 99, 1, 2, 3, 4, 5, 0, 0 }, cond[NCOND] = { 1, 2, 3, 4, 5, 6, 7 };
    memset(d, 0, sizeof *d);
    for (int s = 0; s < NSLOT; s++)
        d->v[s] = slot_def[s].def;
    for (int a = 0; a < NAXIS; a++) {
        d->ax[a].pos = axis_def[a].start;
        d->ax[a].lo = axis_def[a].phys_lo;
        d->ax[a].hi = axis_def[a].phys_hi;
        d->ax[a].speed = 1;
    }
    memcpy(d->nose_obj, nose, sizeof nose);
    memcpy(d->fl1_cube, fl1, sizeof fl1);
    memcpy(d->fl2_cube, fl2, sizeof fl2);
    memcpy(d->ex_code, ex, sizeof ex);
    memcpy(d->ba_code, ba, sizeof ba);
    memcpy(d->cond_mod, cond, sizeof cond);
    for (int m = 0; m < NMODE; m++) {
        char name[5] = { 'M', (char)('1' + m), 0 };
        w16(d->mode_name[m], 5, name);
        for (int i = 0; i < NITEM; i++)
            d->mode_adr[m][i] = i == ITEM_Z ? axis_def[AX_Z].start : slot_def[mode_slot[i]].def;
    }
    for (int p = 0; p < NREVO; p++) {
        for (int i = 0; i < NNPITEM; i++)
            d->np_adr[p][i] = 1;
        d->ci_cond[p] = 1;
        d->escape_en[p] = 1;
    }
    for (int i = 0; i < NCAPTURE; i++)
        d->cap_adr[i] = 1;
    d->toggle[0][0] = 1, d->toggle[0][1] = 2, d->toggle[1][0] = 3, d->toggle[1][1] = 4;
    memcpy(d->sw_front, default_front, sizeof default_front);
    memcpy(d->sw_right, default_right, sizeof default_right);
    memcpy(d->sw_left, default_left, sizeof default_left);
    memcpy(d->ergo_job, default_ergo, sizeof default_ergo);
    for (int i = 0; i < NERGO; i++)
        d->ergo_en[i] = 1;
    /* A device with EPI and DIA shutters has them on the shutter ports of those names. */
    if ((models[d - devices].mask & (BIT(17) | BIT(18))) == (BIT(17) | BIT(18)))
        d->shutter_port[0] = 1, d->shutter_port[1] = 2;
}

__attribute__((constructor)) static void library_load(void)
{
    for (int i = 0; i < NDEV; i++)
        device_defaults(&devices[i]);
    catalogue_reset();
}

/* ---- Helpers ---- */

static double get_slot(int s)
{
    LOCK();
    double v = S->v[s];
    UNLOCK();
    return v;
}

/* Stores a setting (clamped to its range, or refused outside it) and posts its message if the
   value changed. */
static int set_slot(int s, double v)
{
    const struct slot_def *d = &slot_def[s];
    if (isnan(v))
        return MIC_RESULT_NG;
    if (d->clamp)
        v = v < d->lo ? d->lo : v > d->hi ? d->hi : v;
    else if (v < d->lo || v > d->hi)
        return MIC_RESULT_NG;
    LOCK();
    int changed = S->v[s] != v;
    S->v[s] = v;
    UNLOCK();
    if (changed && d->msg)
        post(d->msg, d->mask);
    return MIC_RESULT_OK;
}

/* Turns a wheel by whole positions, going round past either end. */
static int turn_slot(int s, int32_t by)
{
    int lo = (int)slot_def[s].lo, n = (int)slot_def[s].hi - lo + 1;
    int pos = (int)get_slot(s) - lo;
    return set_slot(s, lo + ((pos + by) % n + n) % n);
}

static int mounted(int bit)
{
    return (int)((models[current].mask >> bit) & 1);
}

/* Copies n ints between the caller's array and a state table of max entries. Reading touches
   exactly n caller entries (0 past the table); writing reports whether the table changed. */
static int table_read(int32_t *out, const int32_t *table, int32_t n, int max)
{
    if (!out || n < 0)
        return MIC_RESULT_NG;
    LOCK();
    for (int i = 0; i < n; i++)
        out[i] = i < max ? table[i] : 0;
    UNLOCK();
    return MIC_RESULT_OK;
}

static int table_write(int32_t *table, const int32_t *in, int32_t n, int max, int *changed)
{
    *changed = 0;
    if (!in || n < 0)
        return MIC_RESULT_NG;
    LOCK();
    for (int i = 0; i < n && i < max; i++) {
        *changed |= table[i] != in[i];
        table[i] = in[i];
    }
    UNLOCK();
    return MIC_RESULT_OK;
}

/* ---- Session, device list, versions ---- */

static void stop_all(void);

API int32_t OpenMicroscope(int32_t device, uint64_t *mask, int32_t err_size, u16 *err)
{
    if (device < 1 || device > NDEV) {
        w16(err, err_size, "The microscope is not connected.");
        return 0;
    }
    stop_all();
    LOCK();
    current = device - 1;
    UNLOCK();
    if (mask)
        *mask = models[current].mask;
    w16(err, err_size, "");
    return 1;
}

API int32_t MIC_SimulatorOpen(int32_t device, uint64_t *mask, int32_t err_size, u16 *err)
{
    return OpenMicroscope(device, mask, err_size, err);
}

API void CloseMicroscope(void)
{
    stop_all();
}

API int32_t SetMICMode(int32_t mode) { return set_slot(S_MICMODE, mode); }

API int32_t GetMiC_DeviceCount(uint32_t *count) { *count = NDEV; return MIC_RESULT_OK; }

/* The first argument is a 1-based device index; one name per call. */
API int32_t GetMIC_DeviceList(uint32_t device, int32_t size, u16 *name)
{
    if (device < 1 || device > (uint32_t)NDEV) {
        w16(name, size, "");
        return MIC_RESULT_NG;
    }
    w16(name, size, models[device - 1].name);
    return MIC_RESULT_OK;
}

API int32_t SetWindowHandle(void *hwnd) { set_window(hwnd); return MIC_RESULT_OK; }

API int32_t UpdateInternalData(void) { return MIC_RESULT_OK; }
API int32_t UpdateInternalDataMainSW(void) { return MIC_RESULT_OK; }
API int32_t UpdateInternalDataErgoSW(void) { return MIC_RESULT_OK; }

/* Back to the factory state: this device's settings and the custom catalogue entries. */
API int32_t InitializeFlashData(void)
{
    stop_all();
    LOCK();
    device_defaults(S);
    UNLOCK();
    catalogue_reset();
    return MIC_RESULT_OK;
}

API int32_t FactoryReset(void) { return InitializeFlashData(); }

/* Firmware versions by target (1/2 body, 6 Ergo, 7 Intensilight, 8 joystick) and device code
   (1 CPU, 17/18 FPGA, 49 SDK; anything else, e.g. the LED, answers V2.10). The Version window
   puts a V before the FPGA and SDK texts and takes the spaces out of the SDK's. A target whose
   unit is not mounted answers an empty text. */
API int32_t GetMicVersion(int32_t target, int32_t device, int32_t size, u16 *text)
{
    const char *version = device == 1 ? "V1.20" : device == 17 || device == 18 ? "1.03" : device == 49 ? "2. 0 0" : "V2.10";
    if ((target == 6 && !mounted(28)) || (target == 7 && !mounted(23)) || (target == 8 && !mounted(29)))
        version = "";
    w16(text, size, version);
    return MIC_RESULT_OK;
}

/* The four codes (FL1 port, its light source, FL2 port, its light source, as in
   LightPath.enLightPathCode) must name units of the accessory mask: a motorised turret on a
   port, the BA wheel on FL2, an Intensilight as a source. Lamps, laser, back port and the Ci
   turret have no mount bit. */
API int32_t CheckLightPathPattern(uint64_t mask, int32_t count, void *params)
{
    enum { NONE, TURRET, BARRIER, LAMP, INTENSILIGHT, LASER, BACKPORT, TURRET_CI };
    const int32_t *code = params;
    if (count != 4 || !code)
        return MIC_RESULT_NG;
    for (int i = 0; i < count; i++) {
        int bit = code[i] == TURRET ? (i < 2 ? 6 : 8) : code[i] == BARRIER ? 12 : code[i] == INTENSILIGHT ? 23 : -1;
        if (code[i] < NONE || code[i] > TURRET_CI || (bit >= 0 && !((mask >> bit) & 1)))
            return MIC_RESULT_NG;
    }
    return MIC_RESULT_OK;
}

/* ---- Accessory mount status (from the open device's mask) ---- */

#define MOUNT(fn, bit) API int32_t fn(int32_t *o) { *o = mounted(bit); return MIC_RESULT_OK; }
MOUNT(GetZStageAccesoryStatus, 0)           MOUNT(GetZObjectiveStageAccesoryStatus, 1)
MOUNT(GetXYStageAccesoryStatus, 2)          MOUNT(GetNosepieceAccesoryStatus, 4)
MOUNT(GetCondenserAccesoryStatus, 5)        MOUNT(GetFilterTurret1AccesoryStatus, 6)
MOUNT(GetFilterTurret1ShutterAccesoryStatus, 7) MOUNT(GetFilterTurret2AccesoryStatus, 8)
MOUNT(GetFilterTurret2ShutterAccesoryStatus, 9) MOUNT(GetEXFilterAccesoryStatus, 10)
MOUNT(GetBAFilterAccesoryStatus, 12)        MOUNT(GetLightPathAccesoryStatus, 14)
MOUNT(GetEPIShutterAccesoryStatus, 17)      MOUNT(GetDIAShutterAccesoryStatus, 18)
MOUNT(GetAUXShutterAccesoryStatus, 19)      MOUNT(GetDSC1AccesoryStatus, 20)
MOUNT(GetDSC2AccesoryStatus, 21)            MOUNT(GetDIALampAccesoryStatus, 22)
MOUNT(GetIntensilightAccesoryStatus, 23)    MOUNT(GetApertureStopAccesoryStatus, 24)
MOUNT(GetDIAFieldStopAccesoryStatus, 25)    MOUNT(GetOpticalZoomAccesoryStatus, 26)
MOUNT(GetNDFilterAccesoryStatus, 27)        MOUNT(GetErgoAccesoryStatus, 28)
MOUNT(GetJoyAccesoryStatus, 29)             MOUNT(GetRemoteAccesoryStatus, 30)
MOUNT(GetMainAccesoryStatus, 31)

/* Motorised units answer 1 to their Control getter. */
API int32_t GetNosepieceControl(int32_t *o) { *o = mounted(4) && models[current].motorised_nosepiece; return MIC_RESULT_OK; }
API int32_t GetFilterTurret1Control(int32_t *o) { *o = mounted(6); return MIC_RESULT_OK; }
API int32_t GetFilterTurret2Control(int32_t *o) { *o = mounted(8); return MIC_RESULT_OK; }
API int32_t GetLightPathControl(int32_t *o) { *o = mounted(14); return MIC_RESULT_OK; }

/* ---- Settings: one line per entry point ---- */

#define GETI(fn, s) API int32_t fn(int32_t *o) { *o = (int32_t)get_slot(S_##s); return MIC_RESULT_OK; }
#define SETI(fn, s) API int32_t fn(int32_t v) { return set_slot(S_##s, v); }
#define GETD(fn, s) API int32_t fn(double *o) { *o = get_slot(S_##s); return MIC_RESULT_OK; }
#define SETD(fn, s) API int32_t fn(double v) { return set_slot(S_##s, v); }
#define TURN(fn, s) API int32_t fn(int32_t by) { return turn_slot(S_##s, by); }
#define RANGEI(fn, s) \
    API int32_t fn(int32_t *lo, int32_t *hi) { *lo = (int32_t)slot_def[S_##s].lo; *hi = (int32_t)slot_def[S_##s].hi; return MIC_RESULT_OK; }
#define RANGED(fn, s) \
    API int32_t fn(double *lo, double *hi) { *lo = slot_def[S_##s].lo; *hi = slot_def[S_##s].hi; return MIC_RESULT_OK; }
#define CONSTD(fn, value) API int32_t fn(double *o) { *o = value; return MIC_RESULT_OK; }

/* Nosepiece */
GETI(GetNosepiecePos, NOSE)                 SETI(SetNosepiecePos, NOSE)
TURN(SetRelativeNosepiecePos, NOSE)         RANGEI(GetNosepieceRangePhys, NOSE)
GETI(GetNosepieceLinkEnable, NOSELINK)      SETI(SetNosepieceLinkEnable, NOSELINK)
GETI(GetRotationEnable, ROTEN)              SETI(SetRotationEnable, ROTEN)
GETI(GetRotationDirection, ROTDIR)          SETI(SetRotationDirection, ROTDIR)
GETI(GetEscapeSetting, ESCSET)              SETI(SetEscapeSetting, ESCSET)
GETI(GetFocusSettingEnable, FOCUSEN)        SETI(SetFocusSettingEnable, FOCUSEN)

/* Filter turrets and their shutters ("Turrest" is how the library spells those names) */
GETI(GetFilterTurret1Pos, FL1)              SETI(SetFilterTurret1Pos, FL1)
TURN(SetRelativeFilterTurret1Pos, FL1)      RANGEI(GetFilterTurret1RangePhys, FL1)
GETI(GetFilterTurrest1Shutter, FL1SH)       SETI(SetFilterTurrest1Shutter, FL1SH)
RANGEI(GetFilterTurret1ShutterRangePhys, FL1SH)
GETI(GetFilterTurret1Speed, FL1SPD)         SETI(SetFilterTurret1Speed, FL1SPD)
GETI(GetFilterTurret2Pos, FL2)              SETI(SetFilterTurret2Pos, FL2)
TURN(SetRelativeFilterTurret2Pos, FL2)      RANGEI(GetFilterTurret2RangePhys, FL2)
GETI(GetFilterTurrest2Shutter, FL2SH)       SETI(SetFilterTurrest2Shutter, FL2SH)
RANGEI(GetFilterTurret2ShutterRangePhys, FL2SH)
GETI(GetFilterTurret2Speed, FL2SPD)         SETI(SetFilterTurret2Speed, FL2SPD)

/* Excitation and barrier filter wheels, condenser */
GETI(GetEXFilterPos, EX)                    SETI(SetEXFilterPos, EX)
TURN(SetRelativeEXFilterPos, EX)            RANGEI(GetEXFilterWheelRangePhys, EX)
GETI(GetBAFilterPos, BA)                    SETI(SetBAFilterPos, BA)
TURN(SetRelativeBAFilterPos, BA)            RANGEI(GetBAFilterWheelRangePhys, BA)
GETI(GetCondenserPos, COND)                 SETI(SetCondenserPos, COND)
TURN(SetRelativeCondenserPos, COND)         RANGEI(GetCondenserRangePhys, COND)

/* Light path */
GETI(GetLightPath, LP)                      SETI(SetLightPath, LP)
RANGEI(GetLightPathRangePhys, LP)
GETI(GetLightPathLinkEnable, LPLINK)        SETI(SetLightPathLinkEnable, LPLINK)
GETI(GetCaptureLinkEnable, CAPLINK)         SETI(SetCaptureLinkEnable, CAPLINK)

/* The BFR key cycles Bino -> Front -> Rear -> Bino. */
API int32_t SetLightPathBFR(void)
{
    static const int next[4] = { 2, 3, 1, 2 };     /* by current path: Front->Rear, Bino->Front, Rear->Bino */
    return set_slot(S_LP, next[(int)get_slot(S_LP)]);
}

/* Shutters */
GETI(GetEPIShutter, EPISH)                  SETI(SetEPIShutter, EPISH)
RANGEI(GetEPIShutterRangePhys, EPISH)
GETI(GetEPIShutterAll, EPIALL)              SETI(SetEPIShutterAll, EPIALL)
GETI(GetDIAShutter, DIASH)                  SETI(SetDIAShutter, DIASH)
RANGEI(GetDIAShutterRangePhys, DIASH)
RANGEI(GetAUXShutterRangePhys, INTSLSH)     /* the AUX shutter is the Intensilight's shutter */

/* Intensilight (its shutter is also the AUX shutter) */
GETI(GetIntensilightPos, INTSL)             SETI(SetIntensilightPos, INTSL)
TURN(SetRelativeIntensilightPos, INTSL)     RANGEI(GetIntensilPosRangePhys, INTSL)
GETI(GetIntensilightShutter, INTSLSH)       SETI(SetIntensilightShutter, INTSLSH)
RANGEI(GetIntensilShutterRangePhys, INTSLSH)

/* DIA lamp */
GETI(GetDIALampSwitch, LAMPSW)              SETI(SetDIALampSwitch, LAMPSW)
RANGEI(GetDiaLampSwitchRangePhys, LAMPSW)
GETI(GetDIALampVoltage, LAMPV)              SETI(SetDIALampVoltage, LAMPV)
RANGEI(GetDiaLampVoltageRangePhys, LAMPV)
GETI(GetDIALampControl, LAMPCTL)            SETI(SetDIALampControl, LAMPCTL)
GETI(GetDIALampPhotoVoltage, LAMPPHOTO)     SETI(SetDIALampPhotoVoltage, LAMPPHOTO)
GETI(GetDiaLampMounted, LAMPTYPE)           SETI(SetDiaLampMounted, LAMPTYPE)
GETI(GetDialampHandle, LAMPHANDLE)          SETI(SetDialampHandle, LAMPHANDLE)
GETI(GetDialampManagement, LAMPMGMT)        SETI(SetDialampManagement, LAMPMGMT)

/* Aperture stop, field stop, ND filter, optical zoom */
GETD(GetApertureStop, AS)                   SETD(SetApertureStop, AS)
RANGED(GetApertureStopRangePhys, AS)        CONSTD(GetApertureStopSteps, 0.1)
GETD(GetDIAFieldStop, FS)                   SETD(SetDIAFieldStop, FS)
RANGED(GetDIAFieldStopRangePhys, FS)        CONSTD(GetFieldStopSteps, 0.1)
GETD(GetNDFilter, ND)                       SETD(SetNDFilter, ND)
RANGED(GetNDFilterRangePhys, ND)            CONSTD(GetNDFilterSteps, 1.0)
GETD(GetOpticalZoom, ZOOM)                  SETD(SetOpticalZoom, ZOOM)
RANGED(GetOpticalZoomRangePhys, ZOOM)       CONSTD(GetOptZoomSteps, 0.1)
GETI(GetOpticalZoomLinkEnable, ZOOMLINK)    SETI(SetOpticalZoomLinkEnable, ZOOMLINK)

/* Controller, Ergo and remote settings */
GETI(GetSleepMode, SLEEP)                   SETI(SetSleepMode, SLEEP)
GETI(GetMainDisplay, DISPLAY)               SETI(SetMainDisplay, DISPLAY)
GETI(GetMainDisplayPattern, DISPPAT)        SETI(SetMainDisplayPattern, DISPPAT)
GETI(GetMainPowerPattern, POWERPAT)         SETI(SetMainPowerPattern, POWERPAT)
GETI(GetMainBuzzer, BUZZER)                 SETI(SetMainBuzzer, BUZZER)
GETI(GetMainZKnobEnable, ZKNOB)             SETI(SetMainZKnobEnable, ZKNOB)
GETI(GetZKnobSpeed, ZKNOBSPD)               SETI(SetZKnobSpeed, ZKNOBSPD)
GETI(GetXKnobSpeed, XKNOBSPD)               SETI(SetXKnobSpeed, XKNOBSPD)
GETI(GetYKnobSpeed, YKNOBSPD)               SETI(SetYKnobSpeed, YKNOBSPD)
GETI(GetDSCOutput, DSCOUT)                  SETI(SetDSCOutput, DSCOUT)
GETI(GetErgoDisplay, ERGODISP)              SETI(SetErgoDisplay, ERGODISP)
GETI(GetErgoBuzzer, ERGOBUZ)                SETI(SetErgoBuzzer, ERGOBUZ)
GETI(GetErgoZKnobEnable, ERGOZKNOB)         SETI(SetErgoZKnobEnable, ERGOZKNOB)
GETI(GetErgoXKnobEnable, ERGOXKNOB)         SETI(SetErgoXKnobEnable, ERGOXKNOB)
GETI(GetErgoYKnobEnable, ERGOYKNOB)         SETI(SetErgoYKnobEnable, ERGOYKNOB)
GETI(GetRemoteSwitchEnable, REMOTE)         SETI(SetRemoteSwitchEnable, REMOTE)
GETI(GetLcdLight, LCD)                      SETI(SetLcdLight, LCD)
GETI(GetEcoModeEnable, ECO)                 SETI(SetEcoModeEnable, ECO)
GETI(GetEcoModeTime, ECOTIME)               SETI(SetEcoModeTime, ECOTIME)
GETI(GetToggleEnable, TOGGLE)               SETI(SetToggleEnable, TOGGLE)
GETI(GetToggleMode, TOGGLEMODE)             SETI(SetToggleMode, TOGGLEMODE)
GETI(GetMainSWEnableFront, SWFRONT)         SETI(SetMainSWEnableFront, SWFRONT)
GETI(GetMainSWEnableRight, SWRIGHT)         SETI(SetMainSWEnableRight, SWRIGHT)
GETI(GetMainSWEnableLeft, SWLEFT)           SETI(SetMainSWEnableLeft, SWLEFT)
GETI(GetObjectiveZDirection, ZDIR)          SETI(SetObjectiveZDirection, ZDIR)
GETI(GetZDriveRangeLogEnable, ZLOGEN)       SETI(SetZDriveRangeLogEnable, ZLOGEN)
GETI(GetXYDriveRangeLogEnable, XYLOGEN)     SETI(SetXYDriveRangeLogEnable, XYLOGEN)

/* ---- Presets by objective: each nosepiece position keeps its AS/FS/ND preset (enable and
   address, see the nosepiece interlock below). ---- */

enum { NP_AS, NP_FS, NP_COND, NP_ND, NP_KNOB };

static int preset_enable(int32_t nose, int item, int32_t *o)
{
    if (nose < 1 || nose > NREVO) {
        *o = 0;
        return MIC_RESULT_NG;
    }
    LOCK();
    *o = S->np_en[nose - 1][item];
    UNLOCK();
    return MIC_RESULT_OK;
}

/* Address 1 is the fixed fraction of the range (75% AS, 100% FS), 2 follows the objective's NA,
   3 opens and 4 closes; for the ND filter 1 is full transmission and 2 follows the NA. */
static int preset(int32_t nose, int item, int slot)
{
    static const double fixed[] = { [NP_AS] = 0.75, [NP_FS] = 1.0, [NP_ND] = 1.0 };
    const struct slot_def *d = &slot_def[slot];
    SMIC_OBJ obj;
    if (nose < 1 || nose > NREVO)
        return MIC_RESULT_NG;
    LOCK();
    int adr = S->np_adr[nose - 1][item];
    int32_t code = nose <= NNOSE ? S->nose_obj[nose - 1] : 0;
    UNLOCK();
    double na = objective_find(code, &obj) == MIC_RESULT_OK ? obj.dNA : 0.5;
    double part = adr == 2 ? na / 1.5 : adr == 3 ? 1.0 : adr == 4 ? 0.0 : fixed[item];
    return set_slot(slot, d->lo + part * (d->hi - d->lo));
}

API int32_t GetApertureStopPresetEnable(int32_t nose, int32_t *o) { return preset_enable(nose, NP_AS, o); }
API int32_t GetDIAFieldStopPresetEnable(int32_t nose, int32_t *o) { return preset_enable(nose, NP_FS, o); }
API int32_t GetNDFilterPresetEnable(int32_t nose, int32_t *o) { return preset_enable(nose, NP_ND, o); }
API int32_t PresetApertureStop(int32_t nose) { return preset(nose, NP_AS, S_AS); }

API int32_t PresetDIAFieldStop(int32_t light_path, double zoom, int32_t nose)
{
    (void)light_path, (void)zoom;
    return preset(nose, NP_FS, S_FS);
}

API int32_t PresetNDFilter(int32_t light_path, double zoom, int32_t nose)
{
    (void)light_path, (void)zoom;
    return preset(nose, NP_ND, S_ND);
}

/* ---- What sits at each position: objective, cube, filter or module codes of the catalogue ---- */

#define POS_GET(fn, field)                                                                         \
    API int32_t fn(int32_t pos, int32_t *o)                                                       \
    {                                                                                              \
        if (pos < 1 || pos > LEN(S->field)) { *o = 0; return MIC_RESULT_NG; }                      \
        LOCK(); *o = S->field[pos - 1]; UNLOCK();                                                  \
        return MIC_RESULT_OK;                                                                      \
    }
#define POS_SET(fn, field, mask)                                                                   \
    API int32_t fn(int32_t pos, int32_t code)                                                     \
    {                                                                                              \
        if (pos < 1 || pos > LEN(S->field)) return MIC_RESULT_NG;                                  \
        LOCK(); int changed = S->field[pos - 1] != code; S->field[pos - 1] = code; UNLOCK();       \
        if (changed) post(MSG_METADATA, mask);                                                     \
        return MIC_RESULT_OK;                                                                      \
    }
#define ALL_SET(fn, field, mask)                                                                   \
    API int32_t fn(int32_t n, int32_t *codes)                                                     \
    {                                                                                              \
        int changed, r = table_write(S->field, codes, n, LEN(S->field), &changed);                \
        if (changed) post(MSG_METADATA, mask);                                                     \
        return r;                                                                                  \
    }

POS_GET(GetObjectiveNosepiece, nose_obj)    POS_SET(SetObjectiveNosepiece, nose_obj, 0x1)
ALL_SET(SetObjective, nose_obj, 0x1)
POS_GET(GetTurret1FLCube, fl1_cube)         POS_SET(SetTurret1FLCube, fl1_cube, 0x2)
ALL_SET(SetFLCube1, fl1_cube, 0x2)
POS_GET(GetTurret2FLCube, fl2_cube)         POS_SET(SetTurret2FLCube, fl2_cube, 0x4)
ALL_SET(SetFLCube2, fl2_cube, 0x4)
POS_GET(GetCondenserModule, cond_mod)       POS_SET(SetCondenserModule, cond_mod, 0x8)
ALL_SET(SetCondenMod, cond_mod, 0x8)
POS_GET(GetExcitationFilter, ex_code)       POS_SET(SetExcitationFilter, ex_code, 0x10)
ALL_SET(SetEXFLCube, ex_code, 0x10)
POS_GET(GetBarrierFilter, ba_code)          POS_SET(SetBarrierFilter, ba_code, 0x20)
ALL_SET(SetBAFLCube, ba_code, 0x20)

API int32_t GetObjectiveName(int32_t pos, int32_t size, u16 *name)
{
    int32_t code;
    if (GetObjectiveNosepiece(pos, &code) != MIC_RESULT_OK) {
        w16(name, size, "");
        return MIC_RESULT_NG;
    }
    return objective_name(code, size, name);
}

/* Wheel position names as ANSI text ([Out] StringBuilder without CharSet). */
API int32_t GetBAFilterWheelName(int32_t pos, int32_t size, char *name)
{
    int32_t code;
    if (GetBarrierFilter(pos, &code) != MIC_RESULT_OK) {
        if (name && size > 0)
            name[0] = 0;
        return MIC_RESULT_NG;
    }
    return filter_name(1, code, size, name);
}

API int32_t GetEXFilterWheelName(int32_t *pos, int32_t *size, char *name)
{
    int32_t code;
    if (GetExcitationFilter(*pos, &code) != MIC_RESULT_OK) {
        if (name && *size > 0)
            name[0] = 0;
        return MIC_RESULT_NG;
    }
    return filter_name(0, code, *size, name);
}

/* These three declare their text so that nothing safe can be written: an out StringBuilder, or
   a buffer whose size is only given back. They answer MIC_RESULT_NG and write nothing. */
API int32_t GetFilterTurret1(int32_t pos, int32_t size, void **name) { (void)pos, (void)size, (void)name; return MIC_RESULT_NG; }
API int32_t GetFilterTurret2(int32_t pos, int32_t size, void **name) { (void)pos, (void)size, (void)name; return MIC_RESULT_NG; }
API int32_t GetCondenser(int32_t pos, int32_t *size, char *name) { (void)pos, (void)size, (void)name; return MIC_RESULT_NG; }

/* ---- Per-objective settings: escape enable and remembered focus positions ---- */

API int32_t GetEscapeEnable(int32_t n, int32_t *o) { return table_read(o, S->escape_en, n, NREVO); }

API int32_t SetEscapeEnable(int32_t n, int32_t *in)
{
    int changed;
    return table_write(S->escape_en, in, n, NREVO, &changed);
}

/* Focus positions are kept in Z steps per nosepiece position; 0 means none remembered. */
API int32_t GetFocusPos(int32_t n, int32_t *o) { return table_read(o, S->focus_pos, n, NREVO); }

API int32_t SetFocusPos(void)
{
    LOCK();
    S->focus_pos[(int)S->v[S_NOSE] - 1] = (int32_t)lround(S->ax[AX_Z].pos / axis_def[AX_Z].step);
    UNLOCK();
    return MIC_RESULT_OK;
}

API int32_t ResetFocusPos(void)
{
    LOCK();
    S->focus_pos[(int)S->v[S_NOSE] - 1] = 0;
    UNLOCK();
    return MIC_RESULT_OK;
}

API int32_t ResetAllFocusPos(void)
{
    LOCK();
    memset(S->focus_pos, 0, sizeof S->focus_pos);
    UNLOCK();
    return MIC_RESULT_OK;
}

/* ---- Toggle button, cameras and shutter ports ---- */

API int32_t GetToggleAddress(int32_t pattern, int32_t *a1, int32_t *a2)
{
    if (pattern < 1 || pattern > 2) {
        *a1 = *a2 = 1;
        return MIC_RESULT_NG;
    }
    LOCK();
    *a1 = S->toggle[pattern - 1][0];
    *a2 = S->toggle[pattern - 1][1];
    UNLOCK();
    return MIC_RESULT_OK;
}

API int32_t SetToggleAddress(int32_t pattern, int32_t a1, int32_t a2)
{
    if (pattern < 1 || pattern > 2 || a1 < 1 || a1 > NREVO || a2 < 1 || a2 > NREVO)
        return MIC_RESULT_NG;
    LOCK();
    S->toggle[pattern - 1][0] = a1;
    S->toggle[pattern - 1][1] = a2;
    UNLOCK();
    return MIC_RESULT_OK;
}

/* Camera n (1, 2): maker 0..2 and output port 0..9. */
API int32_t GetCamera(int32_t n, int32_t *maker, int32_t *path)
{
    if (n < 1 || n > 2) {
        *maker = *path = 0;
        return MIC_RESULT_NG;
    }
    LOCK();
    *maker = S->camera[n - 1][0];
    *path = S->camera[n - 1][1];
    UNLOCK();
    return MIC_RESULT_OK;
}

API int32_t SetCamera(int32_t n, int32_t maker, int32_t path)
{
    if (n < 1 || n > 2 || maker < 0 || maker > 2 || path < 0 || path > 9)
        return MIC_RESULT_NG;
    LOCK();
    S->camera[n - 1][0] = maker;
    S->camera[n - 1][1] = path;
    UNLOCK();
    return MIC_RESULT_OK;
}

/* Shutter n (1, 2) of the camera port: 0 none, 1 EPI, 2 DIA, 3 AUX. */
API int32_t GetShutterPort(int32_t n, int32_t *o)
{
    if (n < 1 || n > 2) {
        *o = 0;
        return MIC_RESULT_NG;
    }
    LOCK();
    *o = S->shutter_port[n - 1];
    UNLOCK();
    return MIC_RESULT_OK;
}

API int32_t SetShutterPort(int32_t n, int32_t port)
{
    if (n < 1 || n > 2 || port < 0 || port > 3)
        return MIC_RESULT_NG;
    LOCK();
    S->shutter_port[n - 1] = port;
    UNLOCK();
    return MIC_RESULT_OK;
}

/* ---- Switch assignments (job ids) and their factory defaults ---- */

#define SW_GET(fn, field)                                                                          \
    API int32_t fn(int32_t id, int32_t *job)                                                      \
    {                                                                                              \
        if (id < 1 || id >= LEN(S->field)) { *job = 0; return MIC_RESULT_NG; }                     \
        LOCK(); *job = S->field[id]; UNLOCK();                                                     \
        return MIC_RESULT_OK;                                                                      \
    }
#define SW_SET(fn, field)                                                                          \
    API int32_t fn(int32_t id, int32_t job)                                                       \
    {                                                                                              \
        if (id < 1 || id >= LEN(S->field)) return MIC_RESULT_NG;                                   \
        LOCK(); S->field[id] = job; UNLOCK();                                                      \
        return MIC_RESULT_OK;                                                                      \
    }
#define SW_DEFAULT(fn, table)                                                                      \
    API int32_t fn(int32_t id, int32_t *job)                                                      \
    {                                                                                              \
        if (id < 1 || id >= LEN(table)) { *job = 0; return MIC_RESULT_NG; }                        \
        *job = table[id];                                                                          \
        return MIC_RESULT_OK;                                                                      \
    }

SW_GET(GetMainSWFunctionFront, sw_front)    SW_SET(SetMainSWFunctionFront, sw_front)
SW_GET(GetMainSWFunctionRight, sw_right)    SW_SET(SetMainSWFunctionRight, sw_right)
SW_GET(GetMainSWFunctionLeft, sw_left)      SW_SET(SetMainSWFunctionLeft, sw_left)
SW_DEFAULT(GetMainSWDefaultFront, default_front)
SW_DEFAULT(GetMainSWDefaultRight, default_right)
SW_DEFAULT(GetMainSWDefaultLeft, default_left)

#define ARRAY_GET(fn, field) \
    API int32_t fn(int32_t n, int32_t *o) { return table_read(o, S->field, n, LEN(S->field)); }
#define ARRAY_SET(fn, field) \
    API int32_t fn(int32_t n, int32_t *in) { int changed; return table_write(S->field, in, n, LEN(S->field), &changed); }

ARRAY_GET(GetCiMainSWEnabled, ci_sw)        ARRAY_SET(SetCiMainSWEnabled, ci_sw)   /* 0 = enabled */
ARRAY_GET(GetErgoSWEnable, ergo_en)         ARRAY_SET(SetErgoSWEnable, ergo_en)
ARRAY_GET(GetErgoSWFunction, ergo_job)      ARRAY_SET(SetErgoSWFunction, ergo_job)

API int32_t GetErgoSwitchDefault(int32_t n, int32_t *o) { return table_read(o, default_ergo, n, NERGO); }

/* ---- Interlocks ---- */

ARRAY_GET(GetCaptureInterlockItemEnable, cap_en)  ARRAY_SET(SetCaptureInterlockItemEnable, cap_en)
ARRAY_GET(GetCaptureInterlockItemAdd, cap_adr)    ARRAY_SET(SetCaptureInterlockItemAdd, cap_adr)
ARRAY_GET(GetNosepieceInterlockCondenser, ci_cond) ARRAY_SET(SetNosepieceInterlockCondenser, ci_cond)
ARRAY_GET(GetNosepieceInterlockLED, np_led)       ARRAY_SET(SetNosepieceInterlockLED, np_led)

/* Nosepiece interlock: per position (1..7) the enable of each item and its address. */
#define NP_GET(fn, field)                                                                          \
    API int32_t fn(int32_t pos, int32_t n, int32_t *o)                                            \
    {                                                                                              \
        if (pos < 1 || pos > NREVO) return MIC_RESULT_NG;                                          \
        return table_read(o, S->field[pos - 1], n, NNPITEM);                                       \
    }
#define NP_SET(fn, field)                                                                          \
    API int32_t fn(int32_t pos, int32_t n, int32_t *in)                                           \
    {                                                                                              \
        int changed;                                                                               \
        if (pos < 1 || pos > NREVO) return MIC_RESULT_NG;                                          \
        return table_write(S->field[pos - 1], in, n, NNPITEM, &changed);                           \
    }
NP_GET(GetNosepieceInterlockItemEnable, np_en)    NP_SET(SetNosepieceInterlockItemEnable, np_en)
NP_GET(GetNosepieceInterlockItemAdd, np_adr)      NP_SET(SetNosepieceInterlockItemAdd, np_adr)

/* Mode interlock: 8 modes, each a short name, and per item an enable (1) and the value it
   presets. A change of a mode posts that mode's message. */
static uint64_t mode_mask(int mode) { return 0x02000000ULL << (mode - 1); }

API int32_t GetModeInterlockItemEnable(int32_t mode, int32_t n, int32_t *o)
{
    if (mode < 1 || mode > NMODE)
        return MIC_RESULT_NG;
    return table_read(o, S->mode_en[mode - 1], n, NITEM);
}

API int32_t SetModeInterlockItemEnable(int32_t mode, int32_t n, int32_t *in)
{
    int changed;
    if (mode < 1 || mode > NMODE)
        return MIC_RESULT_NG;
    int r = table_write(S->mode_en[mode - 1], in, n, NITEM, &changed);
    if (changed)
        post(MSG_DEDICATED, mode_mask(mode));
    return r;
}

API int32_t GetModeInterlockItem(int32_t mode, int32_t name_size, u16 *name, int32_t n, double *adr)
{
    if (mode < 1 || mode > NMODE || !adr || n < 0) {
        w16(name, name_size, "");
        return MIC_RESULT_NG;
    }
    LOCK();
    c16(name, name_size, S->mode_name[mode - 1]);
    for (int i = 0; i < n; i++)
        adr[i] = i < NITEM ? S->mode_adr[mode - 1][i] : 0;
    UNLOCK();
    return MIC_RESULT_OK;
}

API int32_t SetModeInterlockItem(int32_t mode, int32_t name_size, u16 *name, int32_t n, double *adr)
{
    u16 text[5] = { 0 };
    if (mode < 1 || mode > NMODE || !adr || n < 0)
        return MIC_RESULT_NG;
    c16(text, name_size < 5 ? name_size : 5, name);
    LOCK();
    int changed = memcmp(S->mode_name[mode - 1], text, sizeof text) != 0;
    memcpy(S->mode_name[mode - 1], text, sizeof text);
    for (int i = 0; i < n && i < NITEM; i++) {
        changed |= S->mode_adr[mode - 1][i] != adr[i];
        S->mode_adr[mode - 1][i] = adr[i];
    }
    UNLOCK();
    if (changed)
        post(MSG_DEDICATED, mode_mask(mode));
    return MIC_RESULT_OK;
}

static int move_axis(int a, double to);

/* Moves every enabled item of the mode to its value; the focus value is relative to the Z zero. */
API int32_t RunModeInterlockPreset(int32_t mode)
{
    int32_t en[NITEM];
    double adr[NITEM], z_ref;
    if (mode < 1 || mode > NMODE)
        return MIC_RESULT_NG;
    LOCK();
    memcpy(en, S->mode_en[mode - 1], sizeof en);
    memcpy(adr, S->mode_adr[mode - 1], sizeof adr);
    z_ref = S->z_ref;
    UNLOCK();
    for (int i = 0; i < NITEM; i++)
        if (en[i] == 1) {
            if (i == ITEM_Z)
                move_axis(AX_Z, adr[i] + z_ref);
            else
                set_slot(mode_slot[i], adr[i]);
        }
    return MIC_RESULT_OK;
}

/* ---- Z drive and XY stage ---- */

/* Moves an axis to a position of its own frame, kept within the soft limits; ends a continuous
   move of that axis. */
static int move_axis(int a, double to)
{
    if (isnan(to))
        return MIC_RESULT_NG;
    LOCK();
    struct axis *x = &S->ax[a];
    to = to < x->lo ? x->lo : to > x->hi ? x->hi : to;
    int changed = x->pos != to;
    x->pos = to;
    x->dir = 0;
    UNLOCK();
    if (changed)
        post(MSG_DATA, axis_def[a].pos_mask);
    return MIC_RESULT_OK;
}

static double axis_pos(int a)
{
    LOCK();
    double p = S->ax[a].pos;
    UNLOCK();
    return p;
}

static int set_speed(int a, int32_t speed)
{
    if (speed < 0 || speed > 2)
        return MIC_RESULT_NG;
    LOCK();
    int changed = S->ax[a].speed != speed;
    S->ax[a].speed = speed;
    UNLOCK();
    if (changed)
        post(MSG_DATA, axis_def[a].speed_mask);
    return MIC_RESULT_OK;
}

static int get_speed(int a, int32_t *o)
{
    LOCK();
    *o = S->ax[a].speed;
    UNLOCK();
    return MIC_RESULT_OK;
}

/* Soft limits must lie within the physical range; the position is kept inside them. */
static int set_range(int a, double lo, double hi)
{
    if (!(lo <= hi) || lo < axis_def[a].phys_lo || hi > axis_def[a].phys_hi)
        return MIC_RESULT_NG;
    LOCK();
    struct axis *x = &S->ax[a];
    int changed = x->lo != lo || x->hi != hi;
    x->lo = lo;
    x->hi = hi;
    double inside = x->pos < lo ? lo : x->pos > hi ? hi : x->pos;
    int moved = inside != x->pos;
    x->pos = inside;
    UNLOCK();
    if (changed)
        post(MSG_METADATA, axis_def[a].range_mask);
    if (moved)
        post(MSG_DATA, axis_def[a].pos_mask);
    return MIC_RESULT_OK;
}

static int get_range(int a, double *lo, double *hi)
{
    LOCK();
    *lo = S->ax[a].lo;
    *hi = S->ax[a].hi;
    UNLOCK();
    return MIC_RESULT_OK;
}

static int phys_range(int a, double *lo, double *hi)
{
    *lo = axis_def[a].phys_lo;
    *hi = axis_def[a].phys_hi;
    return MIC_RESULT_OK;
}

/* Continuous moves run on a thread until AbortAsyncPos, another move of that axis or a soft
   limit; the position is posted every tick, reaching a limit posts the limit message. */
#define TICK_S 0.05
static int mover_running;

static void *mover(void *arg)
{
    (void)arg;
    mover_begin();
    for (;;) {
        struct timespec tick = { 0, (long)(TICK_S * 1e9) };
        int moved[NAXIS] = { 0 }, limit[NAXIS] = { 0 }, running = 0;
        nanosleep(&tick, NULL);
        LOCK();
        for (int a = 0; a < NAXIS; a++) {
            struct axis *x = &S->ax[a];
            if (!x->dir)
                continue;
            double p = x->pos + x->dir * axis_def[a].rate[x->speed] * TICK_S;
            if (p <= x->lo || p >= x->hi) {
                p = p <= x->lo ? x->lo : x->hi;
                x->dir = 0;
                limit[a] = 1;
            } else {
                running = 1;
            }
            moved[a] = p != x->pos;
            x->pos = p;
        }
        if (!running)
            mover_running = 0;
        UNLOCK();
        for (int a = 0; a < NAXIS; a++) {
            if (moved[a])
                post(MSG_DATA, axis_def[a].pos_mask);
            if (limit[a])
                post(MSG_GENERAL, axis_def[a].limit_mask);
        }
        if (!running)
            break;
    }
    return NULL;
}

static int run_axis(int a, int32_t direction)
{
    pthread_t thread;
    pthread_attr_t attr;
    LOCK();
    S->ax[a].dir = direction > 0 ? 1 : direction < 0 ? -1 : 0;
    int start = S->ax[a].dir && !mover_running;
    if (start)
        mover_running = 1;
    UNLOCK();
    if (start) {
        pthread_attr_init(&attr);
        pthread_attr_setdetachstate(&attr, PTHREAD_CREATE_DETACHED);
        if (pthread_create(&thread, &attr, mover, NULL) != 0) {
            LOCK();
            mover_running = 0;
            S->ax[a].dir = 0;
            UNLOCK();
            pthread_attr_destroy(&attr);
            return MIC_RESULT_NG;
        }
        pthread_attr_destroy(&attr);
    }
    return MIC_RESULT_OK;
}

static void stop_all(void)
{
    LOCK();
    for (int a = 0; a < NAXIS; a++)
        S->ax[a].dir = 0;
    UNLOCK();
}

API int32_t AbortAsyncPos(void) { stop_all(); return MIC_RESULT_OK; }

/* Z: the program works relative to the zero (z_ref) set by SetZReset. */
API int32_t GetZDriveRangePhys(double *lo, double *hi) { return phys_range(AX_Z, lo, hi); }
API int32_t GetZDriveSettableRangeLog(double *lo, double *hi) { return phys_range(AX_Z, lo, hi); }
API int32_t GetZDriveRangeLog(double *lo, double *hi) { return get_range(AX_Z, lo, hi); }
API int32_t SetZDriveRangeLog(double lo, double hi) { return set_range(AX_Z, lo, hi); }
API int32_t GetZDriveSteps(double *o) { *o = axis_def[AX_Z].step; return MIC_RESULT_OK; }
API int32_t GetZSpeed(int32_t *o) { return get_speed(AX_Z, o); }
API int32_t SetZSpeed(int32_t speed) { return set_speed(AX_Z, speed); }
API int32_t SetAsyncZPos(int32_t direction) { return run_axis(AX_Z, direction); }

API int32_t GetZPosition(double *o)
{
    LOCK();
    *o = S->ax[AX_Z].pos - S->z_ref;
    UNLOCK();
    return MIC_RESULT_OK;
}

API int32_t SetZPosition(double z)
{
    LOCK();
    double z_ref = S->z_ref;
    UNLOCK();
    return move_axis(AX_Z, z + z_ref);
}

API int32_t SetRelativeZPos(double by) { return move_axis(AX_Z, axis_pos(AX_Z) + by); }

API int32_t GetZReset(double *o)
{
    LOCK();
    *o = S->z_ref;
    UNLOCK();
    return MIC_RESULT_OK;
}

/* The present position becomes Z = 0; the program then reads the new offset with GetZReset. */
API int32_t SetZReset(void)
{
    LOCK();
    int changed = S->z_ref != S->ax[AX_Z].pos;
    S->z_ref = S->ax[AX_Z].pos;
    UNLOCK();
    if (changed)
        post(MSG_DEDICATED, 0x01000000);
    return MIC_RESULT_OK;
}

/* Escape lowers the focus to its lower soft limit; returning goes back to where it was. */
API int32_t GetZEscape(int32_t *o)
{
    LOCK();
    *o = S->z_escaped;
    UNLOCK();
    return MIC_RESULT_OK;
}

API int32_t SetZEscape(int32_t on)
{
    if (on != 0 && on != 1)
        return MIC_RESULT_NG;
    LOCK();
    struct device *d = S;
    int changed = d->z_escaped != on;
    double to = d->ax[AX_Z].pos;
    if (changed) {
        if (on)
            d->z_saved = to, to = d->ax[AX_Z].lo;
        else
            to = d->z_saved;
        d->z_escaped = on;
    }
    UNLOCK();
    if (changed) {
        post(MSG_DATA, 0x200000000);
        move_axis(AX_Z, to);
    }
    return MIC_RESULT_OK;
}

/* XY stage */
API int32_t GetXYStage_XRangePhys(double *lo, double *hi) { return phys_range(AX_X, lo, hi); }
API int32_t GetXYStage_YRangePhys(double *lo, double *hi) { return phys_range(AX_Y, lo, hi); }
API int32_t GetXYStage_XRangeLog(double *lo, double *hi) { return get_range(AX_X, lo, hi); }
API int32_t GetXYStage_YRangeLog(double *lo, double *hi) { return get_range(AX_Y, lo, hi); }
API int32_t SetXYStage_XRangeLog(double lo, double hi) { return set_range(AX_X, lo, hi); }
API int32_t SetXYStage_YRangeLog(double lo, double hi) { return set_range(AX_Y, lo, hi); }

API int32_t GetXYStageSteps(double *x, double *y)
{
    *x = axis_def[AX_X].step;
    *y = axis_def[AX_Y].step;
    return MIC_RESULT_OK;
}

API int32_t GetXPosition(double *o) { *o = axis_pos(AX_X); return MIC_RESULT_OK; }
API int32_t GetYPosition(double *o) { *o = axis_pos(AX_Y); return MIC_RESULT_OK; }
API int32_t SetXPosition(double x) { return move_axis(AX_X, x); }
API int32_t SetYPosition(double y) { return move_axis(AX_Y, y); }
API int32_t SetRelativeXPos(double by) { return move_axis(AX_X, axis_pos(AX_X) + by); }
API int32_t SetRelativeYPos(double by) { return move_axis(AX_Y, axis_pos(AX_Y) + by); }
API int32_t SetAsyncXPos(int32_t direction) { return run_axis(AX_X, direction); }
API int32_t SetAsyncYPos(int32_t direction) { return run_axis(AX_Y, direction); }
API int32_t GetXSpeed(int32_t *o) { return get_speed(AX_X, o); }
API int32_t GetYSpeed(int32_t *o) { return get_speed(AX_Y, o); }
API int32_t SetXSpeed(int32_t speed) { return set_speed(AX_X, speed); }
API int32_t SetYSpeed(int32_t speed) { return set_speed(AX_Y, speed); }

API int32_t GetXYPosition(double *x, double *y)
{
    LOCK();
    *x = S->ax[AX_X].pos;
    *y = S->ax[AX_Y].pos;
    UNLOCK();
    return MIC_RESULT_OK;
}

API int32_t SetXYPosition(double x, double y)
{
    int r = move_axis(AX_X, x);
    return r != MIC_RESULT_OK ? r : move_axis(AX_Y, y);
}

API int32_t GetXYSpeed(int32_t *x, int32_t *y)
{
    get_speed(AX_X, x);
    return get_speed(AX_Y, y);
}

API int32_t SetXYSpeed(int32_t x, int32_t y)
{
    if (x < 0 || x > 2 || y < 0 || y > 2)
        return MIC_RESULT_NG;
    set_speed(AX_X, x);
    return set_speed(AX_Y, y);
}

/* Escape moves the stage to its lower soft limits; returning goes back to where it was. */
API int32_t GetXYStageEscape(int32_t *o)
{
    LOCK();
    *o = S->xy_escaped;
    UNLOCK();
    return MIC_RESULT_OK;
}

API int32_t SetXYStageEscape(int32_t on)
{
    if (on != 0 && on != 1)
        return MIC_RESULT_NG;
    LOCK();
    struct device *d = S;
    int changed = d->xy_escaped != on;
    double x = d->ax[AX_X].pos, y = d->ax[AX_Y].pos;
    if (changed) {
        if (on) {
            d->xy_saved[0] = x, d->xy_saved[1] = y;
            x = d->ax[AX_X].lo, y = d->ax[AX_Y].lo;
        } else {
            x = d->xy_saved[0], y = d->xy_saved[1];
        }
        d->xy_escaped = on;
    }
    UNLOCK();
    if (changed) {
        post(MSG_DATA, 0x400000000);
        SetXYPosition(x, y);
    }
    return MIC_RESULT_OK;
}
