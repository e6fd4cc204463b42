/* Stand-in for the TotalStation module's measuring and moving services (Brimeto.Ssi.CSWrapped.TotalStation.dll), as
 * part 010's wrappers call them: measurement and its observations, search, multi-target search, servo turn-to,
 * joystick and the status lights. Measuring reads ssi_instrument's angles and distance; turning, the joystick and
 * searching move it. */
#include <stddef.h>
#define MODULE M_TOTALSTATION
#include "ssi.h"

/* Interface types served here (SsiInterfaceTypeProxy values) and the proxy enums used (member order = value). */
enum { T_JOYSTICK = 2, T_SERVO = 6, T_SEARCH = 19, T_STATUS_LIGHT = 23, T_MEASUREMENT = 29, T_MULTI_SEARCH = 31 };
enum { MT_Angles, MT_AnglesAndDistance };
enum { MPT_DistancePrecision, MPT_Mode };
enum { MM_Fine, MM_Coarse };
enum { MS_Measuring, MS_NotMeasuring };
enum { OT_Angle, OT_Distance, OT_AnglePrecision, OT_DistancePrecision };
enum { SPT_RelativeAngles, SPT_HorizontalAngle, SPT_AbsoluteAngles, SPT_SearchMode, SPT_SearchView, SPT_TargetMode };
enum { SS_Searching, SS_NotSearching };
static int search_state = SS_NotSearching, multi_search_state = SS_NotSearching;
#define TWO_PI 6.283185307179586

__attribute__((constructor)) static void init(void)
{
    ssi_supported[T_JOYSTICK] = ssi_supported[T_SERVO] = ssi_supported[T_SEARCH] = ssi_supported[T_STATUS_LIGHT] =
        ssi_supported[T_MEASUREMENT] = ssi_supported[T_MULTI_SEARCH] = 1;
}

#define GET(cls, name, type, field) EXPORT type CSharp_##cls##_##name(void *p) { return ((PARAM *)p)->field; }
#define SET(cls, name, type, field) \
    EXPORT void CSharp_##cls##_##name(void *p, type value) { ((PARAM *)p)->field = value; }

/* Listeners: managed directors, each called only for the sensor it was added through; a director leaves every
 * list when managed code deletes it. */
#define HOOKS_MAX 32 /* listeners stay until managed code releases them */
typedef struct { director *d[HOOKS_MAX]; sensor *s[HOOKS_MAX]; int count; } hooks;
static hooks measurement_hooks, search_hooks, multi_search_hooks, found_hooks, progress_hooks, turn_to_hooks,
    turning_hooks;
static hooks *all_hooks[] = { &measurement_hooks, &search_hooks, &multi_search_hooks, &found_hooks, &progress_hooks,
    &turn_to_hooks, &turning_hooks };

static void hook_add(hooks *h, feature *f, director *d)
{
    if (d && h->count < HOOKS_MAX) {
        h->d[h->count] = d;
        h->s[h->count++] = f->sensor;
    }
}
static void hook_remove(hooks *h, director *d)
{
    for (int i = 0; i < h->count; i++)
        if (h->d[i] == d) {
            h->count--;
            h->d[i] = h->d[h->count];
            h->s[i] = h->s[h->count];
            return;
        }
}
static void hook_call(hooks *h, feature *f, intptr_t value)
{
    event e = { { K_EVENT, 0 }, value };
    for (int i = 0; i < h->count; i++)
        if (h->s[i] == f->sensor)
            ((void (*)(void *, void *))h->d[i]->cb[0])(h->d[i], &e);
}
static void hook_forget(obj *d)
{
    for (unsigned i = 0; i < sizeof all_hooks / sizeof *all_hooks; i++)
        hook_remove(all_hooks[i], (director *)d);
}
#define LISTENER(cls, connect, delete) \
    EXPORT director *CSharp_new_##cls(void) { return ssi_new(K_DIRECTOR, sizeof(director)); } \
    EXPORT void CSharp_##cls##_##connect(director *d, void *cb) { d->cb[0] = cb; } \
    EXPORT void CSharp_##delete(obj *d) { hook_forget(d); }
#define HOOKS(cls, name, list) \
    EXPORT void CSharp_##cls##_add##name(feature *f, director *d) { hook_add(&list, f, d); } \
    EXPORT void CSharp_##cls##_remove##name(feature *f, director *d) { hook_remove(&list, d); }
#define EVENT(cls, get, type) EXPORT type CSharp_##cls##_##get(event *e) { return (type)e->value; }

