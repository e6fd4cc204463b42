/* Stand-in for the instrument's settings and readings in the native SSI library, as parts 010's and 008's wrappers
 * call them (TotalStation module; the startup configuration is the Common module's): track light, reticle, servo
 * focus, idle angles, horizontal angle adjustment, radio, service info, temperature, pressure, PPM parameters,
 * startup mode and laser plummet. */
#include <float.h>
#include <math.h>
#include <stddef.h>
#define MODULE M_TOTALSTATION
#include "ssi.h"

/* Interface types past ssi.h's list, and enum values, as the C# proxy enums. */
enum { IT_HorizontalAngleAdjustment = 15, IT_StartupConfiguration, IT_Reticle = 18, IT_TrackLight = 20,
    IT_ServoFocus = 22, IT_RadioConfiguration = 25, IT_IdleAngles = 32, IT_LaserPlummet = 35 };
enum TrackLightStateProxy { TLS_On, TLS_Off };
enum RadioModeProxy { RM_Single, RM_Base };
enum { SIT_COUNT = 7 }; /* ServiceInfoTypeProxy: next service date, runtime, runtime left, service required,
                           laser needs service, laser low power runtime, laser high power runtime */

typedef struct { obj h; int mode, channel, network; } radio; /* channel 1-16, network id 0-255 */
typedef struct { obj h; int type; int64_t value; } service_info; /* dates in seconds since 1970, runtimes in s */
typedef struct { feature *f; listeners l; int streaming; } idle_stream;

static struct {
    int track_light, reticle, plummet, startup;
    double focus, ha_offset, temperature, pressure, wavelength, refractive_index;
    radio radio;
    service_info info[SIT_COUNT];
    idle_stream idle[MAX_ITEMS];
} ts = { TLS_Off, 50, 50, 0, 100, 0, 20, 101.325, 658e-9, 1.0002863, { { K_PARAM, 0 }, RM_Single, 1, 0 },
    { { { K_PROPERTY, 0 }, 0, 1930089600 }, { { K_PROPERTY, 0 }, 1, 4320000 }, { { K_PROPERTY, 0 }, 2, 2880000 },
      { { K_PROPERTY, 0 }, 3, 0 }, { { K_PROPERTY, 0 }, 4, 1 }, { { K_PROPERTY, 0 }, 5, 360000 },
      { { K_PROPERTY, 0 }, 6, 72000 } } };

__attribute__((constructor)) static void init(void)
{
    int types[] = { IT_HorizontalAngleAdjustment, IT_StartupConfiguration, IT_Reticle, IT_TrackLight, IT_ServoFocus,
        IT_RadioConfiguration, IT_IdleAngles, IT_LaserPlummet, IT_SsiServiceInfo, IT_SsiTemperature, IT_SsiPressure,
        IT_SsiPpmCorrectionParameter };
    for (unsigned i = 0; i < sizeof types / sizeof *types; i++)
        ssi_supported[types[i]] = 1;
}

/* Casts: to a base class (the same object here), and from the interface proxy to a feature of its type. */
#define CAST(name) EXPORT void *CSharp_##name(void *o) { return o; }
#define GET(name, t) EXPORT feature *CSharp_##name(feature *f) { return f && f->type == t ? f : NULL; }

/* A value the instrument takes only within its range. */
static int in_range(int module, feature *f, double value, double min, double max)
{
    if (!ssi_connected_in(module, f))
        return 0;
    if (value >= min && value <= max)
        return 1;
    ssi_raise_in(module, E_ARGUMENT, "Value out of range.");
    return 0;
}

/* Track light: on or off. */
CAST(ISsiTrackLight_SWIGUpcast) GET(getSsiTrackLight, IT_TrackLight) VECTOR(TrackLightStateVector)
EXPORT vec *CSharp_ISsiTrackLight_listSupportedTrackLightStates(feature *f)
{
    vec *v = vec_new();
    if (ssi_connected(f)) {
        vec_add(v, TLS_On);
        vec_add(v, TLS_Off);
    }
    return v;
}
EXPORT int CSharp_ISsiTrackLight_getTrackLightState(feature *f) { return ssi_connected(f) ? ts.track_light : 0; }
EXPORT void CSharp_ISsiTrackLight_setTrackLightState(feature *f, int state)
{
    if (in_range(MODULE, f, state, TLS_On, TLS_Off))
        ts.track_light = state;
}

