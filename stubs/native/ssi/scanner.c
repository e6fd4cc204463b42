/* Stand-in for the Scanner module of the native SSI library (Brimeto.Ssi.CSWrapped.Scanner.dll), as part 009's
 * wrappers call it: scan parameters and their resolutions, the estimate, and a scan run on a thread of its own that
 * measures the frame's grid on a sphere of RANGE metres round the instrument, raising state, progress and data
 * events. Also the Common module's frame, angle, time-estimate and point objects the scanner hands out. */
#define _GNU_SOURCE /* a recursive lock: a listener may call the scanner back */
#include <math.h>
#include <pthread.h>
#include <stdlib.h>
#include <string.h>
#include <time.h>
#define MODULE M_SCANNER
#include "ssi.h"

enum { IT_SCANNER = 28 }; /* SsiInterfaceTypeProxy.IT_SsiScanner */
enum FrameTypeProxy { FT_Rectangular };
enum ResolutionTypeProxy { RT_Angular, RT_Spatial, RT_PresetAngles, RT_PresetSpatials, RT_TimeBased, RT_Speed };
enum PresetTypeProxy { PT_Coarse, PT_Standard, PT_Fine, PT_SuperFine };
enum PointFormatTypeProxy { PF_Cartesian, PF_CartesianLuminance, PF_CartesianLuminanceRGB };
enum ScanStateProxy { SS_Idle, SS_Starting, SS_Running, SS_Suspending, SS_Suspended, SS_Resuming, SS_Stopping };

#define RANGE 10.0 /* metres to the scanned surface */
#define RATE 100.0 /* points measured per second (the speed resolution sets its own) */
#define ROW_DELAY 10000000 /* nanoseconds the stand-in takes per row */
#define SLOTS 16
#define PI 3.14159265358979323846

typedef struct { obj h; time_estimate time; int scanned, remaining, predicted; } estimate;
/* Every resolution kind in one: the casts answer for the kinds whose fields they read (a preset sets both
 * intervals, so it answers the angular or spatial cast too). */
typedef struct { obj h; int type, preset, time_ms; angles interval; double metres, speed, frequency; } resolution;
typedef struct { obj h; frame *frame, default_frame; resolution *resolution, default_resolution; int format; char *path; } param;
typedef struct { obj h; double x, y, z; unsigned char luminance, red, green, blue; } point;
typedef struct { obj h; int count; point item[]; } points;
typedef struct { obj h; points *set; int format; } data_update;
typedef struct { obj h; estimate estimate; double done; } progress_update;

static const double preset_angle[4] = { 0.01, 0.005, 0.002, 0.001 }, preset_metres[4] = { 0.1, 0.05, 0.02, 0.01 };
static const angles angle_min = { { K_EVENT, 0 }, 0.0001, 0.0001 }, angle_max = { { K_EVENT, 0 }, 0.1, 0.1 };

/* The scanner: one scan at a time, the sensor it runs for, and each sensor's listeners. */
static struct {
    pthread_mutex_t lock;
    pthread_cond_t changed;
    int state, format;
    sensor *sensor;
    pthread_t thread;
    frame frame;
    resolution resolution;
    struct { sensor *s; listeners progress, state, data; } of[SLOTS];
    int next;
} sc = { .lock = PTHREAD_RECURSIVE_MUTEX_INITIALIZER_NP, .changed = PTHREAD_COND_INITIALIZER };

__attribute__((constructor)) static void init(void) { ssi_supported[IT_SCANNER] = 1; }

/* Registrations of the module's wrapper (App.Scanning.NativeMethods); an argument out of range is reported with
 * its ArgumentOutOfRange callback. */
typedef void (*argument_cb)(const char *message, const char *name);
static argument_cb out_of_range;
EXPORT void SWIGRegisterExceptionCallbacks_BrimetoSsiScanner(void *a, void *b, void *c, void *d, void *e, void *f,
    void *g, void *h, void *i, void *j, void *k) { }
EXPORT void SWIGRegisterExceptionArgumentCallbacks_BrimetoSsiScanner(void *a, void *b, argument_cb c) { out_of_range = c; }
EXPORT void SWIGRegisterStringCallback_BrimetoSsiScanner(void *cb) { }
EXPORT void SetModuleTypeIdentifier_BrimetoSsiScanner(int id) { ssi_module_id[MODULE] = id; }

