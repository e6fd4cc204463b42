/* Stand-in for the TotalStation module of the native SSI library (Brimeto.Ssi.CSWrapped.TotalStation.dll), as
 * part 010's feature adapters call it: face, tracking and its observations, targets and their settings, target
 * aiming, correction values, display and buttons, link quality, and the total-station calibrations' own part. */
#include <stdio.h>
#include <string.h>
#include <time.h>
#define MODULE M_TOTALSTATION
#include "ssi.h"

/* The total-station interface types (SsiInterfaceTypeProxy: member order = value). */
enum { IT_Tracking = 17, IT_Face = 21, IT_CorrectionValues = 26, IT_Target = 27, IT_TargetAiming = 30,
    IT_CommunicationQuality = 33, IT_Display = 34 };
enum { TS_Locked, TS_Unlocked };
enum { OTS_Starting, OTS_Tracking, OTS_Stopping, OTS_NotTracking };
enum { OT_Angle, OT_Distance, OT_AnglePrecision, OT_DistancePrecision, OT_AngleAccuracy, OT_DistanceAccuracy,
    OT_Tilt, OT_Time };
enum { TT_DirectReflex, TT_DirectReflexHighPowerLaser, TT_DirectReflexAdvanced, TT_Prism, TT_PrismId,
    TT_PrismAdvanced, TT_Brimeto360, TT_Brimeto360Passive, TT_MultiTrack, TT_MultiTrackPassive,
    TT_MultiTrackMachineControl, TT_PrismFinelock, TT_PrismFinelockLongRange, TT_PrismLongRange,
    TT_GreenHighPowerLaser, TT_ActiveTrack360, TT_PrismWithSize, TT_ReflectiveFoilSticker, TT_CateyeSticker,
    TT_Prism360Degree, TT_Cateye360Degree, TT_COUNT };
enum { DET_Text, DET_Bitmap };
enum { TAPT_LostTargetFollowTime };
#define PI 3.14159265358979323846

typedef struct { obj h; int type, working_mode, target_id, check_id, lock_mode, laser_mode, pointer, weak;
    double size, distance, range_min, range_max; } target;
typedef struct { obj h; int type; double value; } parameter;
typedef struct { obj h; int type; double a, b; } instrument_error;
typedef struct { obj h; int x, y; } point;
typedef struct { obj h; int x, y, width, height; } rectangle;
typedef struct { obj h; int type, x, y, length; char text[64]; unsigned char bitmap[1024]; } element;

static struct {
    int tracking, tracking_mode;
    target current;
    parameter follow_time, scratch;
    instrument_error errors[5];
    int illumination, quality, shown;
    obj default_button_listener;
    director *button_listener;
    element display[MAX_ITEMS];
} ts = { OTS_NotTracking, 0, { { K_PARAM, 0 }, TT_Prism, 0, 1 }, { { K_PARAM, 0 } }, { { K_PARAM, 0 } },
    { { { K_PARAM, 0 }, 0 }, { { K_PARAM, 0 }, 1 }, { { K_PARAM, 0 }, 2 }, { { K_PARAM, 0 }, 3 },
      { { K_PARAM, 0 }, 4 } }, 0, 100, 0, { K_PARAM, 0 } };

__attribute__((constructor)) static void init(void)
{
    int types[] = { IT_Tracking, IT_Face, IT_CorrectionValues, IT_Target, IT_TargetAiming, IT_CommunicationQuality,
        IT_Display };
    for (int i = 0; i < 7; i++)
        ssi_supported[types[i]] = 1;
}

/* Listener lists per feature (so per sensor): tracking state, observations, target changed, link quality. A
 * feature new to the table takes the oldest entry. */
enum { L_TRACKING_STATE, L_OBSERVATIONS, L_TARGET, L_QUALITY };
static struct { feature *f; listeners l[4]; } lists[32];
static listeners *list(feature *f, int which)
{
    static int next;
    int i = 0;
    while (i < 32 && lists[i].f != f)
        i++;
    if (i == 32) {
        i = next++ % 32;
        memset(&lists[i], 0, sizeof lists[i]);
        lists[i].f = f;
    }
    return &lists[i].l[which];
}
static void raise_event(feature *f, int which, intptr_t value)
{
    listeners_notify(list(f, which), value);
}
static director *new_director(void) { return ssi_new(K_DIRECTOR, sizeof(director)); }
#define ADD_REMOVE(add, remove, which) \
    EXPORT void CSharp_##add(feature *f, director *d) { listeners_add(list(f, which), d); } \
    EXPORT void CSharp_##remove(feature *f, director *d) { listeners_remove(list(f, which), d); }
#define LISTENER(cls) \
    EXPORT director *CSharp_new_##cls(void) { return new_director(); } DELETE(cls) \
    EXPORT void CSharp_##cls##_director_connect(director *d, void *cb) { d->cb[0] = cb; }