/* Reticle and laser plummet brightness (0-100), servo focus distance (0.5-10000 m). */
CAST(ISsiReticle_SWIGUpcast) GET(getSsiReticle, IT_Reticle)
EXPORT int CSharp_ISsiReticle_getReticleBrightness(feature *f) { return ssi_connected(f) ? ts.reticle : 0; }
EXPORT void CSharp_ISsiReticle_setReticleBrightness(feature *f, int level)
{
    if (in_range(MODULE, f, level, 0, 100))
        ts.reticle = level;
}
CAST(ISsiLaserPlummet_SWIGUpcast) GET(getSsiLaserPlummet, IT_LaserPlummet)
EXPORT int CSharp_ISsiLaserPlummet_getBrightness(feature *f) { return ssi_connected(f) ? ts.plummet : 0; }
EXPORT void CSharp_ISsiLaserPlummet_setBrightness(feature *f, int level)
{
    if (in_range(MODULE, f, level, 0, 100))
        ts.plummet = level;
}
CAST(ISsiServoFocus_SWIGUpcast) GET(getSsiServoFocus, IT_ServoFocus)
EXPORT void CSharp_ISsiServoFocus_SetFocusDistance(feature *f, double distance)
{
    if (in_range(MODULE, f, distance, 0.5, 10000))
        ts.focus = distance;
}

/* Horizontal angle adjustment: an offset (radians, finite) added to every horizontal angle the instrument reports
 * and taken off every one it turns to. */
CAST(ISsiHorizontalAngleAdjustment_Upcast) GET(GetSsiHorizontalAngleAdjustment, IT_HorizontalAngleAdjustment)
double ssi_wrap(double angle)
{
    angle = fmod(angle, 2 * M_PI);
    return angle < 0 ? angle + 2 * M_PI : angle;
}
double ssi_ha(double ha, int sign) { return ssi_wrap(ha + sign * ts.ha_offset); }
EXPORT double CSharp_ISsiHorizontalAngleAdjustment_GetHorizontalAngleOffset(feature *f)
{
    return ssi_connected(f) ? ts.ha_offset : 0;
}
EXPORT void CSharp_ISsiHorizontalAngleAdjustment_SetHorizontalAngleOffset(feature *f, double offset)
{
    if (in_range(MODULE, f, offset, -DBL_MAX, DBL_MAX)) {
        ts.ha_offset = offset;
        ssi_pose_changed();
    }
}

/* Idle angles: the instrument's adjusted angles; starting the stream, and each change of them while it streams,
 * hands them to the feature's listeners. */