static int in_range(double v, double min, double max, const char *name)
{
    if (v >= min && v <= max)
        return 1;
    if (out_of_range)
        out_of_range("Value out of range.", name);
    return 0;
}

/* Common objects: angles, rectangular frames (span measured clockwise from the upper-left corner, vertical limits
 * the corners' vertical angles; equal when their corners are), time estimates, and points with their luminance and
 * colour (each cast of a point is the point itself). */
EXPORT angles *CSharp_new_HaVaAnglesProxy__SWIG_2(double ha, double va)
{
    angles *a = ssi_new(K_EVENT, sizeof *a);
    a->ha = ha, a->va = va;
    return a;
}
EXPORT angles *CSharp_new_SphericalAnglesProxy__SWIG_0(double ha, double va) { return CSharp_new_HaVaAnglesProxy__SWIG_2(ha, va); }
DELETE(HaVaAnglesProxy)
DELETE(SphericalAnglesProxy)
EXPORT double CSharp_HaVaAnglesProxy_getHorizontalAngle(angles *a) { return a->ha; }
EXPORT double CSharp_HaVaAnglesProxy_getVerticalAngle(angles *a) { return a->va; }
EXPORT double CSharp_SphericalAnglesProxy_getHorizontalAngle(angles *a) { return a->ha; }
EXPORT double CSharp_SphericalAnglesProxy_getVerticalAngle(angles *a) { return a->va; }

DELETE(IFrameProxy)
UPCAST(IFrameRectangularProxy)
EXPORT int CSharp_IFrameProxy_getFrameType(frame *f) { return f->type; }
EXPORT frame *CSharp_IFrameProxy_clone(frame *f) { return ssi_copy(f, sizeof *f); }
EXPORT frame *CSharp_IFrameProxy_getFrameRectangular(frame *f) { return f && f->type == FT_Rectangular ? f : NULL; }
EXPORT frame *CSharp_IFrameProxy_getFrameBounds(frame *f) { return f; }
EXPORT angles *CSharp_IFrameRectangularProxy_getUpperLeftCorner(frame *f) { return &f->ul; }
EXPORT angles *CSharp_IFrameRectangularProxy_getLowerRightCorner(frame *f) { return &f->lr; }
EXPORT void CSharp_IFrameRectangularProxy_setOppositeCorners(frame *f, angles *ul, angles *lr)
{
    f->ul.ha = ul->ha, f->ul.va = ul->va, f->lr.ha = lr->ha, f->lr.va = lr->va;
}
EXPORT double CSharp_IFrameBoundsProxy_getHorizontalSpan(frame *f) { return fmod(f->lr.ha - f->ul.ha + 4 * PI, 2 * PI); }
EXPORT double CSharp_IFrameBoundsProxy_getVerticalSpan(frame *f) { return fabs(f->lr.va - f->ul.va); }
EXPORT frame *CSharp_IFrameProxy_getFrameVerticalLimits(frame *f) { return f; }
EXPORT double CSharp_IFrameVerticalLimitsProxy_getVerticalLimitMin(frame *f) { return fmin(f->ul.va, f->lr.va); }
EXPORT double CSharp_IFrameVerticalLimitsProxy_getVerticalLimitMax(frame *f) { return fmax(f->ul.va, f->lr.va); }
EXPORT int CSharp_IFrameProxy_equals(frame *f, frame *g)
{
    return g && f->type == g->type && f->ul.ha == g->ul.ha && f->ul.va == g->ul.va && f->lr.ha == g->lr.ha &&
        f->lr.va == g->lr.va;
}

EXPORT uint32_t CSharp_TimeEstimateProxy_getTimeElapsed(time_estimate *t) { return t->elapsed; }
EXPORT uint32_t CSharp_TimeEstimateProxy_getTimeRemaining(time_estimate *t) { return t->remaining; }
EXPORT uint32_t CSharp_TimeEstimateProxy_getPredictedDuration(time_estimate *t) { return t->predicted; }

