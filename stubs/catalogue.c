/*
 * Stand-in for the microscope's device library: the optics catalogue ("DB").
 *
 * Objectives (with their series, type, method, magnification and WD lists), filter cubes,
 * excitation filters, dichroic mirrors, barrier filters and condenser modules. Every catalogue
 * starts with a placeholder entry (code 0), and its last 10 entries are the custom slots 1..10
 * (codes 500.. for objectives, 300.. for the rest) that the program names itself; a custom slot
 * starts with the placeholder's name, which the screens take as "unused". The List calls take an
 * index, not a count.
 */
#include <stdio.h>
#include <string.h>
#include "solrezo.h"

#define LEN(a) ((int)(sizeof(a) / sizeof((a)[0])))
#define NCUSTOM 10
#define PLACEHOLDER "------"

/* ---- UTF-16 text ---- */

void w16(u16 *dst, int cap, const char *src)
{
    int i = 0;
    if (!dst || cap <= 0)
        return;
    for (; src && src[i] && i < cap - 1; i++)
        dst[i] = (unsigned char)src[i];
    dst[i] = 0;
}

void c16(u16 *dst, int cap, const u16 *src)
{
    int i = 0;
    if (!dst || cap <= 0)
        return;
    for (; src && src[i] && i < cap - 1; i++)
        dst[i] = src[i];
    dst[i] = 0;
}

/* The custom-name setters receive name.ToCharArray(): no terminator and no length (NULL for an
   empty name). Reading stops at the size given, at a NUL or at the first unit that is not
   printable ASCII, which is where the caller's characters end. */
void r16(u16 *dst, int max, const u16 *src)
{
    int i = 0;
    for (; src && i < max && src[i] >= 0x20 && src[i] < 0x7F; i++)
        dst[i] = src[i];
    dst[i] = 0;
}

/* ---- Objective attribute lists: entry 0 means "not set"; index 4 of the series is used by the
   program for objectives it moves into custom slots. ---- */

static const char *const series[] = { "", "Plan Apo", "Plan Fluor", "Achromat", "Custom" };
static const char *const types[] = { "", "Oil", "Water", "Glyc" };
static const char *const methods[] = { "", "Ph1", "Ph2", "Ph3", "DIC" };
static const char *const mags[] = { "", "2", "4", "10", "20", "40", "60", "100" };
static const char *const wds[] = { "", "LWD", "ELWD" };

static int list_get(const char *const *list, int n, int32_t i, int32_t cap, u16 *dst)
{
    if (!dst || i < 0 || i >= n) {
        w16(dst, cap, "");
        return MIC_RESULT_NG;
    }
    w16(dst, cap, list[i]);
    return MIC_RESULT_OK;
}

#define ATTRIBUTE_LIST(count_fn, list_fn, list)                                                   \
    API int32_t count_fn(int32_t *o) { *o = LEN(list); return MIC_RESULT_OK; }                    \
    API int32_t list_fn(int32_t i, int32_t cap, u16 *dst) { return list_get(list, LEN(list), i, cap, dst); }

ATTRIBUTE_LIST(GetSeriesCount, GetSeriesList, series)
ATTRIBUTE_LIST(GetTypeCount, GetTypeList, types)
ATTRIBUTE_LIST(GetMethodCount, GetMethodList, methods)
ATTRIBUTE_LIST(GetMagnificationCount, GetMagnificationList, mags)
ATTRIBUTE_LIST(GetWDCount, GetWDList, wds)

/* ---- Objectives ---- */

static const struct obj_row {
    int32_t code, series, type, method, mag, wd_code;
    double wd, min_wd, na, min_na;
} objectives[] = {
    /* code  ser typ met mag wdc     WD   minWD    NA  minNA */
    {   0,   0,  0,  0,  0,  0,    0.0,   0.0, 0.00, 0.00 },
    {   1,   1,  0,  0,  2,  0,   20.0,  20.0, 0.20, 0.20 },
    {   2,   1,  0,  0,  3,  0,    4.0,   4.0, 0.45, 0.45 },
    {   3,   1,  0,  0,  4,  0,    1.0,   1.0, 0.75, 0.75 },
    {   4,   1,  0,  0,  5,  0,    0.6,   0.6, 0.95, 0.95 },
    {   5,   1,  1,  0,  6,  0,   0.13,  0.13, 1.40, 1.40 },
    {   6,   1,  1,  0,  7,  0,   0.13,  0.13, 1.45, 1.45 },
    {   7,   2,  0,  1,  3,  0,   16.0,  16.0, 0.30, 0.30 },
    {   8,   2,  0,  1,  4,  2,    7.4,   6.9, 0.45, 0.45 },
    {   9,   2,  1,  4,  5,  0,   0.20,  0.20, 1.30, 1.30 },
    {  10,   3,  0,  0,  5,  1,    3.0,   2.2, 0.55, 0.55 },
    {  11,   2,  2,  0,  6,  0,   0.28,  0.28, 1.20, 1.20 },
};
#define NOBJ (LEN(objectives) + NCUSTOM)