CAST(ISsiIdleAngles_Upcast) GET(GetSsiIdleAngles, IT_IdleAngles)
static idle_stream *stream(feature *f)
{
    int i = 0;
    while (i < MAX_ITEMS - 1 && ts.idle[i].f && ts.idle[i].f != f)
        i++;
    ts.idle[i].f = f;
    return &ts.idle[i];
}
static angles idle_angles(void) { return (angles){ { K_EVENT, 0 }, ssi_ha(ssi_instrument.ha, 1), ssi_instrument.va }; }
EXPORT angles *CSharp_ISsiIdleAngles_GetIdleAngles(feature *f)
{
    angles *a = ssi_new(K_EVENT, sizeof *a);
    if (ssi_connected(f))
        *a = idle_angles();
    a->h.heap = 1;
    return a;
}
EXPORT void CSharp_ISsiIdleAngles_AddIdleAnglesChangedListener(feature *f, director *d) { listeners_add(&stream(f)->l, d); }
EXPORT void CSharp_ISsiIdleAngles_RemoveIdleAnglesChangedListener(feature *f, director *d) { listeners_remove(&stream(f)->l, d); }
static void send(idle_stream *s)
{
    angles a = idle_angles();
    listeners_notify(&s->l, (intptr_t)&a);
}
void ssi_pose_changed(void)
{
    for (int i = 0; i < MAX_ITEMS && ts.idle[i].f; i++)
        if (ts.idle[i].streaming && ts.idle[i].f->sensor->state == CS_Connected)
            send(&ts.idle[i]);
}
static void streaming(feature *f, int on)
{
    idle_stream *s = stream(f);
    if (!ssi_connected(f))
        return;
    if (s->streaming == on) {
        ssi_raise(E_STATE, on ? "Idle angles are already streaming." : "Idle angles are not streaming.");
        return;
    }
    s->streaming = on;
    if (on)
        send(s);
}
EXPORT void CSharp_ISsiIdleAngles_StartStreamingIdleAngles(feature *f) { streaming(f, 1); }
EXPORT void CSharp_ISsiIdleAngles_StopStreamingIdleAngles(feature *f) { streaming(f, 0); }
EXPORT director *CSharp_NewIdleAnglesChangedListenerProxy(void) { return ssi_new(K_DIRECTOR, sizeof(director)); }
EXPORT void CSharp_IdleAnglesChangedListenerProxyDirectorConnect(director *d, void *cb) { d->cb[0] = cb; }
/* A listener the managed side released leaves every list. */
EXPORT void CSharp_DeleteIdleAnglesChangedListenerProxy(director *d)
{
    for (int i = 0; i < MAX_ITEMS; i++)
        listeners_remove(&ts.idle[i].l, d);
}
EXPORT angles *CSharp_IdleAnglesChangedEventProxy_getAngles(event *e) { return (angles *)e->value; }

/* Radio: one mode (single); a configuration made for it carries the current settings until it is set, and one
 * outside the limits its getters report is refused. */
CAST(ISsiRadioConfigurationTSProxySWIGUpcast) GET(ISsiRadioConfigurationTSProxy_getSsiRadioConfiguration, IT_RadioConfiguration)
VECTOR(RadioModeVector) DELETE(IRadioConfigurationTS)
EXPORT vec *CSharp_ISsiRadioConfigurationTSProxy_listSupportedRadioModes(feature *f)
{
    vec *v = vec_new();
    if (ssi_connected(f))
        vec_add(v, RM_Single);
    return v;
}
EXPORT radio *CSharp_ISsiRadioConfigurationTSProxy_createRadioConfiguration(feature *f, int mode)
{
    return in_range(MODULE, f, mode, RM_Single, RM_Single) ? ssi_copy(&ts.radio, sizeof ts.radio) : NULL;
}
EXPORT radio *CSharp_ISsiRadioConfigurationTSProxy_getRadioConfiguration(feature *f) { return ssi_connected(f) ? &ts.radio : NULL; }
EXPORT void CSharp_ISsiRadioConfigurationTSProxy_setRadioConfiguration(feature *f, radio *r)
{
    if (ssi_connected(f) && r && in_range(MODULE, f, r->channel, 1, 16) && in_range(MODULE, f, r->network, 0, 255)) {
        ts.radio.channel = r->channel;
        ts.radio.network = r->network;
    }
}
EXPORT void CSharp_IRadioConfigurationTS_SetChannel(radio *r, int channel) { r->channel = channel; }
EXPORT void CSharp_IRadioConfigurationTS_SetNetworkId(radio *r, int network) { r->network = network; }
EXPORT int CSharp_IRadioConfigurationTS_GetChannel(radio *r) { return r->channel; }
EXPORT int CSharp_IRadioConfigurationTS_GetNetworkId(radio *r) { return r->network; }
EXPORT int CSharp_IRadioConfigurationTS_GetChannelMin(radio *r) { return 1; }
EXPORT int CSharp_IRadioConfigurationTS_GetChannelMax(radio *r) { return 16; }
EXPORT int CSharp_IRadioConfigurationTS_GetNetworkIdMin(radio *r) { return 0; }
EXPORT int CSharp_IRadioConfigurationTS_GetNetworkIdMax(radio *r) { return 255; }
EXPORT int CSharp_IRadioConfigurationTS_GetRadioMode(radio *r) { return r->mode; }

