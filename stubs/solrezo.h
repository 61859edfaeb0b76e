/*
 * Stand-in for the microscope's device library (SolreZo_Control.dll): shared declarations.
 *
 * The real library and its microscope cannot be had here. This plain C shared library plays one
 * connected microscope toward the program: it exports the entry points declared in
 * TorraTix/src/Common/SolreZoControl.cs, keeps their state in memory and reports changes as
 * window messages. Built by stubs.targets with gcc; see SolreZo_Control.c.
 */
#ifndef SOLREZO_H
#define SOLREZO_H

#include <stdint.h>
#include <pthread.h>

/* Only the entry points are exported; everything else is built with -fvisibility=hidden. */
#define API __attribute__((visibility("default")))

#define MIC_RESULT_OK 0
#define MIC_RESULT_NG (-1)

/* CharSet.Unicode / LPWStr text is UTF-16 (2-byte units), not wchar_t (4 bytes on Linux). */
typedef uint16_t u16;

/* SMIC_FILTER: 48 bytes, as the Sequential/ByValTStr layout marshals it. */
typedef struct {
    int32_t iFLCode;
    u16     usFLName[16];
    int32_t iEXCode;
    int32_t iDMCode;
    int32_t iBACode;
} SMIC_FILTER;

/* SMIC_OBJ: 1088 bytes; the doubles sit on 8-byte boundaries as with default packing. */
typedef struct {
    int32_t iObjCode;
    u16     usObjName[256];
    int32_t iSeriesCode;
    int32_t iTypeCode;
    int32_t iMethodCode;
    int32_t iMagnificationCode;
    double  dWD;
    double  dminWD;
    int32_t iWDCode;
    double  dNA;
    double  dMinNA;
    u16     usObjDescription[256];
} SMIC_OBJ;

_Static_assert(sizeof(SMIC_FILTER) == 48, "SMIC_FILTER layout");
_Static_assert(sizeof(SMIC_OBJ) == 1088, "SMIC_OBJ layout");
_Static_assert(__builtin_offsetof(SMIC_OBJ, dWD) == 536 && __builtin_offsetof(SMIC_OBJ, iWDCode) == 552 &&
               __builtin_offsetof(SMIC_OBJ, dNA) == 560 && __builtin_offsetof(SMIC_OBJ, usObjDescription) == 576,
               "SMIC_OBJ layout");

/* Window message groups and their packed values (decoded by frmMain.WndProc). */
#define MSG_METADATA  0x8000
#define MSG_DATA      0x9000
#define MSG_DEDICATED 0xA000
#define MSG_GENERAL   0xC000

/* One lock for all state: calls come from the UI thread, the background worker and the mover. */
extern pthread_mutex_t g_lock;
#define LOCK()   pthread_mutex_lock(&g_lock)
#define UNLOCK() pthread_mutex_unlock(&g_lock)

/* UTF-16 helpers (catalogue.c): w16 copies ASCII and c16 copies UTF-16 into a buffer of cap
   units, always NUL-terminated; r16 reads at most max units of unterminated caller text into
   dst[max + 1]. */
void w16(u16 *dst, int cap, const char *src);
void c16(u16 *dst, int cap, const u16 *src);
void r16(u16 *dst, int max, const u16 *src);

/* post.c: queue a window message to the handle given by SetWindowHandle (no-op without one).
   Never call with g_lock held, never from a getter. */
void post(int msg, uint64_t mask);
void set_window(void *hwnd);
void mover_begin(void);

/* catalogue.c: the optics catalogue lives with the library, not with one device. */
void catalogue_reset(void);
int  objective_find(int32_t code, SMIC_OBJ *o);
int  objective_name(int32_t code, int32_t cap, u16 *dst);
int  filter_name(int barrier, int32_t code, int32_t cap, char *dst);

#endif