/* A feature proxy: its cast from the interface proxy, its upcast and its destructor, under the wrapper's names. */
#define SERVICE(upcast, get, del, t) \
    EXPORT void *CSharp_##upcast(void *o) { return o; } \
    EXPORT feature *CSharp_##get(feature *f) { return f && f->type == t ? f : NULL; } \
    EXPORT void CSharp_##del(obj *o) { ssi_free(o); }
static vec *range(int from, int to)
{
    vec *v = vec_new();
    for (int i = from; i < to; i++)
        vec_add(v, i);
    return v;
}
#define UP(cls) EXPORT void *CSharp_##cls(void *o) { return o; }

/* Face: changing it turns the instrument half a turn and tips the telescope through the zenith. */
SERVICE(ISsiFace_Upcast, GetSsiFace, DeleteISsiFace, IT_Face)
VECTOR(InstrumentFaceVector)
EXPORT vec *CSharp_ISsiFace_ListSupportedInstrumentFaces(feature *f) { return range(0, ssi_connected(f) ? 2 : 0); }
EXPORT int CSharp_ISsiFace_IsInstrumentFaceSupported(feature *f, int face) { return ssi_connected(f) && face >= 0 && face < 2; }
EXPORT int CSharp_ISsiFace_GetFace(feature *f) { return ssi_connected(f) ? ssi_instrument.face : 0; }
EXPORT void CSharp_ISsiFace_ChangeFace(feature *f)
{
    if (!ssi_connected(f))
        return;
    ssi_instrument.ha += ssi_instrument.ha < PI ? PI : -PI;
    ssi_instrument.va = 2 * PI - ssi_instrument.va;
    ssi_instrument.face ^= 1;
    ssi_pose_changed();
}

/* Tracking: starting hands the state change and the instrument's current observations to the listeners. */
SERVICE(ISsiTracking_SWIGUpcast, getSsiTracking, delete_ISsiTracking, IT_Tracking)
VECTOR(TrackingModeVector)
LISTENER(ITrackingStateChangedListenerProxy)
LISTENER(ITrackingObservationsListenerProxy)
ADD_REMOVE(ISsiTracking_addTrackingStateChangedListener__SWIG_0, ISsiTracking_removeTrackingStateChangedListener__SWIG_0, L_TRACKING_STATE)
ADD_REMOVE(ISsiTracking_addTrackingObservationsListener__SWIG_0, ISsiTracking_removeTrackingObservationsListener__SWIG_0, L_OBSERVATIONS)
EXPORT int CSharp_ISsiTracking_getTrackingState(feature *f) { return ts.tracking; }
EXPORT vec *CSharp_ISsiTracking_listSupportedTrackingModes(feature *f) { return range(0, ssi_connected(f) ? 3 : 0); }
EXPORT int CSharp_ISsiTracking_isTrackingModeSupported(feature *f, int mode) { return mode >= 0 && mode < 3; }
/* Direct reflex and the green laser are not tracked. */
static int trackable(target *t) { return t->type > TT_DirectReflexAdvanced && t->type != TT_GreenHighPowerLaser; }
EXPORT int CSharp_ISsiTracking_isTargetSupported(feature *f, target *t) { return ssi_connected(f) && trackable(t); }
EXPORT int CSharp_ISsiTracking_isTargetSupported__SWIG_0(feature *f, target *t, int mode) { return ssi_connected(f) && trackable(t) && mode >= 0 && mode < 3; }

static void tracking(feature *f, int on, int mode)
{
    if (!ssi_connected(f))
        return;
    if ((ts.tracking == OTS_Tracking) == on) {
        ssi_raise(E_STATE, on ? "Tracking is already running." : "Tracking is not running.");
        return;
    }
    if (on && !trackable(&ts.current)) {
        ssi_raise(E_STATE, "The current target cannot be tracked.");
        return;
    }
    ts.tracking_mode = mode;
    raise_event(f, L_TRACKING_STATE, ts.tracking = on ? OTS_Tracking : OTS_NotTracking);
    if (!on)
        return;
    observations o = { { K_EVENT, 0 }, 3, { { { K_EVENT, 0 }, OT_Angle, { { K_EVENT, 0 }, ssi_ha(ssi_instrument.ha, 1),
        ssi_instrument.va } }, { { K_EVENT, 0 }, OT_Distance, .value = ssi_instrument.distance },
        { { K_EVENT, 0 }, OT_Time, .value = (double)time(NULL) } } };
    raise_event(f, L_OBSERVATIONS, (intptr_t)&o);
}
EXPORT void CSharp_ISsiTracking_startTracking__SWIG_0(feature *f) { tracking(f, 1, 0); }
EXPORT void CSharp_ISsiTracking_startTracking__SWIG_1(feature *f, int mode) { tracking(f, 1, mode); }
EXPORT void CSharp_ISsiTracking_stopTracking(feature *f) { tracking(f, 0, 0); }
EXPORT int CSharp_TrackingStateChangedEventProxy_getTrackingState(event *e) { return e->value; }