/* Observations: a container of the angles, and with a distance its slope distance and precision; the tracking
 * (ts_features.c) hands out containers of this layout too. */
static observations *observe(int with_distance, double precision)
{
    observations *c = ssi_new(K_CONTAINER, sizeof *c);
    c->item[c->count++] = (observation){ { K_EVENT, 0 }, OT_Angle,
        { { K_EVENT, 0 }, ssi_ha(ssi_instrument.ha, 1), ssi_instrument.va } };
    if (with_distance) {
        c->item[c->count++] = (observation){ { K_EVENT, 0 }, OT_Distance, .value = ssi_instrument.distance };
        c->item[c->count++] = (observation){ { K_EVENT, 0 }, OT_DistancePrecision, .value = precision };
    }
    return c;
}
DELETE(TSObservationContainerProxy)
EXPORT vec *CSharp_TSObservationContainerProxy_getObservations(observations *c)
{
    vec *v = vec_new();
    for (int i = 0; i < c->count; i++)
        vec_add(v, (intptr_t)&c->item[i]);
    return v;
}
VECTOR(IObservationVector)
DELETE(ITSObservationProxy)
EXPORT int CSharp_ITSObservationProxy_getObservationType(observation *o) { return o->type; }
#define OBSERVATION(get, cls, t) DELETE(cls) \
    EXPORT observation *CSharp_##get(observation *o) { return o && o->type == t ? o : NULL; }
OBSERVATION(ITSObservationProxy_getAngleObservation, IAngleObservationProxy, OT_Angle)
OBSERVATION(ITSObservationProxy_getDistanceObservation, IDistanceObservationProxy, OT_Distance)
OBSERVATION(ITSObservationProxy_getDistancePrecisionObservation, IDistancePrecisionObservationProxy,
    OT_DistancePrecision)
UPCAST(IAngleObservationProxy)
UPCAST(IDistancePrecisionObservationProxy)
EXPORT void *CSharp_DownCastITSObservationToIDistanceObservationType(void *o) { return o; }
EXPORT angles *CSharp_IAngleObservationProxy_getAngles(observation *o) { return &o->angles; }
EXPORT double CSharp_IDistanceObservationProxy_getSlopeDistance(observation *o) { return o->value; }
EXPORT double CSharp_IDistancePrecisionObservationProxy_getSlopeDistancePrecision(observation *o) { return o->value; }

/* Measurement: the instrument's parameter settings; a measurement raises Measuring, then NotMeasuring. */
typedef struct { obj h; int type, mode; double deviation, min, max; } measurement_parameter;
static struct {
    measurement_parameter precision, mode;
} m = { { { K_PARAM, 0 }, MPT_DistancePrecision, 0, 0.002, 0.001, 0.01 }, { { K_PARAM, 0 }, MPT_Mode, MM_Fine } };

FEATURE(ISsiMeasurementProxy, getSsiMeasurement, T_MEASUREMENT)
EXPORT vec *CSharp_ISsiMeasurementProxy_listSupportedMeasurementTypes(feature *f)
{
    static const int types[] = { MT_Angles, MT_AnglesAndDistance };
    return vec_list(types, ssi_connected(f) ? 2 : 0);
}
EXPORT vec *CSharp_ISsiMeasurementProxy_listSupportedMeasurementParameterTypes(feature *f, int type)
{
    static const int types[] = { MPT_Mode, MPT_DistancePrecision };
    return vec_list(types, !ssi_connected(f) ? 0 : type == MT_AnglesAndDistance ? 2 : 1);
}
EXPORT measurement_parameter *CSharp_ISsiMeasurementProxy_getMeasurementParameter(feature *f, int type)
{
    if (!ssi_connected(f))
        return NULL;
    return ssi_copy(type == MPT_Mode ? &m.mode : &m.precision, sizeof m.mode);
}
EXPORT void CSharp_ISsiMeasurementProxy_setMeasurementParameter(feature *f, measurement_parameter *p)
{
    if (!ssi_connected(f))
        return;
    if (p->type == MPT_Mode)
        m.mode.mode = p->mode;
    else if (p->deviation < m.precision.min || p->deviation > m.precision.max)
        ssi_raise(E_ARGUMENT, "Standard deviation out of its limits.");
    else
        m.precision.deviation = p->deviation;
}
EXPORT observations *CSharp_ISsiMeasurementProxy_measure(feature *f, int type)
{
    if (!ssi_connected(f))
        return NULL;
    hook_call(&measurement_hooks, f, MS_Measuring);
    observations *c = observe(type == MT_AnglesAndDistance, m.precision.deviation);
    hook_call(&measurement_hooks, f, MS_NotMeasuring);
    return c;
}
EXPORT void CSharp_ISsiMeasurementProxy_cancelMeasure(feature *f) { ssi_connected(f); }
HOOKS(ISsiMeasurementProxy, MeasurementStateChangedListener, measurement_hooks)
LISTENER(IMeasurementStateChangedListenerProxy, director_connect, delete_IMeasurementStateChangedListenerProxy)
EVENT(MeasurementStateChangedEventProxy, getMeasurementState, int)
VECTOR(MeasurementTypeVector)
EXPORT void CSharp_vsMeasurementParameters_delete(obj *v) { ssi_free(v); }
EXPORT uint32_t CSharp_vsMeasurementParameters_size(vec *v) { return v->count; }
EXPORT int CSharp_vsMeasurementParameters_getitem(vec *v, int i) { return i >= 0 && i < v->count ? v->item[i] : 0; }

