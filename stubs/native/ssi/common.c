/* Stand-in for the Common module of the native SSI library (Brimeto.Ssi.CSWrapped.Common.dll: the driver manager,
 * the total-station driver it loads, the sensor's connection and its common features), as part 008's wrappers
 * call it. The instrument is plain state; events go to the managed listeners (SWIG directors). */
#include <pthread.h>
#include <stddef.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <time.h>
#define MODULE M_COMMON
#include "ssi.h"

typedef struct { obj h; int type; char text[64], text2[64]; int a, b; director *communicator; } param;
typedef struct { obj h; int type; vec params; } settings;
typedef struct { obj h; int type; char text[64]; int64_t value; } property;
typedef struct { obj h; int type, level, state, charging; } power;
typedef struct { obj h; int type, action, state, confirmed, canceled; listeners state_l, progress_l; vec results; } step;
typedef struct { obj h; int type, nsteps; step *steps[11]; listeners step_l; feature *owner; } container;
typedef struct { obj h; int type; int64_t start, end; } subscription;
typedef struct { obj h; const char *library, *model, *name, *id, *version, *copyright, *licence_name; } driver;

#define ID_POWER 0x50 /* raw command that selects the current power source: data[0] = PowerSourceTypeProxy */

/* The drivers the manager can load (library name, model asked of the licence, information). */
static driver drivers[] = { { { K_DRIVER, 0 }, "Brimeto.Ssi.TotalStationDriver.dll", "TotalStation",
    "Total station driver", "6f1d2c3e-8a4b-4c5d-9e6f-0a1b2c3d4e5f", "1.0.0", "Brimeto", "TotalStation" } };

/* The instrument. */
static struct {
    obj manager;
    char pin[64], puk[64], firmware_pending[64];
    property properties[7];
    power sources[3];
    int current_source, active_calibration;
    sensor *calibrating; /* the sensor whose calibration runs, on thread calibrator; stop: its connection ends */
    pthread_t calibrator;
    int stop;
    subscription subscriptions[1];
    unsigned char registers[256][64], answers[256][64];
    int register_size[256], answer_size[256];
    pthread_mutex_t lock;
    pthread_cond_t changed;
} ssi = { .manager = { K_MANAGER, 0 }, .puk = "12345678", .lock = PTHREAD_MUTEX_INITIALIZER,
          .changed = PTHREAD_COND_INITIALIZER };

static void text(char *to, const char *from) { snprintf(to, 64, "%s", from ? from : ""); }

__attribute__((constructor)) static void init(void)
{
    static const char *texts[7] = { [SPT_Firmware] = "1.0.0", [SPT_Name] = "Total station",
        [SPT_Model] = "TotalStation", [SPT_SerialNumber] = "000001" };
    static const int64_t values[7] = { [SPT_FirmwareWarrantyDate] = 1893456000 /* 2030-01-01 */,
        [SPT_InstalledMemory] = 1 << 30, [SPT_FirmwareUpdateRecommended] = 1 };
    int interfaces[] = { IT_SsiCalibration, IT_SsiSubscriptions, IT_SsiAuthentication, IT_SsiDiagnostics,
        IT_SsiSensorProperties, IT_SsiPower, IT_SsiFirmwareUpdate };

    for (int i = 0; i < 7; i++) {
        ssi.properties[i] = (property){ { K_PROPERTY, 0 }, i, "", values[i] };
        text(ssi.properties[i].text, texts[i]);
    }
    ssi.sources[0] = (power){ { K_POWER, 0 }, PST_InternalBattery, 80, BS_Ok, BCS_NotCharging };
    ssi.sources[1] = (power){ { K_POWER, 0 }, PST_RadioBattery, 60, BS_Ok, BCS_NotCharging };
    ssi.sources[2] = (power){ { K_POWER, 0 }, PST_ExternalPower, 0, EPS_Ok, BCS_NotSupported };
    ssi.subscriptions[0] = (subscription){ { K_SUBSCRIPTION, 0 }, SUBSCRIPTION_NONE, 1704067200, 1893456000 };
    for (int i = 0; i < 7; i++)
        ssi_supported[interfaces[i]] = 1;
}

/* Driver manager and drivers: a driver loads only when the application's licence allows its model. */
EXPORT void *CSharp_getDriverManagerInstance(void) { return &ssi.manager; }
EXPORT void CSharp_IDriverManagerProxy_setDriverLogFilePath(obj *m, const char *path) { } /* the stand-in keeps no log */

EXPORT driver *CSharp_IDriverManagerProxy_loadDriver(obj *m, const char *library, director *licence)
{
    for (size_t i = 0; i < sizeof drivers / sizeof *drivers; i++) {
        if (strcmp(drivers[i].library, library ? library : ""))
            continue;
        if (!licence || !((int (*)(void *, const char *))licence->cb[2])(licence, drivers[i].model)) {
            ssi_raise(E_LICENCE, "The application licence does not allow this sensor driver.");
            return NULL;
        }
        return &drivers[i];
    }
    ssi_raise(E_NO_DRIVER, "No such sensor driver library.");
    return NULL;
}

EXPORT driver *CSharp_IDriverProxy_getDriverInformation(driver *d) { return d; }
EXPORT char *CSharp_IDriverInformationProxy_getUniqueId(driver *d) { return ssi_string(d->id); }
EXPORT char *CSharp_IDriverInformationProxy_getDisplayName(driver *d) { return ssi_string(d->name); }
EXPORT char *CSharp_IDriverInformationProxy_getVersion(driver *d) { return ssi_string(d->version); }
EXPORT char *CSharp_IDriverInformationProxy_getCopyright(driver *d) { return ssi_string(d->copyright); }
EXPORT char *CSharp_IDriverInformationProxy_getLicenseName(driver *d) { return ssi_string(d->licence_name); }

/* A sensor has its own connection, features and listeners (so an event reaches only the listeners of the sensor
 * whose call raised it), and its own calibration routines (CalibrationTypeProxy 1-9), each a list of steps:
 * automatic ones, manual ones (confirmed by the user), then a result step; the total-station routines' result
 * steps (CST_Compensator) hold what ts_features.c's routine found. */