static SMIC_OBJ custom_obj[NCUSTOM];

/* Builds a system entry; its name joins the attribute texts the way the screens show them. */
static void objective_row(int i, SMIC_OBJ *o)
{
    const struct obj_row *r = &objectives[i];
    char name[128] = "", desc[128] = "";
    memset(o, 0, sizeof *o);
    o->iObjCode = r->code;
    o->iSeriesCode = r->series;
    o->iTypeCode = r->type;
    o->iMethodCode = r->method;
    o->iMagnificationCode = r->mag;
    o->iWDCode = r->wd_code;
    o->dWD = r->wd;
    o->dminWD = r->min_wd;
    o->dNA = r->na;
    o->dMinNA = r->min_na;
    if (r->code == 0) {
        snprintf(name, sizeof name, PLACEHOLDER);
    } else {
        snprintf(name, sizeof name, "%s %sx%s%s%s%s%s%s", series[r->series], mags[r->mag],
                 r->type ? " " : "", types[r->type], r->method ? " " : "", methods[r->method],
                 r->wd_code ? " " : "", wds[r->wd_code]);
        snprintf(desc, sizeof desc, "NA %.2f  WD %.2f mm", r->na, r->wd);
    }
    w16(o->usObjName, 256, name);
    w16(o->usObjDescription, 256, desc);
}

/* Entry i of the whole catalogue: system rows, then the 10 custom slots. */
static int objective_at(int32_t i, SMIC_OBJ *o)
{
    if (i < 0 || i >= NOBJ)
        return MIC_RESULT_NG;
    if (i < LEN(objectives)) {
        objective_row(i, o);
    } else {
        LOCK();
        *o = custom_obj[i - LEN(objectives)];
        UNLOCK();
    }
    return MIC_RESULT_OK;
}

API int32_t GetObjectiveCount(int32_t *o) { *o = NOBJ; return MIC_RESULT_OK; }

API int32_t GetObjectiveList(int32_t i, SMIC_OBJ *o) { return objective_at(i, o); }

int objective_find(int32_t code, SMIC_OBJ *o)
{
    for (int i = 0; i < NOBJ; i++)
        if (objective_at(i, o) == MIC_RESULT_OK && o->iObjCode == code)
            return MIC_RESULT_OK;
    return MIC_RESULT_NG;
}

int objective_name(int32_t code, int32_t cap, u16 *dst)
{
    SMIC_OBJ o;
    if (objective_find(code, &o) != MIC_RESULT_OK) {
        w16(dst, cap, "");
        return MIC_RESULT_NG;
    }
    c16(dst, cap, o.usObjName);
    return MIC_RESULT_OK;
}

/* Objectives of one series: count, and the i-th of them. */
API int32_t GetObjectiveEverySeriesCount(int32_t series_code, int32_t *o)
{
    SMIC_OBJ obj;
    int n = 0;
    for (int i = 0; i < NOBJ; i++)
        if (objective_at(i, &obj) == MIC_RESULT_OK && obj.iObjCode != 0 && obj.iSeriesCode == series_code)
            n++;
    *o = n;
    return MIC_RESULT_OK;
}

API int32_t GetObjectiveEverySeriesData(int32_t series_code, int32_t index, SMIC_OBJ *o)
{
    SMIC_OBJ obj;
    for (int i = 0, n = 0; i < NOBJ; i++)
        if (objective_at(i, &obj) == MIC_RESULT_OK && obj.iObjCode != 0 && obj.iSeriesCode == series_code &&
            n++ == index) {
            *o = obj;
            return MIC_RESULT_OK;
        }
    memset(o, 0, sizeof *o);
    return MIC_RESULT_NG;
}

API int32_t GetCustomObjective(int32_t slot, SMIC_OBJ *o)
{
    if (slot < 1 || slot > NCUSTOM) {
        memset(o, 0, sizeof *o);
        return MIC_RESULT_NG;
    }
    LOCK();
    *o = custom_obj[slot - 1];
    UNLOCK();
    return MIC_RESULT_OK;
}