#define PARAM measurement_parameter
DELETE(IMeasurementParameterProxy)
GET(IMeasurementParameterProxy, getMeasurementParameterType, int, type)
EXPORT void *CSharp_IMeasurementParameterProxy_getMeasurementParameterDistancePrecision(PARAM *p)
{
    return p && p->type == MPT_DistancePrecision ? p : NULL;
}
EXPORT void *CSharp_IMeasurementParameterProxy_getMeasurementParameterMode(PARAM *p)
{
    return p && p->type == MPT_Mode ? p : NULL;
}
EXPORT void *CSharp_IMeasurementParameterDistancePrecisionProxyUpcast(void *p) { return p; }
EXPORT void *CSharp_IMeasurementParameterModeProxyUpcast(void *p) { return p; }
GET(IMeasurementParameterDistancePrecisionProxy, getStandardDeviation, double, deviation)
GET(IMeasurementParameterDistancePrecisionProxy, getStandardDeviationMinLimit, double, min)
GET(IMeasurementParameterDistancePrecisionProxy, getStandardDeviationMaxLimit, double, max)
SET(IMeasurementParameterDistancePrecisionProxy, setStandardDeviation, double, deviation)
GET(IMeasurementParameterModeProxy, getMode, int, mode)
SET(IMeasurementParameterModeProxy, setMode, int, mode)
#undef PARAM

/* Search parameters: a window relative to the current direction, a horizontal angle, absolute angles, and the
 * search mode, view and target mode (held in choice). */
typedef struct { obj h; int type; double ha, va, stop; int choice; } search_parameter;
#define PARAM search_parameter
static search_parameter *search_parameter_new(feature *f, int type)
{
    if (!ssi_connected(f))
        return NULL;
    if (type < SPT_RelativeAngles || type > SPT_TargetMode) {
        ssi_raise(E_ARGUMENT, "Search parameter type not supported.");
        return NULL;
    }
    search_parameter *p = ssi_new(K_PARAM, sizeof *p);
    p->type = type;
    p->ha = p->stop = type == SPT_RelativeAngles ? 0.2 : ssi_ha(ssi_instrument.ha, 1);
    p->va = type == SPT_RelativeAngles ? 0.1 : ssi_instrument.va;
    return p;
}
DELETE(ISearchParameterProxy)
GET(ISearchParameterProxy, getSearchParameterType, int, type)
#define SEARCH_PARAMETER(name, t) UPCAST(I##name##Proxy) DELETE(I##name##Proxy) \
    EXPORT void *CSharp_ISearchParameterProxy_get##name(PARAM *p) { return p && p->type == t ? p : NULL; }