/* Observations of a tracking event; its time observation is read here, the others by ts_motion.c. */
EXPORT observations *CSharp_TrackingObservationsEventProxy_getObservationContainer(event *e) { return (observations *)e->value; }
EXPORT observations *CSharp_TrackingObservationsEventProxy_getObservationContainerNoThrow(event *e) { return (observations *)e->value; }
EXPORT void *CSharp_TrackingObservationsEventProxy_getException(event *e) { return NULL; }
EXPORT observation *CSharp_ITSObservationProxy_getTimeObservation(observation *o) { return o->type == OT_Time ? o : NULL; }
UP(ITimeObservationProxy_SWIGUpcast)
EXPORT double CSharp_ITimeObservationProxy_getTimeUtc(observation *o) { return o->value; }

/* Targets: the current one is the instrument's copy of the last target set; created ones belong to the caller. */
SERVICE(ISsiTargetsProxy_SWIGUpcast, ISsiTargetsProxy_getSsiTargets, delete_ISsiTargetsProxy, IT_Target)
VECTOR(TargetTypeVector)
EXPORT director *CSharp_CreateTargetListener(void) { return new_director(); }
EXPORT void CSharp_ReleaseTargetListener(obj *d) { ssi_free(d); }
EXPORT void CSharp_RegisterTargetListener(director *d, void *cb) { d->cb[0] = cb; }
ADD_REMOVE(ISsiTargetsProxy_addTargetChangedListener, ISsiTargetsProxy_removeTargetChangedListener, L_TARGET)
EXPORT target *CSharp_TargetChangedEventProxy_getTarget(event *e) { return (target *)e->value; }
EXPORT vec *CSharp_ISsiTargetsProxy_listSupportedTargetTypes(feature *f) { return range(0, ssi_connected(f) ? TT_COUNT : 0); }
EXPORT int CSharp_ISsiTargetsProxy_isTargetSupported(feature *f, int type) { return type >= 0 && type < TT_COUNT; }
EXPORT target *CSharp_ISsiTargetsProxy_getCurrentTarget(feature *f) { return ssi_connected(f) ? &ts.current : NULL; }
EXPORT target *CSharp_ISsiTargetsProxy_createTarget(feature *f, int type)
{
    if (!ssi_connected(f))
        return NULL;
    if (type < 0 || type >= TT_COUNT) {
        ssi_raise(E_ARGUMENT, "Target type not supported.");
        return NULL;
    }
    target *t = ssi_new(K_PARAM, sizeof(target));
    t->type = type;
    t->target_id = 1;
    t->range_min = 0.5, t->range_max = 1000;
    return t;
}
EXPORT void CSharp_ISsiTargetsProxy_setTarget(feature *f, target *t)
{
    if (!ssi_connected(f) || !t)
        return;
    ts.current = *t;
    ts.current.h.heap = 0;
    raise_event(f, L_TARGET, (intptr_t)&ts.current);
}
EXPORT int CSharp_ITargetProxy_getTargetType(target *t) { return t->type; }
DELETE(ITargetProxy)

/* A target's view as one of its kinds: only the kinds its type has. */
#define B(t) (1 << TT_##t)
#define ID_KINDS (B(PrismId) | B(Brimeto360) | B(MultiTrack) | B(MultiTrackMachineControl) | B(ActiveTrack360))
#define SIZE_KINDS (B(PrismWithSize) | B(ReflectiveFoilSticker) | B(CateyeSticker) | B(Prism360Degree) | B(Cateye360Degree))
#define KIND(get, mask) EXPORT target *CSharp_ITargetProxy_##get(target *t) { return t && (mask) >> t->type & 1 ? t : NULL; }
KIND(getDirectReflexTarget, B(DirectReflex) | B(DirectReflexHighPowerLaser) | B(DirectReflexAdvanced))
KIND(getDirectReflexHighPowerLaserTarget, B(DirectReflexHighPowerLaser))
KIND(getDirectReflexAdvancedTarget, B(DirectReflexAdvanced))
KIND(getPrismAdvancedTarget, ID_KINDS | SIZE_KINDS | B(PrismAdvanced) | B(Brimeto360Passive) | B(MultiTrackPassive))
KIND(getPrismIdTarget, ID_KINDS)
KIND(getBrimeto360Target, B(Brimeto360))
KIND(getBrimetoMultiTrackTarget, B(MultiTrack))
KIND(getPrismWithSizeTarget, SIZE_KINDS)
KIND(getPrism360DegreeTarget, B(Prism360Degree))
KIND(getGreenHighPowerLaserTarget, B(GreenHighPowerLaser))
UP(UpcastPrismTarget) UP(UpcastPrismAdvancedTarget) UP(UpcastPrismIdTarget) UP(IBrimeto360TargetProxy_SWIGUpcast)
UP(IBrimetoMultiTrackTargetProxy_SWIGUpcast) UP(DownCastITargetToIDirectReflexTargetType)
UP(IDirectReflexHighPowerLaserTarget_SWIGUpcast) UP(IDirectReflexAdvancedTarget_SWIGUpcast)
UP(IPrismWithSizeTarget_SWIGUpcast) UP(IPrism360DegreeTargetProxy_SWIGUpcast) UP(IGreenHighPowerLaserTargetProxy_SWIGUpcast)