UPCAST(I3DPointProxy)
UPCAST(Cartesian2DPointProxy)
UPCAST(Cartesian3DPointProxy)
UPCAST(IOneByteLuminanceProxy)
UPCAST(IRGBColorModelProxy)
EXPORT point *CSharp_I3DPointProxy_getCartesian3DPoint(point *p) { return p; }
EXPORT point *CSharp_I2DPointProxy_getLuminance(point *p) { return p; }
EXPORT point *CSharp_I2DPointProxy_getColor(point *p) { return p; }
EXPORT point *CSharp_ILuminanceProxy_getOneByteLuminance(point *p) { return p; }
EXPORT point *CSharp_IColorProxy_getRGBColorModel(point *p) { return p; }
EXPORT double CSharp_Cartesian2DPointProxy_getX(point *p) { return p->x; }
EXPORT double CSharp_Cartesian2DPointProxy_getY(point *p) { return p->y; }
EXPORT double CSharp_Cartesian3DPointProxy_getZ(point *p) { return p->z; }
EXPORT unsigned char CSharp_IOneByteLuminanceProxy_getLuminance(point *p) { return p->luminance; }
EXPORT unsigned char CSharp_IRGBColorModelProxy_getRed(point *p) { return p->red; }
EXPORT unsigned char CSharp_IRGBColorModelProxy_getGreen(point *p) { return p->green; }
EXPORT unsigned char CSharp_IRGBColorModelProxy_getBlue(point *p) { return p->blue; }

/* Vectors: the kinds a parameter offers, and the points of a data event (a copy the caller owns). */
VECTOR(ResolutionTypeVector)
VECTOR(FrameTypeVectorScanner)
VECTOR(PointFormatTypeVector)
VECTOR(PresetTypeVector)
static vec *range(int count)
{
    vec *v = vec_new();
    for (int i = 0; i < count; i++)
        vec_add(v, i);
    return v;
}
DELETE(I3DPointVector)
EXPORT uint32_t CSharp_I3DPointVector_size(points *v) { return v->count; }
EXPORT point *CSharp_I3DPointVector_getitem(points *v, int i) { return i >= 0 && i < v->count ? &v->item[i] : NULL; }

/* The scanner feature and its listeners, kept per sensor: a listener released by managed code leaves every list, and
 * a sensor's new scanner object (a new connection, or a new sensor where a freed one was) starts with none. */
static int slot(sensor *s)
{
    for (int i = 0; i < SLOTS; i++)
        if (sc.of[i].s == s)
            return i;
    int i = sc.next++ % SLOTS;
    memset(&sc.of[i], 0, sizeof sc.of[i]);
    sc.of[i].s = s;
    return i;
}
#define LISTENER(cls, list) \
    EXPORT director *CSharp_new_I##cls##Proxy(void) { return ssi_new(K_DIRECTOR, sizeof(director)); } \
    EXPORT void CSharp_I##cls##Proxy_director_connect(director *d, void *cb) { d->cb[0] = cb; } \
    EXPORT void CSharp_delete_I##cls##Proxy(director *d) \
    { \
        pthread_mutex_lock(&sc.lock); \
        for (int i = 0; i < SLOTS; i++) \
            listeners_remove(&sc.of[i].list, d); \
        pthread_mutex_unlock(&sc.lock); \
    } \
    EXPORT void CSharp_ISsiScannerProxy_add##cls(feature *f, director *d) \
    { \
        pthread_mutex_lock(&sc.lock); \
        listeners_add(&sc.of[slot(f->sensor)].list, d); \
        pthread_mutex_unlock(&sc.lock); \
    } \
    EXPORT void CSharp_ISsiScannerProxy_remove##cls(feature *f, director *d) \
    { \
        pthread_mutex_lock(&sc.lock); \
        listeners_remove(&sc.of[slot(f->sensor)].list, d); \
        pthread_mutex_unlock(&sc.lock); \
    }
UPCAST(ISsiScannerProxy)
EXPORT feature *CSharp_ISsiScannerProxy_getSsiScanner(feature *f)
{
    if (!f || f->type != IT_SCANNER)
        return NULL;
    pthread_mutex_lock(&sc.lock);
    int i = slot(f->sensor);
    sc.of[i].progress.count = sc.of[i].state.count = sc.of[i].data.count = 0;
    pthread_mutex_unlock(&sc.lock);
    return f;
}
LISTENER(ScanProgressListener, progress)
LISTENER(ScanStateListener, state)
LISTENER(ScanDataListener, data)
/* Calls each listener of the scanning sensor's list with the event (the lock held). */
#define FIRE(list, event) listeners_call(&sc.of[slot(sc.sensor)].list, event)