SEARCH_PARAMETER(SearchParameterRelativeAngles, SPT_RelativeAngles)
SEARCH_PARAMETER(SearchParameterHorizontalAngle, SPT_HorizontalAngle)
SEARCH_PARAMETER(SearchParameterAbsoluteAngles, SPT_AbsoluteAngles)
SEARCH_PARAMETER(SearchParameterMode, SPT_SearchMode)
SEARCH_PARAMETER(SearchParameterView, SPT_SearchView)
SEARCH_PARAMETER(SearchParameterTargetMode, SPT_TargetMode)
GET(ISearchParameterRelativeAnglesProxy, getHorizontalAngle, double, ha)
GET(ISearchParameterRelativeAnglesProxy, getVerticalAngle, double, va)
SET(ISearchParameterRelativeAnglesProxy, setHorizontalAngle, double, ha)
SET(ISearchParameterRelativeAnglesProxy, setVerticalAngle, double, va)
EXPORT double CSharp_ISearchParameterRelativeAnglesProxy_getHorizontalAngleMinimum(PARAM *p) { return 0; }
EXPORT double CSharp_ISearchParameterRelativeAnglesProxy_getHorizontalAngleMaximum(PARAM *p) { return TWO_PI; }
EXPORT double CSharp_ISearchParameterRelativeAnglesProxy_getVerticalAngleMinimum(PARAM *p) { return 0; }
EXPORT double CSharp_ISearchParameterRelativeAnglesProxy_getVerticalAngleMaximum(PARAM *p) { return TWO_PI / 2; }
GET(ISearchParameterHorizontalAngleProxy, getHorizontalAngle, double, ha)
SET(ISearchParameterHorizontalAngleProxy, setHorizontalAngle, double, ha)
EXPORT double CSharp_ISearchParameterHorizontalAngleProxy_getHorizontalAngleMinimum(PARAM *p) { return 0; }
EXPORT double CSharp_ISearchParameterHorizontalAngleProxy_getHorizontalAngleMaximum(PARAM *p) { return TWO_PI; }
GET(ISearchParameterAbsoluteAnglesProxy, getHorizontalStartAngle, double, ha)
GET(ISearchParameterAbsoluteAnglesProxy, getHorizontalStopAngle, double, stop)
GET(ISearchParameterAbsoluteAnglesProxy, getVerticalAngle, double, va)
SET(ISearchParameterAbsoluteAnglesProxy, setHorizontalStartAngle, double, ha)
SET(ISearchParameterAbsoluteAnglesProxy, setHorizontalStopAngle, double, stop)
SET(ISearchParameterAbsoluteAnglesProxy, setVerticalAngle, double, va)
GET(ISearchParameterModeProxy, getSearchMode, int, choice)
SET(ISearchParameterModeProxy, setSearchMode, int, choice)
GET(ISearchParameterViewProxy, getSearchView, int, choice)
SET(ISearchParameterViewProxy, setSearchView, int, choice)
GET(ISearchParameterTargetModeProxy, getTargetMode, int, choice)
SET(ISearchParameterTargetModeProxy, setTargetMode, int, choice)

/* The pose the servo, the joystick and the searches turn to (the instrument's own angles); a vertical angle past the
 * half circle is face 2. */
static void turn(double ha, double va)
{
    ssi_instrument.ha = ssi_wrap(ha);
    ssi_instrument.va = ssi_wrap(va);
    ssi_instrument.face = ssi_instrument.va > TWO_PI / 2;
    ssi_pose_changed();
}

/* A search ends where its window ends: a relative window adds its size to the direction, a horizontal angle or
 * absolute angles (reported angles) turn to it (the stop angle); mode, view and target mode only choose how it
 * searches. */
static void search_move(search_parameter *p)
{
    if (p->type == SPT_RelativeAngles)
        turn(ssi_instrument.ha + p->ha, ssi_instrument.va + p->va);
    else if (p->type == SPT_HorizontalAngle)
        turn(ssi_ha(p->ha, -1), ssi_instrument.va);
    else if (p->type == SPT_AbsoluteAngles)
        turn(ssi_ha(p->stop, -1), p->va);
}
#undef PARAM

static const int search_types[] = { SPT_RelativeAngles, SPT_HorizontalAngle, SPT_AbsoluteAngles, SPT_SearchMode,
    SPT_SearchView, SPT_TargetMode };
UPCAST(ISsiSearch)
EXPORT feature *CSharp_getSsiSearch(feature *f) { return f && f->type == T_SEARCH ? f : NULL; }
EXPORT vec *CSharp_ISsiSearch_listSupportedParameterTypes(feature *f)
{
    return vec_list(search_types, ssi_connected(f) ? 6 : 0);
}
EXPORT search_parameter *CSharp_ISsiSearch_createParameter(feature *f, int type)
{
    return search_parameter_new(f, type);
}
EXPORT int CSharp_ISsiSearch_isTargetSupported(feature *f, void *target) { return ssi_connected(f) && target; }
EXPORT int CSharp_ISsiSearch_getSearchState(feature *f) { return search_state; }
EXPORT void CSharp_ISsiSearch_search(feature *f, search_parameter *p)
{
    if (!ssi_connected(f))
        return;
    hook_call(&search_hooks, f, search_state = SS_Searching);
    search_move(p);
    hook_call(&search_hooks, f, search_state = SS_NotSearching);
}
EXPORT void CSharp_ISsiSearch_cancelSearch(feature *f) { ssi_connected(f); }
HOOKS(ISsiSearch, SearchStateChangedListener, search_hooks)
LISTENER(ISearchStateChangedListenerProxy, director_connect, ISearchStateChangedListenerProxy_Dispose)
EVENT(SearchStateChangedEventProxy, getSearchState, int)
EXPORT void CSharp_delete_SearchParameterTypeVectorProxy(obj *v) { ssi_free(v); }
EXPORT uint32_t CSharp_SearchParameterTypeVectorProxy_size(vec *v) { return v->count; }
EXPORT int CSharp_SearchParameterTypeVectorProxy_getitem(vec *v, int i)
{
    return i >= 0 && i < v->count ? v->item[i] : 0;
}