#define ROUTINES 9
#define A(action) { CST_Automatic, AA_##action }
#define M(action) { CST_Manual, MA_##action }
#define CHANGE_FACE A(None)
static const struct { int nsteps, steps[11][2]; } routines[ROUTINES] = {
    { 2, { A(CalibrateTilt), { CST_Result } } }, /* tilt sensor */
    { 2, { M(Rotate3D), { CST_Result } } }, /* magnetometer */
    { 2, { M(AimToTarget), { CST_Result } } }, /* magnetometer alignment */
    { 2, { A(CalibrateTilt), { CST_Compensator } } }, /* compensator (tilt offset) */
    { 6, { M(AimToTarget), A(Measure), CHANGE_FACE, M(AimToTarget), A(Measure), { CST_Compensator } } }, /* autolock */
    { 3, { A(AimToTarget), A(Measure), { CST_Compensator } } }, /* autolock, automatic */
    { 2, { M(MeasureLoop), { CST_Compensator } } }, /* collimation error */
    { 2, { M(MeasureLoop), { CST_Compensator } } }, /* trunnion axis error */
    { 11, { A(CalibrateTilt), A(Initiate), M(AimToTarget), A(Measure), CHANGE_FACE, M(AimToTarget), A(Measure),
        CHANGE_FACE, M(AimToTarget), A(Measure), { CST_Compensator } } } }; /* green high power laser */
struct calibration { step steps[ROUTINES][11]; container containers[ROUTINES]; };
vec *ts_calibration_results(int type); /* ts_features.c */

EXPORT sensor *CSharp_IDriverProxy_createSensor(driver *d)
{
    sensor *s = ssi_new(K_SENSOR, sizeof(sensor));
    struct calibration *c = s->calibration = calloc(1, sizeof *c);

    for (int i = 0; i < IT_COUNT; i++)
        s->features[i] = (feature){ { K_FEATURE, 0 }, i, s };
    s->message_listener.kind = K_MESSAGE_LISTENER;
    s->communicator_state_listener.kind = K_STATE_LISTENER;
    for (int i = 0; i < ROUTINES; i++) {
        c->containers[i] = (container){ { K_CONTAINER, 0 }, CT_TiltSensorCalibration + i, routines[i].nsteps };
        c->containers[i].owner = &s->features[IT_SsiCalibration];
        for (int j = 0; j < routines[i].nsteps; j++) {
            c->steps[i][j] = (step){ { K_STEP, 0 }, routines[i].steps[j][0], routines[i].steps[j][1], CS_Idle };
            c->containers[i].steps[j] = &c->steps[i][j];
        }
    }
    return s;
}
EXPORT void CSharp_ISensorProxy_disconnect__SWIG_0(sensor *s);
/* A sensor destroyed while connected is disconnected first: its transport, scan and calibration hold on to it. */
EXPORT void CSharp_IDriverProxy_destroySensor(driver *d, sensor *s)
{
    if (s)
        CSharp_ISensorProxy_disconnect__SWIG_0(s), free(s->calibration);
    free(s);
}

/* Directors: managed objects that native code calls back. */
#define DIRECTOR(cls) \
    EXPORT director *CSharp_new_##cls(void) { return ssi_new(K_DIRECTOR, sizeof(director)); } DELETE(cls)
DIRECTOR(IApplicationLicenseProxy)
DIRECTOR(IConnectionStateChangedListenerProxy)
DIRECTOR(ICommunicatorProxy)
DIRECTOR(ICurrentPowerSourceChangedListenerProxy)
DIRECTOR(IActiveCalibrationChangedListenerProxy)
DIRECTOR(ICalibrationStepChangedListenerProxy)
DIRECTOR(ICalibrationStateChangedListenerProxy)
DIRECTOR(ICalibrationProgressListenerProxy)
DIRECTOR(IRawMessageListenerProxy)
EXPORT void CSharp_IApplicationLicenseProxy_director_connect(director *d, void *a, void *b, void *c, void *e, void *f)
{
    void *cb[] = { a, b, c, e, f };
    memcpy(d->cb, cb, sizeof cb);
}
EXPORT void CSharp_ICommunicatorProxy_director_connect(director *d, void *a, void *b, void *c, void *e, void *f,
    void *g, void *h, void *i, void *j)
{
    void *cb[] = { a, b, c, e, f, g, h, i, j };
    memcpy(d->cb, cb, sizeof cb);
}
#define LISTENER(cls) EXPORT void CSharp_##cls##_director_connect(director *d, void *cb) { d->cb[0] = cb; }
LISTENER(IConnectionStateChangedListenerProxy)
LISTENER(ICurrentPowerSourceChangedListenerProxy)
LISTENER(IActiveCalibrationChangedListenerProxy)
LISTENER(ICalibrationStepChangedListenerProxy)
LISTENER(ICalibrationStateChangedListenerProxy)
LISTENER(ICalibrationProgressListenerProxy)
LISTENER(IRawMessageListenerProxy)

/* Vectors. */
VECTOR(ConnectionTypeVector)
VECTOR(ConnectionParameterTypeVector)
VECTOR(DisconnectModeVector)
VECTOR(SsiInterfaceTypeVector)
VECTOR(IPowerSourceVector)
VECTOR(CalibrationContainerVector)
VECTOR(ICalibrationStepVector)
VECTOR(ICalibrationResultVector)
VECTOR(SubscriptionTypeVector)
VECTOR(IConnectionParameterVector)
VECTOR(ICalibrationParameterVector)
EXPORT vec *CSharp_new_IConnectionParameterVector__SWIG_0(void) { return vec_new(); }
EXPORT void CSharp_IConnectionParameterVector_Add(vec *v, void *p) { vec_add(v, (intptr_t)p); }
EXPORT vec *CSharp_new_ICalibrationParameterVector__SWIG_0(void) { return vec_new(); }
EXPORT void CSharp_ICalibrationParameterVector_Add(vec *v, void *p) { vec_add(v, (intptr_t)p); }