/* The slot keeps its own code; the rest of the record is what the program registers. */
API int32_t SetCustomObjective(int32_t slot, SMIC_OBJ *in)
{
    if (slot < 1 || slot > NCUSTOM || !in)
        return MIC_RESULT_NG;
    SMIC_OBJ o = *in;
    o.iObjCode = 500 + slot - 1;
    memset(o.usObjName, 0, sizeof o.usObjName);  /* texts without what follows their terminator */
    memset(o.usObjDescription, 0, sizeof o.usObjDescription);
    c16(o.usObjName, 256, in->usObjName);
    c16(o.usObjDescription, 256, in->usObjDescription);
    LOCK();
    int changed = memcmp(&custom_obj[slot - 1], &o, sizeof o) != 0;
    custom_obj[slot - 1] = o;
    UNLOCK();
    if (changed)
        post(MSG_METADATA, 0x10000000000ULL);
    return MIC_RESULT_OK;
}

/* ---- Filter cubes: code 99 is the confocal "OPEN" position. ---- */

static const struct cube_row { int32_t code; const char *name; int32_t ex, dm, ba; } cubes[] = {
    {  0, PLACEHOLDER, 0, 0, 0 },
    {  1, "DAPI",      1, 1, 1 },
    {  2, "FITC",      2, 2, 2 },
    {  3, "TRITC",     3, 3, 3 },
    {  4, "Texas Red", 4, 3, 4 },
    {  5, "Cy5",       5, 4, 5 },
    { 99, "OPEN",      0, 0, 0 },
};
#define NCUBE (LEN(cubes) + NCUSTOM)

static SMIC_FILTER custom_cube[NCUSTOM];

API int32_t GetFilterCount(int32_t *o) { *o = NCUBE; return MIC_RESULT_OK; }

API int32_t GetFilterList(int32_t i, SMIC_FILTER *o)
{
    memset(o, 0, sizeof *o);
    if (i < 0 || i >= NCUBE)
        return MIC_RESULT_NG;
    if (i < LEN(cubes)) {
        o->iFLCode = cubes[i].code;
        w16(o->usFLName, 16, cubes[i].name);
        o->iEXCode = cubes[i].ex;
        o->iDMCode = cubes[i].dm;
        o->iBACode = cubes[i].ba;
    } else {
        LOCK();
        *o = custom_cube[i - LEN(cubes)];
        UNLOCK();
    }
    return MIC_RESULT_OK;
}

API int32_t GetCustomFilterCube(int32_t slot, SMIC_FILTER *o)
{
    if (slot < 1 || slot > NCUSTOM) {
        memset(o, 0, sizeof *o);
        return MIC_RESULT_NG;
    }
    return GetFilterList(LEN(cubes) + slot - 1, o);
}

API int32_t SetCustomFilterCube(int32_t slot, SMIC_FILTER *in)
{
    if (slot < 1 || slot > NCUSTOM || !in)
        return MIC_RESULT_NG;
    SMIC_FILTER f = *in;
    f.iFLCode = 300 + slot - 1;
    memset(f.usFLName, 0, sizeof f.usFLName);
    c16(f.usFLName, 16, in->usFLName);
    LOCK();
    int changed = memcmp(&custom_cube[slot - 1], &f, sizeof f) != 0;
    custom_cube[slot - 1] = f;
    UNLOCK();
    if (changed)
        post(MSG_METADATA, 0x10000000000ULL);
    return MIC_RESULT_OK;
}

/* ---- Named catalogues: excitation filters, dichroic mirrors, barrier filters, condenser
   modules. Each is its system entries followed by 10 custom names. Barrier code 99 is the
   "OPEN" position that BA wheel address 1 holds. ---- */

struct named { int32_t code; const char *name; };
static const struct named ex_rows[] = {
    { 0, PLACEHOLDER }, { 1, "EX 340-380" }, { 2, "EX 465-495" }, { 3, "EX 540/25" },
    { 4, "EX 560/40" }, { 5, "EX 620/60" }, { 6, "EX 436/20" },
};
static const struct named dm_rows[] = {
    { 0, PLACEHOLDER }, { 1, "DM 400" }, { 2, "DM 505" }, { 3, "DM 565" }, { 4, "DM 660" },
};
static const struct named ba_rows[] = {
    { 0, PLACEHOLDER }, { 1, "BA 435-485" }, { 2, "BA 515-555" }, { 3, "BA 605/55" },
    { 4, "BA 630/60" }, { 5, "BA 700/75" }, { 6, "BA 420" }, { 99, "OPEN" },
};
static const struct named cond_rows[] = {
    { 0, PLACEHOLDER }, { 1, "A" }, { 2, "Ph1" }, { 3, "Ph2" }, { 4, "Ph3" },
    { 5, "DIC N1" }, { 6, "DIC N2" }, { 7, "Dark Field" },
};

static struct catalogue {
    const struct named *rows;
    int n;
    u16 custom[NCUSTOM][16];
} ex_cat = { ex_rows, LEN(ex_rows), {{0}} }, dm_cat = { dm_rows, LEN(dm_rows), {{0}} },
  ba_cat = { ba_rows, LEN(ba_rows), {{0}} }, cond_cat = { cond_rows, LEN(cond_rows), {{0}} };