/* Service info: one entry per type; a downcast yields the entry only when it is of the asked type. */
CAST(ISsiServiceInfo_SWIGUpcast) GET(getSsiServiceInfo, IT_SsiServiceInfo)
CAST(INextServiceDateInfoProxy_SWIGSmartPtrUpcast) CAST(IRuntimeInfo_SWIGUpcast) CAST(IRuntimeLeftInfo_SWIGUpcast)
CAST(IServiceRequiredInfoProxy_SWIGUpcast) CAST(ILaserNeedsServiceInfoProxy_SWIGUpcast)
CAST(ILaserLowPowerRuntimeInfoProxy_SWIGUpcast) CAST(ILaserHighPowerRuntimeInfoProxy_SWIGUpcast)
CAST(ILongServiceInfoUpcast) CAST(ILongLongServiceInfoUpcast) CAST(IBoolServiceInfo_SWIGUpcast)
EXPORT service_info *CSharp_ISsiServiceInfo_getInfo(feature *f, int type)
{
    return in_range(MODULE, f, type, 0, SIT_COUNT - 1) ? &ts.info[type] : NULL;
}
#define DOWNCAST(name, t) \
    EXPORT service_info *CSharp_IServiceInfoProxy_##name(service_info *i) { return i && i->type == t ? i : NULL; }
DOWNCAST(getNextServiceDateInfo, 0) DOWNCAST(getRuntimeInfo, 1) DOWNCAST(getRuntimeLeftInfo, 2)
DOWNCAST(getServiceRequiredInfo, 3) DOWNCAST(getLaserNeedsServiceInfo, 4) DOWNCAST(getLaserLowPowerRuntimeInfo, 5)
DOWNCAST(getLaserHighPowerRuntimeInfo, 6)
EXPORT int CSharp_ILongServiceInfo_getValue(service_info *i) { return (int)i->value; }
EXPORT int64_t CSharp_ILongLongServiceInfo_getValue(service_info *i) { return i->value; }
EXPORT int CSharp_IBoolServiceInfo_getValue(service_info *i) { return i->value != 0; }

/* Temperature (degree Celsius), pressure (kPa) and the PPM correction's carrier wave length (m) and index. */
CAST(ISsiTemperatureProxy_SWIGUpcast) GET(ISsiTemperatureProxy_getSsiTemperature, IT_SsiTemperature)
CAST(ISsiPressureProxySWIGUpcast) GET(ISsiPressureProxy_getSsiPressure, IT_SsiPressure)
CAST(ISsiPpmCorrectionParameterProxySWIGUpcast)
GET(ISsiPpmCorrectionParameterProxy_getSsiPpmCorrectionParameter, IT_SsiPpmCorrectionParameter)
EXPORT double CSharp_ISsiTemperatureProxy_getTemperature(feature *f) { return ssi_connected(f) ? ts.temperature : 0; }
EXPORT double CSharp_ISsiPressureProxy_getPressure(feature *f) { return ssi_connected(f) ? ts.pressure : 0; }
EXPORT double CSharp_ISsiPpmCorrectionParameterProxy_getCarrierWaveLength(feature *f) { return ssi_connected(f) ? ts.wavelength : 0; }
EXPORT double CSharp_ISsiPpmCorrectionParameterProxy_getRefractiveIndex(feature *f) { return ssi_connected(f) ? ts.refractive_index : 0; }

/* Startup configuration (Common module): two modes, 0 and 1. */
CAST(ISsiStartupConfigurationProxy_SWIGUpcast) GET(ISsiStartupConfigurationProxy_getSsiStartupConfiguration, IT_StartupConfiguration)
VECTOR(StartupModeVector)
EXPORT vec *CSharp_ISsiStartupConfigurationProxy_listSupportedStartupModes(feature *f)
{
    vec *v = vec_new();
    for (int mode = 0; mode < 2 && ssi_connected_in(M_COMMON, f); mode++)
        vec_add(v, mode);
    return v;
}
EXPORT int CSharp_ISsiStartupConfigurationProxy_getStartupMode(feature *f) { return ssi_connected_in(M_COMMON, f) ? ts.startup : 0; }
EXPORT void CSharp_ISsiStartupConfigurationProxy_setStartupMode(feature *f, int mode)
{
    if (in_range(M_COMMON, f, mode, 0, 1))
        ts.startup = mode;
}