/* Connection types and the parameter types each takes; parameters hold what the application sets. */
static const int connections[][5] = {
    { CT_TCPIP, CPT_TCPIPSettings, CPT_PinSettings, CPT_PukSettings, CPT_DiagnosticSettings },
    { CT_WIFI, CPT_WifiSettings, CPT_PinSettings, CPT_PukSettings, CPT_DiagnosticSettings },
    { CT_BLUETOOTHSOCKET, CPT_BluetoothSettings, CPT_PinSettings, CPT_PukSettings, CPT_DiagnosticSettings },
    { CT_USB, CPT_USBSettings, CPT_DiagnosticSettings, -1, -1 },
    { CT_ONBOARD_SERIAL, CPT_SerialSettings, CPT_DiagnosticSettings, -1, -1 },
    { CT_INTERNAL_RADIO, CPT_RadioSettings, CPT_SerialNumberSettings, CPT_DiagnosticSettings, -1 } };
#define CONNECTIONS (int)(sizeof connections / sizeof *connections)

static const int *connection(int type)
{
    for (int i = 0; i < CONNECTIONS; i++)
        if (connections[i][0] == type)
            return connections[i];
    return NULL;
}

static int takes(int connection_type, int parameter_type)
{
    const int *c = connection(connection_type);
    for (int i = 1; c && i < 5; i++)
        if (c[i] == parameter_type)
            return 1;
    return 0;
}

EXPORT vec *CSharp_ISensorProxy_listSupportedConnectionTypes(sensor *s)
{
    vec *v = vec_new();
    for (int i = 0; i < CONNECTIONS; i++)
        vec_add(v, connections[i][0]);
    return v;
}
EXPORT vec *CSharp_ISensorProxy_listSupportedConnectionParameterTypes(sensor *s, int connection_type)
{
    vec *v = vec_new();
    for (int t = 0; t <= CPT_SerialNumberSettings; t++)
        if (takes(connection_type, t))
            vec_add(v, t);
    return v;
}
EXPORT vec *CSharp_ISensorProxy_listSupportedDisconnectModes(sensor *s)
{
    vec *v = vec_new();
    vec_add(v, DM_Default);
    return v;
}
EXPORT param *CSharp_ISensorProxy_createConnectionParameter(sensor *s, int type)
{
    param *p = ssi_new(K_PARAM, sizeof(param));
    p->type = type;
    if (type == CPT_TCPIPSettings || type == CPT_WifiSettings)
        text(p->text, "127.0.0.1");
    if (type == CPT_RadioSettings)
        p->a = p->b = 1;
    return p;
}
DELETE(IConnectionParameterProxy)

#define PARAMETER(cls) UPCAST(cls) EXPORT int CSharp_##cls##_getConnectionParameterType(param *p) { return p->type; }
#define TEXT(cls, get, set, field) \
    EXPORT char *CSharp_##cls##_##get(param *p) { return ssi_string(p->field); } \
    EXPORT void CSharp_##cls##_##set(param *p, const char *v) { text(p->field, v); }
#define NUMBER(cls, get, set, field, min, max) \
    EXPORT int CSharp_##cls##_##get(param *p) { return p->field; } \
    EXPORT void CSharp_##cls##_##set(param *p, int v) \
    { if (v < min || v > max) ssi_raise(E_ARGUMENT, "Value out of range."); else p->field = v; }
#define CAST(get, type1, type2, type3) \
    EXPORT param *CSharp_IConnectionParameterProxy_##get(param *p) \
    { return p && (p->type == type1 || p->type == type2 || p->type == type3) ? p : NULL; }
PARAMETER(IConnectionParameterTCPIPSettingsProxy)
PARAMETER(IConnectionParameterWifiSettingsProxy)
PARAMETER(IConnectionParameterBluetoothSettingsProxy)
PARAMETER(IConnectionParameterSerialSettingsProxy)
PARAMETER(IConnectionParameterUSBSettingsProxy)
PARAMETER(IConnectionParameterRadioSettingsProxy)
PARAMETER(IConnectionParameterSerialNumberProxy)
PARAMETER(IConnectionParameterPinProxy)
PARAMETER(IConnectionParameterPukProxy)
PARAMETER(IConnectionParameterDiagnosticSettingsProxy)
UPCAST(IConnectionParameterExternalSettingsProxy)
EXPORT int CSharp_IConnectionParameterProxy_getConnectionParameterType(param *p) { return p->type; }
CAST(getTCPIPSettings, CPT_TCPIPSettings, -1, -1)
CAST(getWifiSettings, CPT_WifiSettings, -1, -1)
CAST(getBluetoothSettings, CPT_BluetoothSettings, -1, -1)
CAST(getSerialSettings, CPT_SerialSettings, -1, -1)
CAST(getUSBSettings, CPT_USBSettings, -1, -1)
CAST(getRadioSettings, CPT_RadioSettings, -1, -1)
CAST(getSerialNumberSettings, CPT_SerialNumberSettings, -1, -1)
CAST(getPinSettings, CPT_PinSettings, -1, -1)
CAST(getPukSettings, CPT_PukSettings, -1, -1)
CAST(getDiagnosticSettings, CPT_DiagnosticSettings, -1, -1)
CAST(getExternalSettings, CPT_TCPIPSettings, CPT_WifiSettings, CPT_BluetoothSettings)
TEXT(IConnectionParameterTCPIPSettingsProxy, getIPV4Address, setIPV4Address, text)
NUMBER(IConnectionParameterTCPIPSettingsProxy, getTCPIPPort, setTCPIPPort, a, 0, 65535)
TEXT(IConnectionParameterWifiSettingsProxy, getIPV4Address, setIPV4Address, text)
NUMBER(IConnectionParameterWifiSettingsProxy, getTCPIPPort, setTCPIPPort, a, 0, 65535)
TEXT(IConnectionParameterBluetoothSettingsProxy, getAddress, setAddress, text)
NUMBER(IConnectionParameterSerialSettingsProxy, getPort, setPort, a, 0, 255)
NUMBER(IConnectionParameterUSBSettingsProxy, getVendorId, setVendorId, a, 0, 65535)
NUMBER(IConnectionParameterUSBSettingsProxy, getProductId, setProductId, b, 0, 65535)
NUMBER(IConnectionParameterRadioSettingsProxy, getChannel, setChannel, a, 1, 16)
NUMBER(IConnectionParameterRadioSettingsProxy, getNetworkId, setNetworkId, b, 1, 255)
EXPORT int CSharp_IConnectionParameterRadioSettingsProxy_getChannelMinimum(param *p) { return 1; }
EXPORT int CSharp_IConnectionParameterRadioSettingsProxy_getChannelMaximum(param *p) { return 16; }
EXPORT int CSharp_IConnectionParameterRadioSettingsProxy_getNetworkIdMinimum(param *p) { return 1; }
EXPORT int CSharp_IConnectionParameterRadioSettingsProxy_getNetworkIdMaximum(param *p) { return 255; }
TEXT(IConnectionParameterSerialNumberProxy, getSerialNumber, setSerialNumber, text)
TEXT(IConnectionParameterPinProxy, getPin, setPin, text)
TEXT(IConnectionParameterPukProxy, getPuk, setPuk, text)
EXPORT void CSharp_IConnectionParameterDiagnosticSettingsProxy_set(param *p, const char *key, const char *value)
{
    text(p->text, key);
    text(p->text2, value);
}
EXPORT void CSharp_IConnectionParameterExternalSettingsProxy_setCommunicator(param *p, director *c) { p->communicator = c; }