EXPORT int CSharp_ScanStateUpdateProxy_getScanState(event *e) { return e->value; }
EXPORT estimate *CSharp_ScanProgressUpdateProxy_getEstimate(progress_update *u) { return &u->estimate; }
EXPORT double CSharp_ScanProgressUpdateProxy_getPrecentageDone(progress_update *u) { return u->done; }
EXPORT int CSharp_ScanDataUpdateProxy_getPointFormatType(data_update *u) { return u->format; }
EXPORT points *CSharp_ScanDataUpdateProxy_getPointSet(data_update *u)
{
    return ssi_copy(u->set, sizeof(points) + u->set->count * sizeof(point));
}

/* Resolutions: each kind's settings and limits; a new one starts at its kind's default. */
static resolution new_resolution(int type)
{
    resolution r = { { K_EVENT, 0 }, type, PT_Standard, 10000, { { K_EVENT, 0 }, 0.01, 0.01 }, 0.1, 0.1, 100 };
    if (type == RT_PresetAngles || type == RT_PresetSpatials) {
        r.interval.ha = r.interval.va = preset_angle[r.preset];
        r.metres = preset_metres[r.preset];
    }
    return r;
}
DELETE(IScanResolutionProxy)
UPCAST(IResolutionAngularProxy)
UPCAST(IResolutionSpatialProxy)
UPCAST(IResolutionPresetProxy)
UPCAST(IResolutionTimeBasedProxy)
UPCAST(IResolutionSpeedProxy)
EXPORT int CSharp_IScanResolutionProxy_getResolutionType(resolution *r) { return r->type; }
EXPORT resolution *CSharp_IScanResolutionProxy_clone(resolution *r) { return ssi_copy(r, sizeof *r); }
#define CAST(get, t1, t2) \
    EXPORT resolution *CSharp_IScanResolutionProxy_##get(resolution *r) { return r && (r->type == t1 || r->type == t2) ? r : NULL; }
CAST(getResolutionAngular, RT_Angular, RT_PresetAngles)
CAST(getResolutionSpatial, RT_Spatial, RT_PresetSpatials)
CAST(getResolutionPreset, RT_PresetAngles, RT_PresetSpatials)
CAST(getResolutionTimeBased, RT_TimeBased, RT_TimeBased)
CAST(getResolutionSpeed, RT_Speed, RT_Speed)

EXPORT angles *CSharp_IResolutionAngularProxy_getIntervalInRadian(resolution *r) { return ssi_copy(&r->interval, sizeof(angles)); }
EXPORT void CSharp_IResolutionAngularProxy_setIntervalInRadian(resolution *r, angles *a) { r->interval.ha = a->ha, r->interval.va = a->va; }
EXPORT angles *CSharp_IResolutionAngularProxy_getResolutionMin(resolution *r) { return ssi_copy(&angle_min, sizeof(angles)); }
EXPORT angles *CSharp_IResolutionAngularProxy_getResolutionMax(resolution *r) { return ssi_copy(&angle_max, sizeof(angles)); }

EXPORT double CSharp_IResolutionSpatialProxy_getIntervalInMeter(resolution *r) { return r->metres; }
EXPORT void CSharp_IResolutionSpatialProxy_setIntervalInMeter(resolution *r, double metres) { r->metres = metres; }
EXPORT double CSharp_IResolutionSpatialProxy_getResolutionMin(resolution *r) { return 0.001; }
EXPORT double CSharp_IResolutionSpatialProxy_getResolutionMax(resolution *r) { return 1; }

EXPORT vec *CSharp_IResolutionPresetProxy_listSupportedPresetTypes(resolution *r) { return range(4); }
EXPORT int CSharp_IResolutionPresetProxy_getPresetType(resolution *r) { return r->preset; }
EXPORT void CSharp_IResolutionPresetProxy_setPresetType(resolution *r, int preset)
{
    if (!in_range(preset, PT_Coarse, PT_SuperFine, "presetType"))
        return;
    r->preset = preset;
    r->interval.ha = r->interval.va = preset_angle[preset];
    r->metres = preset_metres[preset];
}