static int named_list(struct catalogue *c, int32_t i, int32_t cap, u16 *dst, int32_t *code)
{
    if (i < 0 || i >= c->n + NCUSTOM) {
        w16(dst, cap, "");
        *code = 0;
        return MIC_RESULT_NG;
    }
    if (i < c->n) {
        w16(dst, cap, c->rows[i].name);
        *code = c->rows[i].code;
    } else {
        LOCK();
        c16(dst, cap, c->custom[i - c->n]);
        UNLOCK();
        *code = 300 + i - c->n;
    }
    return MIC_RESULT_OK;
}

static int named_custom_get(struct catalogue *c, int32_t slot, int32_t cap, u16 *dst)
{
    int32_t code;
    if (slot < 1 || slot > NCUSTOM) {
        w16(dst, cap, "");
        return MIC_RESULT_NG;
    }
    return named_list(c, c->n + slot - 1, cap, dst, &code);
}

static int named_custom_set(struct catalogue *c, int32_t slot, int32_t size, const u16 *src)
{
    u16 name[16] = { 0 };
    if (slot < 1 || slot > NCUSTOM)
        return MIC_RESULT_NG;
    r16(name, size < 15 ? (size < 0 ? 0 : size) : 15, src);
    LOCK();
    int changed = memcmp(c->custom[slot - 1], name, sizeof name) != 0;
    memcpy(c->custom[slot - 1], name, sizeof name);
    UNLOCK();
    if (changed)
        post(MSG_METADATA, 0x10000000000ULL);
    return MIC_RESULT_OK;
}

#define NAMED_CATALOGUE(cat, count_fn, list_fn, get_fn, set_fn)                                    \
    API int32_t count_fn(int32_t *o) { *o = cat.n + NCUSTOM; return MIC_RESULT_OK; }              \
    API int32_t list_fn(int32_t i, int32_t cap, u16 *dst, int32_t *code)                          \
    { return named_list(&cat, i, cap, dst, code); }                                               \
    API int32_t get_fn(int32_t slot, int32_t cap, u16 *dst) { return named_custom_get(&cat, slot, cap, dst); } \
    API int32_t set_fn(int32_t slot, int32_t size, const u16 *name) { return named_custom_set(&cat, slot, size, name); }

NAMED_CATALOGUE(ex_cat, GetEXFilterCount, GetEXFilterList, GetCustomEXFilter, SetCustomEXFilter)
NAMED_CATALOGUE(dm_cat, GetDMirrorCount, GetDMirrorList, GetCustomDMirror, SetCustomDMirror)
NAMED_CATALOGUE(ba_cat, GetBAFilterCount, GetBAFilterList, GetCustomBAFilter, SetCustomBAFilter)
NAMED_CATALOGUE(cond_cat, GetCondenserModuleCount, GetCondenserModuleList, GetCustomCondenser, SetCustomCondenser)

/* Name of a barrier/excitation filter code, for the wheel-name getters (ANSI text). */
int filter_name(int barrier, int32_t code, int32_t cap, char *dst)
{
    struct catalogue *c = barrier ? &ba_cat : &ex_cat;
    u16 name[16];
    int32_t found;
    if (!dst || cap <= 0)
        return MIC_RESULT_NG;
    dst[0] = 0;
    for (int i = 0; i < c->n + NCUSTOM; i++)
        if (named_list(c, i, 16, name, &found) == MIC_RESULT_OK && found == code) {
            int k = 0;
            for (; name[k] && k < cap - 1; k++)
                dst[k] = (char)name[k];
            dst[k] = 0;
            return MIC_RESULT_OK;
        }
    return MIC_RESULT_NG;
}

/* Custom slots start unused: the placeholder's name and the slot's own code. */
void catalogue_reset(void)
{
    LOCK();
    for (int i = 0; i < NCUSTOM; i++) {
        memset(&custom_obj[i], 0, sizeof custom_obj[i]);
        custom_obj[i].iObjCode = 500 + i;
        w16(custom_obj[i].usObjName, 256, PLACEHOLDER);
        memset(&custom_cube[i], 0, sizeof custom_cube[i]);
        custom_cube[i].iFLCode = 300 + i;
        w16(custom_cube[i].usFLName, 16, PLACEHOLDER);
        w16(ex_cat.custom[i], 16, PLACEHOLDER);
        w16(dm_cat.custom[i], 16, PLACEHOLDER);
        w16(ba_cat.custom[i], 16, PLACEHOLDER);
        w16(cond_cat.custom[i], 16, PLACEHOLDER);
    }
    UNLOCK();
}