EXPORT settings *CSharp_new_ConnectionSettingsProxy__SWIG_0(int type)
{
    settings *c = ssi_new(K_SETTINGS, sizeof(settings));
    c->type = type;
    return c;
}
EXPORT settings *CSharp_new_ConnectionSettingsProxy__SWIG_1(int type, vec *params)
{
    settings *c = CSharp_new_ConnectionSettingsProxy__SWIG_0(type);
    c->params = *params;
    return c;
}
DELETE(ConnectionSettingsProxy)

/* Connecting: the parameters must fit the connection type; an address is this machine unless the application
 * supplies the transport (a communicator); a PIN set on the instrument must be given, or its PUK. */
static int local(const char *host)
{
    return !strncmp(host, "127.", 4) || !strcmp(host, "localhost") || !strcmp(host, "::1");
}

static const char *check(settings *c, director **communicator)
{
    int pin_ok = !ssi.pin[0];
    for (int i = 0; i < c->params.count; i++) {
        param *p = (param *)c->params.item[i];
        if (!takes(c->type, p->type))
            return "Connection parameter not supported by this connection type.";
        if (p->type == CPT_TCPIPSettings || p->type == CPT_WifiSettings || p->type == CPT_BluetoothSettings)
            *communicator = p->communicator;
        if ((p->type == CPT_TCPIPSettings || p->type == CPT_WifiSettings) && !p->communicator && !local(p->text))
            return "Host unreachable.";
        if (p->type == CPT_BluetoothSettings && !p->communicator && !p->text[0])
            return "No Bluetooth address.";
        if (p->type == CPT_PinSettings && !strcmp(p->text, ssi.pin))
            pin_ok = 1;
        if (p->type == CPT_PukSettings && !strcmp(p->text, ssi.puk))
            pin_ok = 1, ssi.pin[0] = 0;
    }
    return pin_ok ? NULL : "Wrong PIN.";
}

#define CALL(d, i, type) ((type)(d)->cb[i])
/* When the connection ends, the communicator lets go of the sensor's listeners (the sensor may be destroyed). */
static void detach(sensor *s)
{
    CALL(s->communicator, 4, void (*)(void *, void *))(s->communicator, &s->communicator_state_listener);
    CALL(s->communicator, 7, void (*)(void *, void *))(s->communicator, NULL);
}
EXPORT void CSharp_ISensorProxy_connect(sensor *s, settings *c)
{
    director *communicator = NULL;
    const char *error;

    if (s->state != CS_Disconnected) {
        ssi_raise(E_STATE, "Sensor is already connected or connecting.");
        return;
    }
    ssi_connection_state(s, CS_TryingToConnect);
    error = connection(c->type) ? check(c, &communicator) : "Connection type not supported.";
    if (!error && communicator) {
        s->communicator = communicator;
        CALL(communicator, 7, void (*)(void *, void *))(communicator, &s->message_listener);
        CALL(communicator, 3, void (*)(void *, void *))(communicator, &s->communicator_state_listener);
        if (!CALL(communicator, 0, int (*)(void *))(communicator))
            error = s->state == CS_TryingToConnect ? "The communicator did not connect." : "";
    }
    if (error && s->communicator)
        detach(s);
    if (error)
        s->communicator = NULL;
    ssi_connection_state(s, error ? CS_Disconnected : CS_Connected);
    if (error && error[0])
        ssi_raise(E_CONNECTION, error);
}

/* Cancel stops a connect that is still trying (through the application's communicator); it then ends quietly. */
EXPORT void CSharp_ISensorProxy_cancelConnect(sensor *s)
{
    if (s->state != CS_TryingToConnect)
        return;
    ssi_connection_state(s, CS_Disconnected);
    if (s->communicator)
        CALL(s->communicator, 1, int (*)(void *))(s->communicator);
}

EXPORT void CSharp_ISensorProxy_disconnect__SWIG_0(sensor *s)
{
    if (s->state != CS_Connected)
        return;
    ssi_connection_state(s, CS_Disconnecting);
    if (s->communicator) {
        detach(s);
        CALL(s->communicator, 2, int (*)(void *))(s->communicator);
        s->communicator = NULL;
    }
    ssi_connection_state(s, CS_Disconnected);
}
EXPORT void CSharp_ISensorProxy_disconnect__SWIG_1(sensor *s, int mode) { CSharp_ISensorProxy_disconnect__SWIG_0(s); }
EXPORT int CSharp_ISensorProxy_getConnectionState(sensor *s) { return s->state; }
EXPORT void CSharp_ISensorProxy_addConnectionStateChangedListener(sensor *s, director *l) { listeners_add(&s->state_listeners, l); }
EXPORT void CSharp_ISensorProxy_removeConnectionStateChangedListener(sensor *s, director *l) { listeners_remove(&s->state_listeners, l); }
UPCAST(ISensorProxy)

/* Calls on a connection-state listener: a managed one is called back; the one handed to the communicator drops
 * the connection when the transport reports it lost. */
EXPORT void CSharp_IConnectionStateChangedListenerProxy_onConnectionStateChanged(obj *l, int state)
{
    if (l->kind == K_DIRECTOR)
        CALL((director *)l, 0, void (*)(void *, int))(l, state);
    else if (state == CS_Disconnected) {
        sensor *s = (sensor *)((char *)l - offsetof(sensor, communicator_state_listener));
        if (s->communicator)
            detach(s);
        s->communicator = NULL;
        ssi_connection_state(s, CS_Disconnected);
    }
}