/* Time-based and speed resolutions are checked here (their adapters hand values straight on). */
EXPORT int CSharp_IResolutionTimeBasedProxy_getTimeLimit(resolution *r) { return r->time_ms; }
EXPORT int CSharp_IResolutionTimeBasedProxy_getTimeLimitMin(resolution *r) { return 1000; }
EXPORT int CSharp_IResolutionTimeBasedProxy_getTimeLimitMax(resolution *r) { return 3600000; }
EXPORT void CSharp_IResolutionTimeBasedProxy_setTimeLimit(resolution *r, int ms)
{
    if (in_range(ms, 1000, 3600000, "timeLimit"))
        r->time_ms = ms;
}
EXPORT double CSharp_IResolutionSpeedProxy_getVerticalSpeed(resolution *r) { return r->speed; }
EXPORT double CSharp_IResolutionSpeedProxy_getVerticalSpeedMin(resolution *r) { return 0.01; }
EXPORT double CSharp_IResolutionSpeedProxy_getVerticalSpeedMax(resolution *r) { return 1; }
EXPORT void CSharp_IResolutionSpeedProxy_setVerticalSpeed(resolution *r, double speed)
{
    if (in_range(speed, 0.01, 1, "speed"))
        r->speed = speed;
}
EXPORT double CSharp_IResolutionSpeedProxy_getFrequency(resolution *r) { return r->frequency; }
EXPORT double CSharp_IResolutionSpeedProxy_getFrequencyMin(resolution *r) { return 1; }
EXPORT double CSharp_IResolutionSpeedProxy_getFrequencyMax(resolution *r) { return 1000; }
EXPORT void CSharp_IResolutionSpeedProxy_setFrequency(resolution *r, double frequency)
{
    if (in_range(frequency, 1, 1000, "frequency"))
        r->frequency = frequency;
}

/* The grid a resolution lays over a frame: its steps (radians), columns, rows and points per second. A spatial
 * interval is an angle at RANGE; a speed gives one point per sweep step; a time limit gives the square grid with
 * the most points measurable in it. */
typedef struct { double dh, dv, rate; int cols, rows; } grid;
static grid grid_of(frame *f, resolution *r)
{
    double hs = CSharp_IFrameBoundsProxy_getHorizontalSpan(f), vs = CSharp_IFrameBoundsProxy_getVerticalSpan(f);
    grid g = { r->interval.ha, r->interval.va, RATE };
    if (r->type == RT_Spatial || r->type == RT_PresetSpatials)
        g.dh = g.dv = r->metres / RANGE;
    else if (r->type == RT_Speed)
        g.dh = g.dv = r->speed / r->frequency, g.rate = r->frequency;
    else if (r->type == RT_TimeBased) { /* (hs/d + 1)(vs/d + 1) = n, solved for 1/d */
        double n = r->time_ms / 1000.0 * RATE, b = hs + vs, a = hs * vs;
        g.dh = g.dv = a > 0 ? 2 * a / (sqrt(b * b + 4 * a * (n - 1)) - b) : b / (n - 1);
    }
    g.cols = (int)(hs / g.dh + 1e-9) + 1;
    g.rows = (int)(vs / g.dv + 1e-9) + 1;
    return g;
}
static estimate estimate_of(grid g, int scanned)
{
    int predicted = g.cols * g.rows;
    return (estimate){ { K_EVENT, 0 }, { { K_EVENT, 0 }, lround(scanned / g.rate),
        lround((predicted - scanned) / g.rate), lround(predicted / g.rate) }, scanned, predicted - scanned, predicted };
}

/* Scan parameters: the frame and resolution set (the caller keeps them; the defaults until then), the point
 * format, the scan file path (kept as set; the points come as data events whatever it names), and the estimate
 * they give. New frames and resolutions stay for the process's life. */