/* Multi-target search: each parameter in turn, a target found at the end of each with its observations, and the
 * share of parameters done as progress. */
EXPORT void *CSharp_ISsiMultiTargetSearchProxySWIGUpcast(void *f) { return f; }
EXPORT feature *CSharp_ISsiMultiTargetSearchProxy_getSsiMultiTargetSearch(feature *f)
{
    return f && f->type == T_MULTI_SEARCH ? f : NULL;
}
EXPORT vec *CSharp_ISsiMultiTargetSearchProxy_listSupportedSearchParameterTypes(feature *f)
{
    return vec_list(search_types, ssi_connected(f) ? 6 : 0);
}
EXPORT search_parameter *CSharp_ISsiMultiTargetSearchProxy_createParameter(feature *f, int type)
{
    return search_parameter_new(f, type);
}
EXPORT int CSharp_ISsiMultiTargetSearchProxy_getSearchState(feature *f) { return multi_search_state; }
EXPORT void CSharp_ISsiMultiTargetSearchProxy_search(feature *f, vec *parameters)
{
    if (!ssi_connected(f))
        return;
    hook_call(&multi_search_hooks, f, multi_search_state = SS_Searching);
    for (int i = 0; i < parameters->count; i++) {
        search_move((search_parameter *)parameters->item[i]);
        observations *found = observe(1, m.precision.deviation);
        hook_call(&found_hooks, f, (intptr_t)found);
        ssi_free(&found->h);
        hook_call(&progress_hooks, f, 100 * (i + 1) / parameters->count);
    }
    hook_call(&multi_search_hooks, f, multi_search_state = SS_NotSearching);
}
EXPORT void CSharp_ISsiMultiTargetSearchProxy_cancelSearch(feature *f) { ssi_connected(f); }
HOOKS(ISsiMultiTargetSearchProxy, SearchStateChangedListener, multi_search_hooks)
HOOKS(ISsiMultiTargetSearchProxy, SearchObservationsListener, found_hooks)
HOOKS(ISsiMultiTargetSearchProxy, SearchProgressListener, progress_hooks)
LISTENER(ISearchObservationsListenerProxy, director_connect, delete_ISearchObservationsListenerProxy)
LISTENER(ISearchProgressListenerProxy, director_connect, ISearchProgressListenerProxy_Dispose)
EXPORT observations *CSharp_SearchObservationsEventProxy_getObservation(event *e) { return (observations *)e->value; }
EVENT(SearchProgressEventProxy, getSearchProgress, uint8_t)
EXPORT vec *CSharp_new_SearchParameterVector__SWIG_0(void) { return vec_new(); }
EXPORT void CSharp_SearchParameterVector_Add(vec *v, void *p) { vec_add(v, (intptr_t)p); }
DELETE(SearchParameterVector)

/* Servo: a turn to angles (both, or one of them) with its features: the speed (which must be above zero) and the
 * servo focus, which focuses at the slope distance the instrument then measures. */
enum { TTPT_Angle, TTPT_HorizontalAngle, TTPT_VerticalAngle };
enum { TTFT_Speed, TTFT_DualSpeed, TTFT_ServoFocus };
enum { TTS_Turning, TTS_NotTurning };
static int turn_to_state = TTS_NotTurning;
#define MAXIMUM_SPEED (TWO_PI / 4)
typedef struct { obj h; int type; double ha, va; } turn_parameter;
typedef struct { obj h; int type; double speed, vertical_speed, distance; } turn_feature;
typedef struct { obj h; turn_parameter *parameter; vec *features; } turn_settings;