/* Features: each interface type of the sensor, handed out while connected. */
EXPORT vec *CSharp_ISsiInterfaceProviderProxy_listSupportedInterfaces(sensor *s)
{
    vec *v = vec_new();
    for (int i = 0; i < IT_COUNT; i++)
        if (ssi_supported[i])
            vec_add(v, i);
    return v;
}
EXPORT int CSharp_ISsiInterfaceProviderProxy_isInterfaceTypeSupported(sensor *s, int type)
{
    return type >= 0 && type < IT_COUNT && ssi_supported[type];
}
EXPORT feature *CSharp_ISsiInterfaceProviderProxy_getInterface(sensor *s, int type)
{
    if (!CSharp_ISsiInterfaceProviderProxy_isInterfaceTypeSupported(s, type)) {
        ssi_raise(E_ARGUMENT, "Interface type not supported.");
        return NULL;
    }
    return ssi_connected(&s->features[type]) ? &s->features[type] : NULL;
}
EXPORT int CSharp_ISsiInterfaceProxy_getInterfaceType(feature *f) { return f->type; }
FEATURE(ISsiSensorPropertiesProxy, getSsiSensorProperties, IT_SsiSensorProperties)
FEATURE(ISsiPowerProxy, getSsiPower, IT_SsiPower)
FEATURE(ISsiCalibrationProxy, getSsiCalibration, IT_SsiCalibration)
FEATURE(ISsiSubscriptionsProxy, getSsiSubscriptions, IT_SsiSubscriptions)
FEATURE(ISsiDiagnosticsProxy, getSsiDiagnostics, IT_SsiDiagnostics)
FEATURE(ISsiFirmwareUpdateProxy, getSsiFirmwareUpdate, IT_SsiFirmwareUpdate)
FEATURE(ISsiAuthenticationProxy, getAuthentication, IT_SsiAuthentication)

/* Sensor properties. */
EXPORT property *CSharp_ISsiSensorPropertiesProxy_getProperty(feature *f, int type)
{
    return ssi_connected(f) && type >= 0 && type <= SPT_FirmwareUpdateRecommended ? &ssi.properties[type] : NULL;
}
#define PROPERTY(cls, get, t) UPCAST(cls) \
    EXPORT property *CSharp_ISensorPropertyProxy_##get(property *p) { return p && p->type == t ? p : NULL; }
PROPERTY(ISensorNamePropertyProxy, getSensorNameProperty, SPT_Name)
PROPERTY(ISensorModelPropertyProxy, getSensorModelProperty, SPT_Model)
PROPERTY(ISensorSerialNumberPropertyProxy, getSensorSerialNumberProperty, SPT_SerialNumber)
PROPERTY(ISensorFirmwarePropertyProxy, getSensorFirmwareProperty, SPT_Firmware)
PROPERTY(ISensorFirmwareWarrantyDatePropertyProxy, getSensorFirmwareWarrantyDateProperty, SPT_FirmwareWarrantyDate)
PROPERTY(IInstalledMemoryPropertyProxy, getInstalledMemoryProperty, SPT_InstalledMemory)
PROPERTY(IFirmwareUpdateRecommendedPropertyProxy, getFirmwareUpdateRecommendedProperty, SPT_FirmwareUpdateRecommended)
UPCAST(IStringSensorProperty)
UPCAST(ILongSensorProperty)
UPCAST(IBoolSensorProperty)
EXPORT char *CSharp_IStringSensorProperty_getValue(property *p) { return ssi_string(p->text); }
EXPORT int64_t CSharp_ILongSensorProperty_getValue(property *p) { return p->value; }
EXPORT int CSharp_IBoolSensorProperty_getValue(property *p) { return p->value != 0; }

/* Power sources; the current one is chosen with the raw command ID_POWER, and its change raises one event. */
EXPORT power *CSharp_ISsiPowerProxy_getCurrentPowersource(feature *f)
{
    return ssi_connected(f) ? &ssi.sources[ssi.current_source] : NULL;
}
EXPORT vec *CSharp_ISsiPowerProxy_getPowerSources(feature *f)
{
    vec *v = vec_new();
    for (int i = 0; i < 3 && ssi_connected(f); i++)
        vec_add(v, (intptr_t)&ssi.sources[i]);
    return v;
}
EXPORT void CSharp_ISsiPowerProxy_addCurrentPowerSourceChangedListener(feature *f, director *l) { listeners_add(&f->sensor->power_listeners, l); }
EXPORT void CSharp_ISsiPowerProxy_removeCurrentPowerSourceChangedListener(feature *f, director *l) { listeners_remove(&f->sensor->power_listeners, l); }
EXPORT int CSharp_IPowerSourceProxy_getPowerSourceType(power *p) { return p->type; }
EXPORT power *CSharp_IPowerSourceProxy_getInternalBattery(power *p) { return p->type == PST_InternalBattery ? p : NULL; }
EXPORT power *CSharp_IPowerSourceProxy_getRadioBattery(power *p) { return p->type == PST_RadioBattery ? p : NULL; }
EXPORT power *CSharp_IPowerSourceProxy_getExternalPower(power *p) { return p->type == PST_ExternalPower ? p : NULL; }
EXPORT int CSharp_IBatteryProxy_getLevel(power *p) { return p->level; }
EXPORT int CSharp_IBatteryProxy_getBatteryState(power *p) { return p->state; }
EXPORT int CSharp_IBatteryProxy_getBatteryChargingState(power *p) { return p->charging; }
EXPORT int CSharp_IExternalPowerProxy_getExternalPowerState(power *p) { return p->state; }
EXPORT power *CSharp_PowerSourceEventProxy_getPowerSource(event *e) { return (power *)e->value; }
UPCAST(IBatteryProxy)
UPCAST(IInternalBatteryProxy)
UPCAST(IRadioBatteryProxy)
UPCAST(IExternalPowerProxy)

static void select_power_source(sensor *s, int type)
{
    if (type < PST_InternalBattery || type > PST_ExternalPower || type == ssi.current_source)
        return;
    ssi.current_source = type;
    listeners_notify(&s->power_listeners, (intptr_t)&ssi.sources[type]);
}

