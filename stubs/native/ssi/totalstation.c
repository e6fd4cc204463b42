/* Stand-in for the TotalStation module of the native SSI library (Brimeto.Ssi.CSWrapped.TotalStation.dll), as part
 * 010's wrappers call it: its registrations, and the instrument's tilt sensor and tilt compensator. */
#include <string.h>
#define MODULE M_TOTALSTATION
#include "ssi.h"

enum TiltStateProxy { TS_Ok, TS_OutOfRange, TS_Unknown, TS_NeedsCalibration, TS_NeedsCheck };
typedef struct { obj h; int state; double trunnion, sighting; } level_tilt;

static struct {
    level_tilt tilt;
    int compensator_enabled;
} ts = { { { K_EVENT, 0 }, TS_Ok, 0, 0 }, 1 };

__attribute__((constructor)) static void init(void)
{
    ssi_supported[IT_SsiTilt] = ssi_supported[IT_SsiTiltCompensator] = 1;
}

/* Registrations of the module's wrapper (NativeBridge): errors it raises go to the id it hands over here. */
EXPORT void SWIGRegisterExceptionCallbacks_BrimetoSsiTotalStation(void *a, void *b, void *c, void *d, void *e, void *f,
    void *g, void *h, void *i, void *j, void *k) { }
EXPORT void SWIGRegisterExceptionArgumentCallbacks_BrimetoSsiTotalStation(void *a, void *b, void *c) { }
EXPORT void SWIGRegisterStringCallback_BrimetoSsiTotalStation(void *cb) { }
EXPORT void SsiInvalidMeasurementExceptionRegisterCallback(void *cb) { }
EXPORT void SsiInvalidTrackingObservationsExceptionRegisterCallback(void *cb) { }
EXPORT void SetModuleTypeIdentifier_BrimetoSsiTotalStation(int id) { ssi_module_id[MODULE] = id; }

/* Tilt: its state and the two tilt angles (radians); streaming hands the current tilt to the tilt listeners. */
FEATURE(ISsiTiltProxy, getSsiTilt, IT_SsiTilt)
FEATURE(ISsiTiltCompensatorProxy, getSsiTiltCompensator, IT_SsiTiltCompensator)
#define LISTENERS(cls, list) \
    EXPORT void CSharp_ISsiTiltProxy_add##cls(feature *f, director *l) { listeners_add(&f->sensor->list, l); } \
    EXPORT void CSharp_ISsiTiltProxy_remove##cls(feature *f, director *l) { listeners_remove(&f->sensor->list, l); } \
    EXPORT director *CSharp_new_I##cls##Proxy(void) { return ssi_new(K_DIRECTOR, sizeof(director)); } DELETE(I##cls##Proxy) \
    EXPORT void CSharp_I##cls##Proxy_director_connect(director *d, void *cb) { d->cb[0] = cb; }
LISTENERS(TiltChangedListener, tilt_listeners)
LISTENERS(TiltStateChangedListener, tilt_state_listeners)

EXPORT vec *CSharp_ISsiTiltProxy_listSupportedTiltStates(feature *f)
{
    static const int states[] = { TS_Ok, TS_OutOfRange, TS_NeedsCalibration, TS_NeedsCheck };
    vec *v = vec_new();
    for (int i = 0; i < 4 && ssi_connected(f); i++)
        vec_add(v, states[i]);
    return v;
}
VECTOR(TiltStateVector)

EXPORT level_tilt *CSharp_ISsiTiltProxy_getTilt(feature *f) { return ssi_connected(f) ? &ts.tilt : NULL; }
EXPORT int CSharp_vsLevelTilt_getTiltState(level_tilt *t) { return t->state; }
EXPORT double CSharp_vsLevelTilt_getTrunnion(level_tilt *t) { return t->trunnion; }
EXPORT double CSharp_vsLevelTilt_getSighting(level_tilt *t) { return t->sighting; }
EXPORT void CSharp_vsLevelTilt_delete(obj *t) { ssi_free(t); }
EXPORT level_tilt *CSharp_TiltChangedEventProxy_getTilt(event *e) { return ssi_copy((level_tilt *)e->value, sizeof(level_tilt)); }
EXPORT int CSharp_TiltStateChangedEventProxy_getTiltState(event *e) { return e->value; }

static void streaming(feature *f, int on)
{
    if (!ssi_connected(f))
        return;
    if (f->sensor->tilt_streaming == on) {
        ssi_raise(E_STATE, on ? "Tilt values are already streaming." : "Tilt values are not streaming.");
        return;
    }
    f->sensor->tilt_streaming = on;
    if (on)
        listeners_notify(&f->sensor->tilt_listeners, (intptr_t)&ts.tilt);
}
EXPORT void CSharp_ISsiTiltProxy_startStreamingTiltValues(feature *f) { streaming(f, 1); }
EXPORT void CSharp_ISsiTiltProxy_stopStreamingTiltValues(feature *f) { streaming(f, 0); }

/* Tilt compensator: on or off. */
EXPORT int CSharp_ISsiTiltCompensatorProxy_getEnabled(feature *f) { return ssi_connected(f) && ts.compensator_enabled; }
EXPORT void CSharp_ISsiTiltCompensatorProxy_setEnabled(feature *f, int enabled)
{
    if (ssi_connected(f))
        ts.compensator_enabled = enabled;
}