EXPORT param *CSharp_ISsiScannerProxy_createScanParameter(feature *f)
{
    if (!ssi_connected(f))
        return NULL;
    param *p = ssi_new(K_PARAM, sizeof *p);
    double ha = ssi_ha(ssi_instrument.ha, 1);
    p->default_frame = (frame){ { K_EVENT, 0 }, FT_Rectangular, { { K_EVENT, 0 }, ha - 0.05,
        ssi_instrument.va - 0.05 }, { { K_EVENT, 0 }, ha + 0.05, ssi_instrument.va + 0.05 } };
    p->default_resolution = new_resolution(RT_Angular);
    p->format = PF_CartesianLuminance;
    return p;
}
EXPORT void CSharp_delete_IScanParameterProxy(param *p) { free(p->path), ssi_free(&p->h); }
DELETE(IScanEstimateProxy)
EXPORT frame *CSharp_IScanParameterProxy_getFrame(param *p) { return p->frame; }
EXPORT void CSharp_IScanParameterProxy_setFrame(param *p, frame *f) { p->frame = f; }
EXPORT frame *CSharp_IScanParameterProxy_getDefaultFrame(param *p) { return &p->default_frame; }
EXPORT vec *CSharp_IScanParameterProxy_listAllFrameTypes(param *p) { return range(1); }
EXPORT frame *CSharp_IScanParameterProxy_createScanFrame(param *p, int type)
{
    if (!in_range(type, FT_Rectangular, FT_Rectangular, "scanFrameType"))
        return NULL;
    frame *f = ssi_copy(&p->default_frame, sizeof *f);
    f->h.heap = 0;
    return f;
}
EXPORT resolution *CSharp_IScanParameterProxy_getResolution(param *p) { return p->resolution; }
EXPORT void CSharp_IScanParameterProxy_setResolution(param *p, resolution *r) { p->resolution = r; }
EXPORT resolution *CSharp_IScanParameterProxy_getDefaultResolution(param *p) { return &p->default_resolution; }
EXPORT vec *CSharp_IScanParameterProxy_listAllScanResolutionTypes(param *p) { return range(RT_Speed + 1); }
EXPORT resolution *CSharp_IScanParameterProxy_createScanResolution(param *p, int type)
{
    if (!in_range(type, RT_Angular, RT_Speed, "resolutionType"))
        return NULL;
    resolution r = new_resolution(type), *c = ssi_copy(&r, sizeof r);
    c->h.heap = 0;
    return c;
}
EXPORT int CSharp_IScanParameterProxy_getPointFormatType(param *p) { return p->format; }
EXPORT void CSharp_IScanParameterProxy_setPointFormatType(param *p, int format)
{
    if (in_range(format, PF_Cartesian, PF_CartesianLuminanceRGB, "pointFormatType"))
        p->format = format;
}
EXPORT vec *CSharp_IScanParameterProxy_listAllPointFormatTypes(param *p) { return range(PF_CartesianLuminanceRGB + 1); }
EXPORT char *CSharp_IScanParameterProxy_getScanFilePath(param *p) { return ssi_string(p->path); }
EXPORT void CSharp_IScanParameterProxy_setScanFilePath(param *p, const char *path) { free(p->path), p->path = strdup(path ? path : ""); }
static frame *frame_of(param *p) { return p->frame ? p->frame : &p->default_frame; }
static resolution *resolution_of(param *p) { return p->resolution ? p->resolution : &p->default_resolution; }
EXPORT estimate *CSharp_IScanParameterProxy_estimateScan(param *p)
{
    estimate e = estimate_of(grid_of(frame_of(p), resolution_of(p)), 0);
    return ssi_copy(&e, sizeof e);
}
EXPORT time_estimate *CSharp_IScanEstimateProxy_getTimeEstimate(estimate *e) { return &e->time; }
EXPORT int CSharp_IScanEstimateProxy_getPointsNumberScanned(estimate *e) { return e->scanned; }
EXPORT int CSharp_IScanEstimateProxy_getPointsNumberRemaining(estimate *e) { return e->remaining; }
EXPORT int CSharp_IScanEstimateProxy_getPointsNumberPredicted(estimate *e) { return e->predicted; }

/* The scan: Idle -> Starting -> Running, row by row (each row a data and a progress event); suspend, resume and stop
 * are taken between rows; a scan that ends or stops goes Idle. Each change raises one state event. */