/* Calibration: a run walks the routine's steps, raising step, state and progress events; one runs at a time. */
EXPORT vec *CSharp_ISsiCalibrationProxy_listSupportedCalibrations(feature *f)
{
    vec *v = vec_new();
    for (int i = 0; i < ROUTINES && ssi_connected(f); i++)
        vec_add(v, (intptr_t)&f->sensor->calibration->containers[i]);
    return v;
}
EXPORT int CSharp_ISsiCalibrationProxy_getActiveCalibrationType(feature *f) { return ssi.active_calibration; }
EXPORT void CSharp_ISsiCalibrationProxy_addActiveCalibrationChangeListener(feature *f, director *l) { listeners_add(&f->sensor->calibration_listeners, l); }
EXPORT void CSharp_ISsiCalibrationProxy_removeActiveCalibrationChangeListener(feature *f, director *l) { listeners_remove(&f->sensor->calibration_listeners, l); }
EXPORT int CSharp_CalibrationTypeEventProxy_getCalibrationType(event *e) { return e->value; }
EXPORT int CSharp_ICalibrationContainerProxy_getType(container *c) { return c->type; }
EXPORT container *CSharp_ITiltCalibrationProxy_getTiltCalibration(container *c) { return c && c->type == CT_TiltSensorCalibration ? c : NULL; }
EXPORT container *CSharp_IMagnetometerCalibrationProxy_getMagnetometerCalibration(container *c) { return c && c->type == CT_MagnetometerCalibration ? c : NULL; }
EXPORT container *CSharp_IMagnetometerAlignmentProxy_getMagnetometerAlignment(container *c) { return c && c->type == CT_MagnetometerAllignment ? c : NULL; }
UPCAST(ITiltCalibrationProxy)
UPCAST(IMagnetometerCalibrationProxy)
UPCAST(IMagnetometerAlignmentProxy)
EXPORT vec *CSharp_ICalibrationContainerProxy_getSteps(container *c)
{
    vec *v = vec_new();
    for (int i = 0; i < c->nsteps; i++)
        vec_add(v, (intptr_t)c->steps[i]);
    return v;
}
EXPORT void CSharp_ICalibrationContainerProxy_addCalibrationStepChangedListener(container *c, director *l) { listeners_add(&c->step_l, l); }
EXPORT void CSharp_ICalibrationContainerProxy_removeCalibrationStepChangedListener(container *c, director *l) { listeners_remove(&c->step_l, l); }
EXPORT step *CSharp_CalibrationStepChangedEventProxy_getStep(event *e) { return (step *)e->value; }
EXPORT int CSharp_CalibrationStateChangedEventProxy_getState(event *e) { return e->value; }
EXPORT int CSharp_CalibrationProgressProxy_getProgress(event *e) { return e->value; }

/* What a routine takes and requires before its run: the autolock routines take the ignore-warning parameter (the
 * caller's, created here); those aiming at a target require its slope distance and vertical angle (zenith) within
 * limits (CalibrationRequirementTypeProxy order), which stay the routine's. */
enum CalibrationParameterTypeProxy { CPT_IgnoreWarning };
typedef struct { obj h; int type, ignore; } calibration_parameter;
#define LIMITS(min, max, vmin, vmax) \
    { { { K_PARAM, 0 }, CRT_SlopeDistance, min, max }, { { K_PARAM, 0 }, CRT_VerticalAngle, vmin, vmax } }
static struct { int ignore_warning; requirement requirements[2]; } demands[ROUTINES] = {
    [4] = { 1, LIMITS(50, 300, 1.4137, 1.7279) }, /* autolock: 81-99 degrees */
    [5] = { 1, LIMITS(50, 300, 1.4137, 1.7279) }, /* autolock, automatic */
    [6] = { 0, LIMITS(100, 1000, 1.4137, 1.7279) }, /* collimation error */
    [7] = { 0, LIMITS(20, 1000, 0.7854, 1.2566) } }; /* trunnion axis error: a steep sight, 45-72 degrees */
#define DEMAND(c) demands[(c)->type - CT_TiltSensorCalibration]
VECTOR(CalibrationParameterTypeVector)
VECTOR(CalibrationRequirementTypeVector)
EXPORT vec *CSharp_ICalibrationContainerProxy_listSupportedCalibrationParameterTypes(container *c)
{
    static const int types[] = { CPT_IgnoreWarning };
    return vec_list(types, DEMAND(c).ignore_warning);
}
EXPORT calibration_parameter *CSharp_ICalibrationContainerProxy_createParameter(container *c, int type)
{
    if (type != CPT_IgnoreWarning || !DEMAND(c).ignore_warning) {
        ssi_raise(E_ARGUMENT, "Calibration parameter type not supported.");
        return NULL;
    }
    calibration_parameter *p = ssi_new(K_PARAM, sizeof *p);
    p->type = type;
    return p;
}
DELETE(ICalibrationParameterProxy)
EXPORT calibration_parameter *CSharp_ICalibrationParameterProxy_getCalibrationParameterIgnoreWarning(calibration_parameter *p) { return p && p->type == CPT_IgnoreWarning ? p : NULL; }
EXPORT int CSharp_ICalibrationParameterIgnoreWarningProxy_getIgnore(calibration_parameter *p) { return p->ignore; }
EXPORT void CSharp_ICalibrationParameterIgnoreWarningProxy_setIgnore(calibration_parameter *p, int ignore) { p->ignore = ignore; }
EXPORT vec *CSharp_ICalibrationContainerProxy_listSupportedCalibrationRequirementTypes(container *c)
{
    vec *v = vec_new();
    for (int i = CRT_SlopeDistance; i <= CRT_VerticalAngle; i++)
        if (DEMAND(c).requirements[i].h.kind)
            vec_add(v, i);
    return v;
}
EXPORT requirement *CSharp_ICalibrationContainerProxy_getCalibrationRequirement(container *c, int type)
{
    if (type < CRT_SlopeDistance || type > CRT_VerticalAngle || !DEMAND(c).requirements[type].h.kind) {
        ssi_raise(E_ARGUMENT, "Calibration requirement type not supported.");
        return NULL;
    }
    return &DEMAND(c).requirements[type];
}
EXPORT int CSharp_ICalibrationRequirementProxy_getType(requirement *r) { return r->type; }