FEATURE(ISsiServoProxy, getSsiServo, T_SERVO)
EXPORT int CSharp_ISsiServoProxy_isTurnToParameterTypeSupported(feature *f, int type)
{
    return ssi_connected(f) && type >= TTPT_Angle && type <= TTPT_VerticalAngle;
}
EXPORT vec *CSharp_ISsiServoProxy_listSupportedTurnToFeatureTypes(feature *f, int type)
{
    static const int angle[] = { TTFT_Speed, TTFT_DualSpeed, TTFT_ServoFocus }, one[] = { TTFT_Speed, TTFT_ServoFocus };
    return !ssi_connected(f) ? vec_new() : type == TTPT_Angle ? vec_list(angle, 3) : vec_list(one, 2);
}
EXPORT turn_parameter *CSharp_ISsiServoProxy_createTurnToParameter(feature *f, int type)
{
    if (!ssi_connected(f))
        return NULL;
    turn_parameter *p = ssi_new(K_PARAM, sizeof *p);
    *p = (turn_parameter){ { K_PARAM, 1 }, type, ssi_ha(ssi_instrument.ha, 1), ssi_instrument.va };
    return p;
}
EXPORT turn_feature *CSharp_ISsiServoProxy_createTurnToFeature(feature *f, int type)
{
    if (!ssi_connected(f))
        return NULL;
    turn_feature *t = ssi_new(K_PARAM, sizeof *t);
    *t = (turn_feature){ { K_PARAM, 1 }, type, MAXIMUM_SPEED, MAXIMUM_SPEED, ssi_instrument.distance };
    return t;
}
EXPORT void CSharp_ISsiServoProxy_turnTo(feature *f, turn_settings *s)
{
    if (!ssi_connected(f))
        return;
    for (int i = 0; i < s->features->count; i++) {
        turn_feature *t = (turn_feature *)s->features->item[i];
        if (t->type != TTFT_ServoFocus && (t->speed <= 0 || (t->type == TTFT_DualSpeed && t->vertical_speed <= 0))) {
            ssi_raise(E_ARGUMENT, "The speed must be above zero.");
            return;
        }
    }
    hook_call(&turn_to_hooks, f, turn_to_state = TTS_Turning);
    turn_parameter *p = s->parameter;
    turn(p->type == TTPT_VerticalAngle ? ssi_instrument.ha : ssi_ha(p->ha, -1),
        p->type == TTPT_HorizontalAngle ? ssi_instrument.va : p->va);
    for (int i = 0; i < s->features->count; i++)
        if (((turn_feature *)s->features->item[i])->type == TTFT_ServoFocus)
            ssi_instrument.distance = ((turn_feature *)s->features->item[i])->distance;
    hook_call(&turn_to_hooks, f, turn_to_state = TTS_NotTurning);
}
EXPORT void CSharp_ISsiServoProxy_cancelTurnTo(feature *f) { ssi_connected(f); }
EXPORT int CSharp_ISsiServoProxy_getTurnToState(feature *f) { return turn_to_state; }
HOOKS(ISsiServoProxy, TurnToStateChangedListener, turn_to_hooks)
LISTENER(ITurnToStateChangedListenerProxy, director_connect, delete_ITurnToStateChangedListenerProxy)
EVENT(TurnToStateChangedEventProxy, getTurnToState, int)
VECTOR(TurnToFeatureTypeVector)

#define PARAM turn_parameter
DELETE(ITurnToParameterProxy)
#define TURN_TO(name, t, upcast) EXPORT void *CSharp_##upcast(void *p) { return p; } \
    EXPORT void *CSharp_ITurnToParameterProxy_get##name(PARAM *p) { return p && p->type == t ? p : NULL; }
TURN_TO(TurnToParameterAngle, TTPT_Angle, ITurnToParameterAngleProxy_SWIGUpcast)
TURN_TO(TurnToParameterHorizontalAngle, TTPT_HorizontalAngle, ITurnToParameterHorizontalAngleProxy_SWIGUpcast)
TURN_TO(TurnToParameterVerticalAngle, TTPT_VerticalAngle, ITurnToParameterVerticalAngleProxy_SWIGSmartPtrUpcast)
EXPORT void CSharp_ITurnToParameterAngleProxy_setAngles(PARAM *p, angles *a)
{
    p->ha = a->ha;
    p->va = a->va;
}
SET(ITurnToParameterHorizontalAngleProxy, setHorizontalAngle, double, ha)
SET(ITurnToParameterVerticalAngleProxy, setVerticalAngle, double, va)
#undef PARAM
#define PARAM turn_feature
DELETE(ITurnToFeatureProxy)
#define TURN_FEATURE(name, t, upcast) EXPORT void *CSharp_##upcast(void *p) { return p; } \
    EXPORT void *CSharp_ITurnToFeatureProxy_get##name(PARAM *p) { return p && p->type == t ? p : NULL; }