/* A setting: its getter, and its setter, which refuses a value outside [min, max). */
#define SETTING(getter, setter, type, field, min, max) \
    EXPORT type CSharp_##getter(target *t) { return t->field; } \
    EXPORT void CSharp_##setter(target *t, type value) \
    { \
        if (value < (min) || value >= (max)) \
            ssi_raise(E_ARGUMENT, "Value not supported by this target."); \
        else \
            t->field = value; \
    }
SETTING(PrismAdvancedTargetGetWorkingMode, PrismAdvancedTargetSetWorkingMode, int, working_mode, 0, 3)
SETTING(PrismIdTargetGetTargetId, PrismIdTargetSetTargetId, int, target_id, 1, 9)
SETTING(IBrimeto360TargetProxy_getCheckIdMode, IBrimeto360TargetProxy_setCheckIdMode, int, check_id, 0, 3)
SETTING(IBrimetoMultiTrackTargetProxy_getCheckIdMode, IBrimetoMultiTrackTargetProxy_setCheckIdMode, int, check_id, 0, 2)
SETTING(IPrism360DegreeTargetProxy_getTargetLockMode, IPrism360DegreeTargetProxy_setTargetLockMode, int, lock_mode, 0, 2)
SETTING(IGreenHighPowerLaserTargetProxy_getLaserMode, IGreenHighPowerLaserTargetProxy_setLaserMode, int, laser_mode, 0, 3)
SETTING(IGreenHighPowerLaserTargetProxy_getDistance, IGreenHighPowerLaserTargetProxy_setDistance, double, distance, 0, 1e4)
SETTING(IPrismWithSizeTarget_getTargetSize, IPrismWithSizeTarget_setTargetSize, double, size, 0, 10)
SETTING(IDirectReflexTargetProxy_getLaserPointerActive, IDirectReflexTargetProxy_setLaserPointerActive, int, pointer, 0, 2)
SETTING(IDirectReflexAdvancedTargetProxy_isUsingWeakSignal, IDirectReflexAdvancedTargetProxy_useWeakSignal, int, weak, 0, 2)
SETTING(IDirectReflexAdvancedTargetProxy_getDRSearchRangeMin, IDirectReflexAdvancedTargetProxy_setDRSearchRangeMin, double, range_min, 0.5, 1000)
SETTING(IDirectReflexAdvancedTargetProxy_getDRSearchRangeMax, IDirectReflexAdvancedTargetProxy_setDRSearchRangeMax, double, range_max, 0.5, 1000.001)
EXPORT double CSharp_IDirectReflexAdvancedTargetProxy_getDRSearchRangeMinLimit(target *t) { return 0.5; }
EXPORT double CSharp_IDirectReflexAdvancedTargetProxy_getDRSearchRangeMaxLimit(target *t) { return 1000; }
EXPORT double CSharp_IDirectReflexHighPowerLaserTargetProxy_getLaserOffset(target *t) { return t->distance; }
EXPORT int CSharp_IGreenHighPowerLaserTargetProxy_getState(target *t) { return 0; /* GPLS_Ok */ }
/* A target is locked while the instrument tracks it. */
EXPORT int CSharp_PrismAdvancedTargetGetState(target *t) { return t == &ts.current && ts.tracking == OTS_Tracking ? TS_Locked : TS_Unlocked; }
EXPORT vec *CSharp_PrismAdvancedTargetListSupportedWorkingModes(target *t) { return range(0, 3); }
EXPORT int CSharp_PrismAdvancedTargetIsWorkingModeSupported(target *t, int mode) { return mode >= 0 && mode < 3; }
EXPORT vec *CSharp_PrismIdTargetListSupportedTargetIds(target *t) { return range(1, 9); }
EXPORT int CSharp_PrismIdTargetIsTargetIdSupported(target *t, int id) { return id >= 1 && id < 9; }
EXPORT vec *CSharp_IBrimeto360TargetProxy_listSupportedCheckIdModes(target *t) { return range(0, 3); }
EXPORT vec *CSharp_IBrimetoMultiTrackTargetProxy_listSupportedCheckIdModes(target *t) { return range(0, 2); }
EXPORT vec *CSharp_IPrism360DegreeTargetProxy_listSupportedTargetLockModes(target *t) { return range(0, 2); }
VECTOR(WorkingModeVector)
VECTOR(IntVectorTS)
VECTOR(Brimeto360CheckIdModeVector)
VECTOR(BrimetoMultiTrackCheckIdModeVector)
VECTOR(Prism360DegreeTargetLockModeVector)