static void step_state(step *p, int state)
{
    if (p->state != state)
        listeners_notify(&p->state_l, p->state = state);
}

/* Waits for confirm or cancel (manual steps), or checks for cancel (automatic ones); 1 when canceled. */
static int canceled(step *p, int wait)
{
    pthread_mutex_lock(&ssi.lock);
    while (wait && !p->confirmed && !p->canceled && !ssi.stop)
        pthread_cond_wait(&ssi.changed, &ssi.lock);
    int result = p->canceled || ssi.stop;
    pthread_mutex_unlock(&ssi.lock);
    return result;
}

static void calibrating(sensor *s)
{
    pthread_mutex_lock(&ssi.lock);
    ssi.calibrating = s, ssi.calibrator = pthread_self(), ssi.stop = 0;
    pthread_cond_broadcast(&ssi.changed);
    pthread_mutex_unlock(&ssi.lock);
}

/* A sensor's calibration is canceled before its connection ends and (off its own thread) waited for. */
void calibration_release(sensor *s)
{
    pthread_mutex_lock(&ssi.lock);
    if (ssi.calibrating == s)
        ssi.stop = 1;
    pthread_cond_broadcast(&ssi.changed);
    while (ssi.calibrating == s && !pthread_equal(pthread_self(), ssi.calibrator))
        pthread_cond_wait(&ssi.changed, &ssi.lock);
    pthread_mutex_unlock(&ssi.lock);
}

static void active_calibration(sensor *s, int type)
{
    ssi.active_calibration = type;
    listeners_notify(&s->calibration_listeners, type);
}

EXPORT void CSharp_ICalibrationContainerProxy_runCalibrationBlocking(container *c, vec *parameters)
{
    if (!ssi_connected(c->owner))
        return;
    if (ssi.active_calibration != CT_None) {
        ssi_raise(E_STATE, "A calibration is already running.");
        return;
    }
    calibrating(c->owner->sensor);
    active_calibration(c->owner->sensor, c->type);
    for (int i = 0; i < c->nsteps; i++) {
        step *p = c->steps[i];
        p->confirmed = p->canceled = 0;
        listeners_notify(&c->step_l, (intptr_t)p);
        step_state(p, CS_Prepare);
        if (p->type == CST_Manual)
            step_state(p, CS_WaitForConfirm);
        if (canceled(p, p->type == CST_Manual)) {
            step_state(p, CS_Canceled);
            break;
        }
        int result = p->type == CST_Result || p->type == CST_Compensator;
        if (!result)
            step_state(p, CS_Working);
        for (int progress = 0; !result && progress <= 100; progress += 25)
            listeners_notify(&p->progress_l, progress);
        if (p->type == CST_Compensator) {
            vec *found = ts_calibration_results(c->type);
            p->results = *found;
            ssi_free(&found->h);
        }
        step_state(p, CS_Complete);
    }
    active_calibration(c->owner->sensor, CT_None);
    calibrating(NULL);
}

EXPORT int CSharp_ICalibrationStepProxy_getType(step *p) { return p->type; }
EXPORT int CSharp_ICalibrationStepProxy_getState(step *p) { return p->state; }
EXPORT step *CSharp_ICalibrationStepProxy_getCalibrationStepAutomatic(step *p) { return p->type == CST_Automatic ? p : NULL; }
EXPORT step *CSharp_ICalibrationStepProxy_getCalibrationStepManual(step *p) { return p->type == CST_Manual ? p : NULL; }
EXPORT step *CSharp_ICalibrationStepProxy_getCalibrationStepResult(step *p) { return p->type == CST_Result || p->type == CST_Compensator ? p : NULL; }
EXPORT int CSharp_ICalibrationStepAutomaticProxy_getAutomaticAction(step *p) { return p->action; }
EXPORT int CSharp_ICalibrationStepManualProxy_getManualAction(step *p) { return p->action; }
EXPORT vec *CSharp_ICalibrationStepResultProxy_getCalibrationResults(step *p)
{
    vec *v = vec_new();
    for (int i = 0; i < p->results.count; i++)
        vec_add(v, p->results.item[i]);
    return v;
}
/* A result as ts_features.c lays it out: its CalibrationResultTypeProxy follows the header. */
EXPORT int CSharp_ICalibrationResultProxy_getCalibrationResultType(obj *r) { return *(int *)(r + 1); }
UPCAST(ICalibrationStepAutomaticProxy)
UPCAST(ICalibrationStepManualProxy)
UPCAST(ICalibrationStepResultProxy)
EXPORT void CSharp_ICalibrationStepProxy_addCalibrationStateChangedListener(step *p, director *l) { listeners_add(&p->state_l, l); }
EXPORT void CSharp_ICalibrationStepProxy_removeCalibrationStateChangedListener(step *p, director *l) { listeners_remove(&p->state_l, l); }
EXPORT void CSharp_ICalibrationStepProxy_addCalibrationProgressListener(step *p, director *l) { listeners_add(&p->progress_l, l); }
EXPORT void CSharp_ICalibrationStepProxy_removeCalibrationProgressListener(step *p, director *l) { listeners_remove(&p->progress_l, l); }

static void signal_step(step *p, int *flag)
{
    pthread_mutex_lock(&ssi.lock);
    *flag = 1;
    pthread_cond_broadcast(&ssi.changed);
    pthread_mutex_unlock(&ssi.lock);
}
EXPORT void CSharp_ICalibrationStepProxy_confirm(step *p) { signal_step(p, &p->confirmed); }
EXPORT void CSharp_ICalibrationStepProxy_cancel(step *p) { signal_step(p, &p->canceled); }
EXPORT void CSharp_ICalibrationStepProxy_reset(step *p)
{
    p->confirmed = p->canceled = 0;
    step_state(p, CS_Idle);
}