static void set_state(int state)
{
    sc.state = state;
    listeners_notify(&sc.of[slot(sc.sensor)].state, state);
    pthread_cond_broadcast(&sc.changed);
}
static void *scan(void *unused)
{
    grid g = grid_of(&sc.frame, &sc.resolution);
    points *row = ssi_new(K_VECTOR, sizeof(points) + g.cols * sizeof(point));
    pthread_mutex_lock(&sc.lock);
    if (sc.state == SS_Starting)
        set_state(SS_Running);
    for (int j = 0; j < g.rows && sc.state != SS_Stopping && sc.sensor->state == CS_Connected; j++) {
        if (sc.state == SS_Suspending)
            set_state(SS_Suspended);
        while (sc.state == SS_Suspended)
            pthread_cond_wait(&sc.changed, &sc.lock);
        if (sc.state == SS_Resuming)
            set_state(SS_Running);
        if (sc.state == SS_Stopping)
            break;
        double va = sc.frame.ul.va + j * g.dv * (sc.frame.lr.va < sc.frame.ul.va ? -1 : 1);
        row->count = g.cols;
        for (int i = 0; i < g.cols; i++) {
            double ha = sc.frame.ul.ha + i * g.dh;
            row->item[i] = (point){ { K_EVENT, 0 }, RANGE * sin(va) * sin(ha), RANGE * sin(va) * cos(ha),
                RANGE * cos(va), (unsigned char)(255 * fabs(cos(va))), (unsigned char)(255 * fabs(sin(ha))),
                (unsigned char)(255 * fabs(cos(ha))), 128 };
        }
        data_update data = { { K_EVENT, 0 }, row, sc.format };
        progress_update progress = { { K_EVENT, 0 }, estimate_of(g, (j + 1) * g.cols), (j + 1.0) / g.rows };
        FIRE(data, &data);
        FIRE(progress, &progress);
        pthread_mutex_unlock(&sc.lock);
        nanosleep(&(struct timespec){ 0, ROW_DELAY }, NULL);
        pthread_mutex_lock(&sc.lock);
    }
    set_state(SS_Idle);
    pthread_mutex_unlock(&sc.lock);
    ssi_free(&row->h);
    return NULL;
}

/* Starts, suspends, resumes or stops, each only from the states it fits (a bit per state); a start takes the
 * parameter's frame, resolution and format. */
#define B(state) (1 << (state))
static int change(feature *f, param *p, int from, int to, const char *refusal)
{
    if (!ssi_connected(f))
        return 0;
    pthread_mutex_lock(&sc.lock);
    int ok = (from & B(sc.state)) && (p || f->sensor == sc.sensor);
    if (ok && p) {
        sc.sensor = f->sensor;
        sc.frame = *frame_of(p);
        sc.resolution = *resolution_of(p);
        sc.format = p->format;
    }
    if (ok)
        set_state(to);
    else
        ssi_raise(E_STATE, refusal);
    pthread_mutex_unlock(&sc.lock);
    return ok;
}
EXPORT void CSharp_ISsiScannerProxy_startScan(feature *f, param *p)
{
    if (!p)
        ssi_raise(E_ARGUMENT, "No scan parameter.");
    else if (change(f, p, B(SS_Idle), SS_Starting, "A scan is already running.")) {
        pthread_create(&sc.thread, NULL, scan, NULL);
        pthread_detach(sc.thread);
    }
}
/* A sensor's scan stops before its connection ends (and, off the scan thread, is waited for), so the scan thread
 * never outlives its sensor. */
void scanner_release(sensor *s)
{
    pthread_mutex_lock(&sc.lock);
    if (sc.sensor == s && sc.state != SS_Idle && sc.state != SS_Stopping)
        set_state(SS_Stopping);
    while (sc.sensor == s && sc.state != SS_Idle && !pthread_equal(pthread_self(), sc.thread))
        pthread_cond_wait(&sc.changed, &sc.lock);
    pthread_mutex_unlock(&sc.lock);
}
EXPORT void CSharp_ISsiScannerProxy_suspendScan(feature *f)
{
    change(f, NULL, B(SS_Starting) | B(SS_Running), SS_Suspending, "No scan is running.");
}
EXPORT void CSharp_ISsiScannerProxy_resumeScan(feature *f)
{
    change(f, NULL, B(SS_Suspending) | B(SS_Suspended), SS_Resuming, "No scan is suspended.");
}
EXPORT void CSharp_ISsiScannerProxy_stopScan(feature *f)
{
    change(f, NULL, ~(B(SS_Idle) | B(SS_Stopping)), SS_Stopping, "No scan to stop.");
}
EXPORT int CSharp_ISsiScannerProxy_getScanningState(feature *f) { return ssi_connected(f) ? sc.state : SS_Idle; }