/* Target aiming: its one parameter, the time the instrument keeps following a lost target (seconds). A parameter
 * read is a scratch copy the caller may change; setting it stores the value. */
SERVICE(ISsiTargetAimingProxy_SWIGUpcast, ISsiTargetAimingProxy_getTargetAiming, delete_ISsiTargetAimingProxy, IT_TargetAiming)
VECTOR(TargetAimingParameterTypeVector)
EXPORT vec *CSharp_ISsiTargetAimingProxy_listSupportedParameterTypes(feature *f) { return range(0, ssi_connected(f) ? 1 : 0); }
EXPORT parameter *CSharp_ISsiTargetAimingProxy_getTargetAimingParameter(feature *f, int type)
{
    if (!ssi_connected(f))
        return NULL;
    ts.scratch = ts.follow_time;
    return &ts.scratch;
}
EXPORT void CSharp_ISsiTargetAimingProxy_setTargetAimingParameter(feature *f, parameter *p)
{
    if (ssi_connected(f) && p)
        ts.follow_time.value = p->value;
}
EXPORT int CSharp_GetAimingParameterType(parameter *p) { return p->type; }
EXPORT parameter *CSharp_GetLostTargetFollowTime(parameter *p) { return p && p->type == TAPT_LostTargetFollowTime ? p : NULL; }
EXPORT void CSharp_ReleaseAimingParameter(obj *p) { ssi_free(p); }
UP(ITargetAimingParameterLostTargetFollowTime_SWIGUpcast)
EXPORT double CSharp_ITargetAimingParameterLostTargetFollowTime_getLostTargetFollowTime(parameter *p) { return p->value; }
EXPORT void CSharp_ITargetAimingParameterLostTargetFollowTime_setLostTargetFollowTime(parameter *p, double v) { p->value = v; }
EXPORT int CSharp_ITargetAimingParameterLostTargetFollowTime_getTargetAimingParameterType(parameter *p) { return p->type; }

/* Correction values: one stored error per CorrectionValueTypeProxy (two angles, or one), which the calibrations
 * set. Their order: optical collimation, trunnion axis, tracker collimation, green laser collimation, tilt offset. */
SERVICE(ISsiCorrectionValuesProxy_SWIGUpcast, ISsiCorrectionValuesProxy_getSsiCorrectionValues, delete_ISsiCorrectionValuesProxy, IT_CorrectionValues)
EXPORT instrument_error *CSharp_ISsiCorrectionValuesProxy_getError(feature *f, int type)
{
    return ssi_connected(f) && type >= 0 && type < 5 ? &ts.errors[type] : NULL;
}
EXPORT void CSharp_DeleteInstrumentErrorProxy(obj *o) { ssi_free(o); }
#define ERROR_KIND(get, mask) EXPORT instrument_error *CSharp_InstrumentErrorProxy##get(instrument_error *e) { return (mask) >> e->type & 1 ? e : NULL; }
ERROR_KIND(GetICollimationError, 1 | 4 | 8)
ERROR_KIND(GetOpticalCollimationError, 1)
ERROR_KIND(GetTrunnionAxisError, 2)
ERROR_KIND(GetTrackerCollimationError, 4)
ERROR_KIND(GetGreenHighPowerLaserCollimationError, 8)
ERROR_KIND(GetTiltOffset, 16)
UP(ICollimationError_SWIGUpcast) UP(IOpticalCollimationErrorProxy_SWIGUpcast) UP(ITrackerCollimationErrorProxy_SWIGUpcast)
UP(IGreenHighPowerLaserCollimationErrorProxy_SWIGUpcast) UP(ITrunnionAxisErrorProxy_SWIGUpcast) UP(ITiltOffsetProxy_SWIGUpcast)
EXPORT double CSharp_ICollimationErrorProxy_getHorizontalAngle(instrument_error *e) { return e->a; }
EXPORT double CSharp_ICollimationErrorProxy_getVerticalAngle(instrument_error *e) { return e->b; }
EXPORT double CSharp_ITrunnionAxisErrorProxy_getAngle(instrument_error *e) { return e->a; }
EXPORT double CSharp_ITiltOffsetProxy_getTrunnion(instrument_error *e) { return e->a; }
EXPORT double CSharp_ITiltOffsetProxy_getSighting(instrument_error *e) { return e->b; }