TURN_FEATURE(TurnToFeatureSpeed, TTFT_Speed, ITurnToFeatureSpeedProxy_SWIGUpcast)
TURN_FEATURE(TurnToFeatureDualSpeed, TTFT_DualSpeed, ITurnToFeatureDualSpeedProxy_SWIGSmartPtrUpcast)
TURN_FEATURE(TurnToFeatureServoFocus, TTFT_ServoFocus, ITurnToFeatureServoFocusProxy_SWIGUpcast)
EXPORT double CSharp_ITurnToFeatureSpeedProxy_getMaximumSpeed(PARAM *t) { return MAXIMUM_SPEED; }
EXPORT double CSharp_ITurnToFeatureDualSpeedProxy_getMaximumSpeed(PARAM *t) { return MAXIMUM_SPEED; }
SET(ITurnToFeatureSpeedProxy, setSpeed, double, speed)
SET(ITurnToFeatureDualSpeedProxy, setHorizontalAngleSpeed, double, speed)
SET(ITurnToFeatureDualSpeedProxy, setVerticalAngleSpeed, double, vertical_speed)
SET(ITurnToFeatureServoFocusProxy, setSlopeDistance, double, distance)
#undef PARAM
EXPORT vec *CSharp_new_TurnToFeatureVector(void) { return vec_new(); }
EXPORT void CSharp_TurnToFeatureVector_Add(vec *v, void *t) { vec_add(v, (intptr_t)t); }
DELETE(TurnToFeatureVector)
EXPORT turn_settings *CSharp_new_TurnToSettingsProxy__SWIG_1(turn_parameter *p, vec *features)
{
    turn_settings *s = ssi_new(K_SETTINGS, sizeof *s);
    s->parameter = p;
    s->features = features;
    return s;
}
DELETE(TurnToSettingsProxy)

/* Joystick: a turn in one of eight preset directions (clockwise from up) moves the instrument by one second at
 * its speed; it turns until stopped. */
enum { JTT_VariableDirection, JTT_PresetDirection };
enum { JS_Starting, JS_Turning, JS_Stopping, JS_NotTurning };
typedef struct { obj h; int direction; double speed; } joystick_turn;
static int joystick_state = JS_NotTurning;

FEATURE(ISsiJoystickProxy, getSsiJoystick, T_JOYSTICK)
EXPORT vec *CSharp_ISsiJoystickProxy_listSupportedTurnTypes(feature *f)
{
    static const int types[] = { JTT_PresetDirection };
    return vec_list(types, ssi_connected(f) ? 1 : 0);
}
EXPORT joystick_turn *CSharp_ISsiJoystickProxy_createTurn(feature *f, int type)
{
    if (!ssi_connected(f))
        return NULL;
    if (type != JTT_PresetDirection) {
        ssi_raise(E_ARGUMENT, "Turn type not supported.");
        return NULL;
    }
    return ssi_new(K_PARAM, sizeof(joystick_turn));
}
EXPORT void CSharp_ISsiJoystickProxy_startJoystick(feature *f, joystick_turn *t)
{
    static const int step[8][2] = { { 0, -1 }, { 1, -1 }, { 1, 0 }, { 1, 1 }, { 0, 1 }, { -1, 1 }, { -1, 0 },
        { -1, -1 } };
    if (!ssi_connected(f))
        return;
    if (joystick_state != JS_NotTurning) {
        ssi_raise(E_STATE, "The joystick is already turning.");
        return;
    }
    hook_call(&turning_hooks, f, joystick_state = JS_Starting);
    const int *d = step[t->direction & 7];
    turn(ssi_instrument.ha + d[0] * t->speed, ssi_instrument.va + d[1] * t->speed);
    hook_call(&turning_hooks, f, joystick_state = JS_Turning);
}
EXPORT void CSharp_ISsiJoystickProxy_stopJoystick(feature *f)
{
    if (!ssi_connected(f))
        return;
    if (joystick_state != JS_Turning) {
        ssi_raise(E_STATE, "The joystick is not turning.");
        return;
    }
    hook_call(&turning_hooks, f, joystick_state = JS_Stopping);
    hook_call(&turning_hooks, f, joystick_state = JS_NotTurning);
}
EXPORT int CSharp_ISsiJoystickProxy_getTurningState(feature *f) { return joystick_state; }
HOOKS(ISsiJoystickProxy, TurningStateChangedListener, turning_hooks)
LISTENER(ITurningStateChangedListenerProxy, director_method, delete_ITurningStateChangedListenerProxy)
EVENT(TurningStateChangedEventProxy, getTurningState, int)
VECTOR(JoystickTurnTypeVector)
DELETE(IJoystickTurnProxy)
EXPORT void *CSharp_IJoystickTurnProxy_getJoystickTurnPresetDirection(void *t) { return t; }
EXPORT void *CSharp_JoystickTurnPresetDirectionProxyUpcast(void *t) { return t; }
EXPORT void CSharp_JoystickTurnPresetDirectionProxySetDirectionPreset(joystick_turn *t, int direction)
{
    t->direction = direction;
}
EXPORT void CSharp_JoystickTurnPresetDirectionProxySetSpeed(joystick_turn *t, double speed) { t->speed = speed; }
EXPORT double CSharp_JoystickTurnPresetDirectionProxyGetMaximumSpeed(joystick_turn *t) { return MAXIMUM_SPEED; }