/* Subscriptions: the services the instrument is licensed for, each with its period (seconds since 1970). */
EXPORT vec *CSharp_ISsiSubscriptionsProxy_listSupportedSubscriptionTypes(feature *f)
{
    vec *v = vec_new();
    for (size_t i = 0; i < sizeof ssi.subscriptions / sizeof *ssi.subscriptions && ssi_connected(f); i++)
        vec_add(v, ssi.subscriptions[i].type);
    return v;
}
static subscription *find_subscription(int type)
{
    for (size_t i = 0; i < sizeof ssi.subscriptions / sizeof *ssi.subscriptions; i++)
        if (ssi.subscriptions[i].type == type)
            return &ssi.subscriptions[i];
    return NULL;
}
EXPORT int CSharp_ISsiSubscriptionsProxy_hasSubscription(feature *f, int type)
{
    subscription *p = ssi_connected(f) ? find_subscription(type) : NULL;
    return p && p->start <= time(NULL) && time(NULL) < p->end;
}
EXPORT subscription *CSharp_ISsiSubscriptionsProxy_getSubscription(feature *f, int type)
{
    subscription *p = ssi_connected(f) ? find_subscription(type) : NULL;
    if (!p) {
        if (f->sensor->state == CS_Connected)
            ssi_raise(E_ARGUMENT, "No such subscription.");
        return NULL;
    }
    return ssi_copy(p, sizeof *p);
}
DELETE(ISubscriptionProxy)
EXPORT int CSharp_ISubscriptionProxy_getSubscriptionType(subscription *p) { return p->type; }
EXPORT int64_t CSharp_ISubscriptionProxy_getStart(subscription *p) { return p->start; }
EXPORT int64_t CSharp_ISubscriptionProxy_getEnd(subscription *p) { return p->end; }
EXPORT char *CSharp_ISubscriptionProxy_getOption(subscription *p) { return ssi_string(""); }

/* Diagnostics: raw commands go to the instrument, which keeps each set command's data under its id and answers
 * (responseId, data) as a raw message; with a communicator they go out through it and its messages
 * ([id, data...]) come back as the answers. */
static void answer(sensor *s, int id, const unsigned char *data, int size)
{
    bytes message = { (void *)data, size };
    size = size < 64 ? size : 64;
    memcpy(ssi.answers[id], data, size);
    ssi.answer_size[id] = size;
    for (int i = 0; i < s->raw_listeners.count; i++)
        CALL(s->raw_listeners.item[i], 0, void (*)(void *, int, bytes))(s->raw_listeners.item[i], id, message);
}

static void push(sensor *s, int id, const unsigned char *data, int size)
{
    unsigned char message[65] = { id };
    size = size < 64 ? size : 64;
    memcpy(message + 1, data, size);
    CALL(s->communicator, 6, void (*)(void *, bytes))(s->communicator, (bytes){ message, size + 1 });
}

EXPORT void CSharp_IMessageReceivedListenerProxy_onMessageReceived(obj *l, const unsigned char *data, uint32_t size)
{
    if (l && size > 0) /* none once the connection ended */
        answer((sensor *)((char *)l - offsetof(sensor, message_listener)), data[0], data + 1, size - 1);
}

EXPORT void CSharp_ISsiDiagnosticsProxy_sendSetCommand(feature *f, unsigned char id, const unsigned char *data,
    uint32_t size, unsigned char response_id)
{
    if (!ssi_connected(f))
        return;
    if (f->sensor->communicator) {
        push(f->sensor, id, data, size);
        return;
    }
    size = size < 64 ? size : 64;
    memcpy(ssi.registers[id], data, size);
    ssi.register_size[id] = size;
    if (id == ID_POWER && size > 0)
        select_power_source(f->sensor, data[0]);
    answer(f->sensor, response_id, data, size);
}

EXPORT uint32_t CSharp_ISsiDiagnosticsProxy_sendGetCommand(feature *f, unsigned char id, const unsigned char *data,
    uint32_t size, unsigned char response_id, unsigned char *response, uint32_t response_size)
{
    if (!ssi_connected(f))
        return 0;
    ssi.answer_size[response_id] = 0;
    if (f->sensor->communicator)
        push(f->sensor, id, data, size);
    else
        answer(f->sensor, response_id, ssi.registers[id], ssi.register_size[id]);
    size = ssi.answer_size[response_id] < (int)response_size ? ssi.answer_size[response_id] : response_size;
    memcpy(response, ssi.answers[response_id], size);
    return size;
}
EXPORT void CSharp_ISsiDiagnosticsProxy_addRawMessageListener(feature *f, director *l) { listeners_add(&f->sensor->raw_listeners, l); }
EXPORT void CSharp_ISsiDiagnosticsProxy_removeRawMessageListener(feature *f, director *l) { listeners_remove(&f->sensor->raw_listeners, l); }

/* Firmware update: initialize reads the version from the first line of the firmware file; the update installs it. */
EXPORT void CSharp_ISsiFirmwareUpdateProxy_initialize(feature *f, const char *file)
{
    char line[64] = "";
    FILE *in = ssi_connected(f) ? fopen(file ? file : "", "r") : NULL;
    if (in && fgets(line, sizeof line, in))
        line[strcspn(line, "\r\n")] = 0;
    if (in)
        fclose(in);
    if (!line[0] && f->sensor->state == CS_Connected)
        ssi_raise(E_ARGUMENT, "The firmware file can't be read.");
    text(ssi.firmware_pending, line);
}
EXPORT void CSharp_ISsiFirmwareUpdateProxy_firmwareUpdate(feature *f)
{
    if (!ssi_connected(f))
        return;
    if (!ssi.firmware_pending[0]) {
        ssi_raise(E_STATE, "No firmware file initialized.");
        return;
    }
    text(ssi.properties[SPT_Firmware].text, ssi.firmware_pending);
    ssi.properties[SPT_FirmwareUpdateRecommended].value = 0;
    ssi.firmware_pending[0] = 0;
}

/* Authentication: the instrument's PIN (four digits, or none) and its PUK. */
EXPORT void CSharp_ISsiAuthenticationProxy_setAuthenticationPin(feature *f, const char *pin)
{
    if (!ssi_connected(f))
        return;
    if (strlen(pin) != 4 || strspn(pin, "0123456789") != 4)
        ssi_raise(E_ARGUMENT, "A PIN has four digits.");
    else
        text(ssi.pin, pin);
}
EXPORT char *CSharp_ISsiAuthenticationProxy_getAuthenticationPin(feature *f) { return ssi_connected(f) ? ssi_string(ssi.pin) : NULL; }
EXPORT char *CSharp_ISsiAuthenticationProxy_getAuthenticationPuk(feature *f) { return ssi_connected(f) ? ssi_string(ssi.puk) : NULL; }