/* Display (160 x 64 pixels): elements the caller fills, shown by copy; buttons pressed on the instrument go
 * through its default listener to the listener the caller set. */
enum { WIDTH = 160, HEIGHT = 64 };
SERVICE(ISsiDisplayBeta_Upcast, GetSsiDisplayBeta, DeleteISsiDisplayBeta, IT_Display)
EXPORT uint32_t CSharp_acv(vec *v) { return v->count; } /* DisplayElementTypeVector */
EXPORT int CSharp_acw(vec *v, int i) { return i >= 0 && i < v->count ? v->item[i] : 0; }
EXPORT void CSharp_acy(obj *v) { ssi_free(v); }
EXPORT uint32_t CSharp_acz(vec *v) { return v->count; } /* ButtonTypeVector */
EXPORT int CSharp_ada(vec *v, int i) { return i >= 0 && i < v->count ? v->item[i] : 0; }
EXPORT void CSharp_adc(obj *v) { ssi_free(v); }
EXPORT vec *CSharp_ISsiDisplayBeta_ListSupportedElementTypes(feature *f) { return range(0, ssi_connected(f) ? 2 : 0); }
EXPORT vec *CSharp_ISsiDisplayBeta_ListSupportedButtonTypes(feature *f) { return range(0, ssi_connected(f) ? 5 : 0); }
EXPORT int CSharp_ISsiDisplayBeta_IsSupported(feature *f, int type) { return type == DET_Text || type == DET_Bitmap; }
EXPORT int CSharp_ISsiDisplayBeta_GetIllumination(feature *f) { return ssi_connected(f) && ts.illumination; }
EXPORT void CSharp_ISsiDisplayBeta_SetIllumination(feature *f, int on)
{
    if (ssi_connected(f))
        ts.illumination = on;
}
EXPORT element *CSharp_ISsiDisplayBeta_CreateDisplayElement(feature *f, int type)
{
    if (!ssi_connected(f) || (type != DET_Text && type != DET_Bitmap))
        return NULL;
    element *e = ssi_new(K_PARAM, sizeof(element));
    e->type = type;
    return e;
}
EXPORT void CSharp_ISsiDisplayBeta_UpdateDisplay(feature *f, vec *elements)
{
    if (!ssi_connected(f))
        return;
    for (ts.shown = 0; ts.shown < elements->count; ts.shown++)
        ts.display[ts.shown] = *(element *)elements->item[ts.shown];
}
EXPORT void CSharp_ISsiDisplayBeta_ClearDisplay(feature *f)
{
    if (ssi_connected(f))
        ts.shown = 0;
}
DELETE(IDisplayElementProxy)
EXPORT int CSharp_IDisplayElementProxy_getDisplayElementType(element *e) { return e->type; }
EXPORT rectangle *CSharp_IDisplayElementProxy_getBounds(element *e)
{
    rectangle *r = ssi_new(K_PARAM, sizeof(rectangle));
    *r = (rectangle){ r->h, e->x, e->y, WIDTH - e->x, HEIGHT - e->y };
    return r;
}
EXPORT element *CSharp_IDisplayElementProxy_getDisplayElementText(element *e) { return e->type == DET_Text ? e : NULL; }
EXPORT element *CSharp_IDisplayElementProxy_getDisplayElementBitmap(element *e) { return e->type == DET_Bitmap ? e : NULL; }
UP(DownCastIDisplayElementToIDisplayElementTextType)
UP(DownCastIDisplayElementToIDisplayElementBitmapType)
static point *start(element *e)
{
    point *p = ssi_new(K_PARAM, sizeof(point));
    p->x = e->x, p->y = e->y;
    return p;
}
static void set_start(element *e, point *p)
{
    if (p->x < 0 || p->y < 0 || p->x >= WIDTH || p->y >= HEIGHT)
        ssi_raise(E_ARGUMENT, "The start point is outside the display.");
    else
        e->x = p->x, e->y = p->y;
}
EXPORT point *CSharp_IDisplayElementTextProxy_getStartPoint(element *e) { return start(e); }
EXPORT void CSharp_IDisplayElementTextProxy_setStartPoint(element *e, point *p) { set_start(e, p); }
EXPORT point *CSharp_IDisplayElementBitmapProxy_getStartPoint(element *e) { return start(e); }
EXPORT void CSharp_IDisplayElementBitmapProxy_setStartPoint(element *e, point *p) { set_start(e, p); }
EXPORT char *CSharp_IDisplayElementTextProxy_getText(element *e) { return ssi_string(e->text); }
EXPORT void CSharp_IDisplayElementTextProxy_setText(element *e, const char *text) { snprintf(e->text, sizeof e->text, "%s", text ? text : ""); }
EXPORT int CSharp_IDisplayElementBitmapProxy_getMaxBitmapWidth(element *e) { return WIDTH; }
EXPORT int CSharp_IDisplayElementBitmapProxy_getMaxBitmapHeight(element *e) { return HEIGHT; }
EXPORT int CSharp_IDisplayElementBitmapProxy_getStreamLength(element *e) { return e->length; }
EXPORT void CSharp_IDisplayElementBitmapProxy_setStream(element *e, bytes stream)
{
    if (stream.size > sizeof e->bitmap) {
        ssi_raise(E_ARGUMENT, "The bitmap is larger than the display.");
        return;
    }
    memcpy(e->bitmap, stream.array, e->length = stream.size);
}
EXPORT point *CSharp_new_PointProxy__SWIG_0(void) { return ssi_new(K_PARAM, sizeof(point)); }
DELETE(PointProxy)
EXPORT int CSharp_PointProxy_X_get(point *p) { return p->x; }
EXPORT int CSharp_PointProxy_Y_get(point *p) { return p->y; }
EXPORT void CSharp_PointProxy_X_set(point *p, int x) { p->x = x; }
EXPORT void CSharp_PointProxy_Y_set(point *p, int y) { p->y = y; }
DELETE(RectangleProxy)
EXPORT int CSharp_RectangleProxy_X_get(rectangle *r) { return r->x; }
EXPORT int CSharp_RectangleProxy_Y_get(rectangle *r) { return r->y; }
EXPORT int CSharp_RectangleProxy_Width_get(rectangle *r) { return r->width; }
EXPORT int CSharp_RectangleProxy_Height_get(rectangle *r) { return r->height; }
EXPORT vec *CSharp_new_DisplayElementVector__SWIG_0(void) { return vec_new(); }
EXPORT void CSharp_DisplayElementVector_Dispose(obj *v) { ssi_free(v); }
EXPORT void CSharp_DisplayElementVector_Add(vec *v, element *e) { vec_add(v, (intptr_t)e); }
EXPORT uint32_t CSharp_DisplayElementVector_size(vec *v) { return v->count; }