/* Status lights: each light's state and brightness; a configuration set is checked whole before it is taken. */
enum { SLS_Off, SLS_On, SLS_Slow, SLS_Fast, SLS_COUNT };
typedef struct { obj h; int type, state, brightness; } light;
static light lights[4] = { { { K_PARAM, 0 }, 0 }, { { K_PARAM, 0 }, 1 }, { { K_PARAM, 0 }, 2 }, { { K_PARAM, 0 }, 3 } };

FEATURE(ISsiStatusLightProxy, getSsiStatusLight, T_STATUS_LIGHT)
EXPORT vec *CSharp_ISsiStatusLightProxy_listSupportedStatusLightTypes(feature *f)
{
    static const int types[] = { 0, 1, 2, 3 };
    return vec_list(types, ssi_connected(f) ? 4 : 0);
}
EXPORT light *CSharp_ISsiStatusLightProxy_createStatusLightConfiguration(feature *f, int type)
{
    if (!ssi_connected(f))
        return NULL;
    if (type < 0 || type > 3) {
        ssi_raise(E_ARGUMENT, "Status light not supported.");
        return NULL;
    }
    return ssi_copy(&lights[type], sizeof *lights);
}
EXPORT vec *CSharp_ISsiStatusLightProxy_getStatusLightConfiguration(feature *f)
{
    vec *v = vec_new();
    for (int i = 0; i < 4 && ssi_connected(f); i++)
        vec_add(v, (intptr_t)&lights[i]);
    return v;
}
EXPORT void CSharp_ISsiStatusLightProxy_setStatusLightConfiguration(feature *f, vec *v)
{
    if (!ssi_connected(f))
        return;
    for (int i = 0; i < v->count; i++) {
        light *l = (light *)v->item[i];
        if (l->state < 0 || l->state >= SLS_COUNT || l->brightness < 0 || l->brightness > 100) {
            ssi_raise(E_ARGUMENT, "Light state or brightness not supported.");
            return;
        }
    }
    for (int i = 0; i < v->count; i++)
        lights[((light *)v->item[i])->type].state = ((light *)v->item[i])->state,
        lights[((light *)v->item[i])->type].brightness = ((light *)v->item[i])->brightness;
}
VECTOR(StatusLightTypeVector)
VECTOR(StatusLightStateVector)
EXPORT vec *CSharp_new_StatusLightConfigurationVector(void) { return vec_new(); }
EXPORT void CSharp_StatusLightConfigurationVector_Add(vec *v, void *l) { vec_add(v, (intptr_t)l); }
VECTOR(StatusLightConfigurationVector)
EXPORT intptr_t CSharp_StatusLightConfigurationVector_getitemcopy(vec *v, int i)
{
    return CSharp_StatusLightConfigurationVector_getitem(v, i);
}
#define PARAM light
DELETE(IStatusLightConfiguration)
GET(IStatusLightConfiguration, getLightType, int, type)
GET(IStatusLightConfiguration, getLightState, int, state)
GET(IStatusLightConfiguration, getBrightness, int, brightness)
SET(IStatusLightConfiguration, setLightState, int, state)
SET(IStatusLightConfiguration, setBrightness, int, brightness)
EXPORT vec *CSharp_IStatusLightConfiguration_listSupportedStatusLightStates(light *l)
{
    static const int states[] = { SLS_Off, SLS_On, SLS_Slow, SLS_Fast };
    return vec_list(states, SLS_COUNT);
}
EXPORT int CSharp_IStatusLightConfiguration_isSupported(light *l, int state) { return state >= 0 && state < SLS_COUNT; }
#undef PARAM