EXPORT obj *CSharp_ISsiDisplayBeta_GetDefaultButtonListener(feature *f) { return &ts.default_button_listener; }
EXPORT void CSharp_ISsiDisplayBeta_SetButtonListener(feature *f, director *l) { ts.button_listener = l; }
EXPORT director *CSharp_new_IButtonListenerProxy(void) { return new_director(); }
DELETE(IButtonListenerProxy)
EXPORT void CSharp_IButtonListenerProxy_director_connect(director *d, void *down, void *long_pressed, void *up)
{
    d->cb[0] = down, d->cb[1] = long_pressed, d->cb[2] = up;
}
static void button(obj *l, int which, int type)
{
    director *d = ts.button_listener;
    if (type < 0 || type > 4)
        ssi_raise(E_ARGUMENT, "No such button.");
    else if (l == &ts.default_button_listener && d && d->h.kind == K_DIRECTOR && d->cb[which])
        ((void (*)(void *, int))d->cb[which])(d, type);
}
EXPORT void CSharp_IButtonListenerProxy_onButtonDown(obj *l, int type) { button(l, 0, type); }
EXPORT void CSharp_IButtonListenerProxy_onButtonLongPressed(obj *l, int type) { button(l, 1, type); }
EXPORT void CSharp_IButtonListenerProxy_onButtonUp(obj *l, int type) { button(l, 2, type); }

/* Link quality (percent): a check hands the quality of the link to the listeners. */
SERVICE(ISsiCommunicationQualityBetaProxy_SWIGUpcast, ISsiCommunicationQualityBetaProxy_getSsiCommunicationQualityBeta,
    delete_ISsiCommunicationQualityBetaProxy, IT_CommunicationQuality)
LISTENER(ILinkQualityListenerProxy)
ADD_REMOVE(ISsiCommunicationQualityBetaProxy_addLinkQualityListener, ISsiCommunicationQualityBetaProxy_removeLinkQualityListener, L_QUALITY)
EXPORT int CSharp_vsLinkQualityEvent_getQuality(event *e) { return e->value; }
EXPORT void CSharp_vsLinkQualityEvent_delete(obj *e) { ssi_free(e); }
EXPORT void CSharp_ISsiCommunicationQualityBetaProxy_checkCommunicationQuality(feature *f, double timeout)
{
    if (!ssi_connected(f))
        return;
    if (timeout <= 0)
        ssi_raise(E_ARGUMENT, "The timeout must be positive.");
    else
        raise_event(f, L_QUALITY, ts.quality);
}

/* Total-station calibrations (CalibrationTypeProxy 4-9). Their containers, steps and runs are the Common
 * module's, which is to list them and, when one completes, ask ts_calibration_results for its results: the
 * routine finds the instrument's own error of its kind, stores it as the correction value and hands it back. */
enum { CT_Compensator = 4, CT_Autolock, CT_AutolockAutomatic, CT_CollimationError, CT_TrunnionAxisError,
    CT_GreenHighPowerLaser };
enum { COLLIMATION_ERROR, TRUNNION_AXIS_ERROR, GHPL_COLLIMATION_ERROR, NO_RESULT };
typedef struct { obj h; int type; } typed; /* a container: its type follows its header */
typedef struct { obj h; int type; instrument_error *error; } result;
#define ROUTINE(upcast, cls, get, t) UP(upcast) \
    EXPORT typed *CSharp_##cls##_##get(typed *c) { return c && c->type == t ? c : NULL; }
ROUTINE(ICollimationErrorCalibration_SWIGUpcast, ICollimationErrorCalibrationProxy, getCollimationErrorCalibration, CT_CollimationError)
ROUTINE(ITrunnionAxisErrorCalibrationProxy_SWIGUpcast, ITrunnionAxisErrorCalibrationProxy, getTrunnionAxisErrorCalibration, CT_TrunnionAxisError)
ROUTINE(ITiltCompensatorCalibrationProxy_SWIGUpcast, ITiltCompensatorCalibrationProxy, getTiltCompensatorCalibration, CT_Compensator)
ROUTINE(IAutolockCalibrationProxy_SWIGUpcast, IAutolockCalibrationProxy, getAutolockCalibration, CT_Autolock)
ROUTINE(IAutolockAutomaticCalibrationProxy_SWIGUpcast, IAutolockAutomaticCalibrationProxy, getAutolockAutomaticCalibration, CT_AutolockAutomatic)
ROUTINE(IGreenHighPowerLaserCalibrationProxy_SWIGUpcast, IGreenHighPowerLaserCalibrationProxy, getGreenHighPowerLaserCalibration, CT_GreenHighPowerLaser)
#define RESULT(cls, cast, get, t) UP(cls##_SWIGUpcast) \
    EXPORT void CSharp_##cls##_Dispose(obj *r) { ssi_free(r); } \
    EXPORT result *CSharp_##cast(result *r) { return r && r->type == t ? r : NULL; } \
    EXPORT instrument_error *CSharp_##cls##_##get(result *r) { return r->error; }
RESULT(ICalibrationResultCollimationErrorProxy, getCalibrationResultCollimationError, getCollimationError, COLLIMATION_ERROR)
RESULT(ICalibrationResultTrunnionAxisErrorProxy, getCalibrationResultTrunnionAxisError, getTrunnionAxisError, TRUNNION_AXIS_ERROR)
RESULT(ICalibrationResultGHPLCollimationErrorProxy, getCalibrationResultGHPLCollimationError, getGHPLCollimationError, GHPL_COLLIMATION_ERROR)
/* A routine's requirements (the Common module hands them out): their limits, read through their kind. */
#define REQUIREMENT(cls, cast, t, get_min, get_max) UP(cls##_SWIGUpcast) \
    EXPORT requirement *CSharp_##cast(requirement *r) { return r && r->type == t ? r : NULL; } \
    EXPORT double CSharp_##cls##_##get_min(requirement *r) { return r->min; } \
    EXPORT double CSharp_##cls##_##get_max(requirement *r) { return r->max; }
REQUIREMENT(ICalibrationRequirementSlopeDistanceProxy, getCalibrationRequirementSlopeDistance, CRT_SlopeDistance, getSlopeDistanceMin, getSlopeDistanceMax)
REQUIREMENT(ICalibrationRequirementVerticalAngleProxy, getCalibrationRequirementVerticalAngle, CRT_VerticalAngle, getVerticalAngleMin, getVerticalAngleMax)

vec *ts_calibration_results(int type)
{
    /* Per routine: the correction value it finds (CorrectionValueTypeProxy) and its result type. The instrument's
     * own errors (radians), in the order of the correction values. */
    static const int routines[6][2] = { { 4, NO_RESULT }, { 2, COLLIMATION_ERROR }, { 2, COLLIMATION_ERROR },
        { 0, COLLIMATION_ERROR }, { 1, TRUNNION_AXIS_ERROR }, { 3, GHPL_COLLIMATION_ERROR } };
    static const double errors[5][2] = { { 2e-5, -1e-5 }, { 3e-5 }, { 1e-5, 1e-5 }, { 4e-5, 2e-5 }, { 1e-5, -2e-5 } };
    vec *v = vec_new();
    if (type < CT_Compensator || type > CT_GreenHighPowerLaser)
        return v;
    const int *routine = routines[type - CT_Compensator];
    instrument_error *e = &ts.errors[routine[0]];
    e->a = errors[routine[0]][0], e->b = errors[routine[0]][1];
    if (routine[1] != NO_RESULT) {
        result *r = ssi_new(K_PARAM, sizeof(result));
        r->type = routine[1], r->error = e;
        vec_add(v, (intptr_t)r);
    }
    return v;
}
