/* Stand-in for the native SSI library (Brimeto.Ssi.CSWrapped.{Common,TotalStation,Scanner,Vision}.dll, the driver
 * manager, its drivers and the instrument), which is not in this repository. One library, libssi.so, built from
 * ssi.c (shared objects, events, errors) and one file per module; Brimeto.Ssi.dll.config maps all four module
 * names to it, so the modules share one instrument. Declarations shared by the files. */
#ifndef SSI_H
#define SSI_H
#include <stdint.h>

#define EXPORT __attribute__((visibility("default"))) /* the library is built hidden: only EXPORTs leave it */
#define MAX_ITEMS 64
#define MAX_LISTENERS 8

/* Enum values as the C# proxy enums of the wrappers (the *Proxy.cs enums in 008's Wrapper/): member order = value. */
enum ConnectionStateProxy { CS_Disconnected, CS_TryingToConnect, CS_Connected, CS_Disconnecting };
enum ConnectionTypeProxy { CT_INTERNAL_RADIO, CT_INTERNAL_USB, CT_INTERNAL_RADIOBASE, CT_INTERNAL_BLUETOOTHRADIO,
    CT_INTERNAL_BLUETOOTHSOCKET, CT_INTERNAL_BLUETOOTHRADIOBASE, CT_INTERNAL_TCPIP, CT_INTERNAL_SERIAL,
    CT_INTERNAL_SERIALVIAIP, CT_INTERNAL_DEVICESERVER, CT_TCPIP, CT_INTERNAL, CT_BLUETOOTHRADIO, CT_WIFI,
    CT_ONBOARD_SERIAL, CT_EMPOWER, CT_USB, CT_BLUETOOTHSOCKET };
enum ConnectionParameterTypeProxy { CPT_BluetoothSettings, CPT_PinSettings, CPT_PukSettings, CPT_TCPIPSettings,
    CPT_RadioSettings, CPT_WifiSettings, CPT_SerialSettings, CPT_USBSettings, CPT_DiagnosticSettings,
    CPT_SerialNumberSettings };
enum DisconnectModeProxy { DM_Default };
enum SsiInterfaceTypeProxy { IT_SsiCalibration, IT_SsiSubscriptions, IT_SsiJoystick, IT_SsiServiceInfo,
    IT_SsiTiltCompensator, IT_SsiAuthentication, IT_SsiServo, IT_SsiDiagnostics, IT_SsiTemperature, IT_SsiPressure,
    IT_SsiSensorProperties, IT_SsiPower, IT_SsiFirmwareUpdate, IT_SsiPpmCorrectionParameter, IT_SsiTilt,
    IT_COUNT = 36 };
enum SensorPropertyTypeProxy { SPT_Firmware, SPT_FirmwareWarrantyDate, SPT_Name, SPT_Model, SPT_SerialNumber,
    SPT_InstalledMemory, SPT_FirmwareUpdateRecommended };
enum PowerSourceTypeProxy { PST_InternalBattery, PST_RadioBattery, PST_ExternalPower };
enum BatteryStateProxy { BS_Unknown, BS_Ok, BS_Low, BS_Critical };
enum BatteryChargingStateProxy { BCS_Charging, BCS_NotCharging, BCS_NotSupported };
enum ExternalPowerStateProxy { EPS_Critical, EPS_Ok, EPS_Unknown };
enum CalibrationTypeProxy { CT_None, CT_TiltSensorCalibration, CT_MagnetometerCalibration, CT_MagnetometerAllignment };
enum CalibrationStateProxy { CS_Canceled, CS_Idle, CS_Prepare, CS_WaitForConfirm, CS_Working, CS_Complete };
enum CalibrationStepTypeProxy { CST_Manual, CST_Automatic, CST_Result, CST_Compensator };
enum AutomaticActionProxy { AA_AimToTarget, AA_CalibrateTilt, AA_Measure, AA_None, AA_Initiate };
enum ManualActionProxy { MA_AimToTarget, MA_None, MA_Rotate3D, MA_MeasureLoop };
enum SubscriptionTypeProxy { SUBSCRIPTION_NONE };

/* Error codes handed with an SsiException. */
enum { E_NOT_CONNECTED = 1, E_LICENCE = 2, E_NO_DRIVER = 3, E_ARGUMENT = 4, E_STATE = 5, E_CONNECTION = 6 };

/* Every handle starts with this header; only heap objects are freed by delete_*. */
typedef struct { int kind; int heap; } obj;
enum { K_DIRECTOR = 1, K_VECTOR, K_PARAM, K_SETTINGS, K_SENSOR, K_FEATURE, K_PROPERTY, K_POWER, K_CONTAINER,
    K_STEP, K_EVENT, K_SUBSCRIPTION, K_DRIVER, K_MANAGER, K_MESSAGE_LISTENER, K_STATE_LISTENER };

/* A managed object that native code calls back (SWIG director): its callbacks in director_connect order. */
typedef struct { obj h; void *cb[10]; } director;
typedef struct { director *item[MAX_LISTENERS]; int count; } listeners;

/* std::vector stand-in: enum values or object pointers. */
typedef struct { obj h; int count; intptr_t item[MAX_ITEMS]; } vec;

typedef struct { void *array; uint32_t size; } bytes; /* ArrayAndSizeBundle */
typedef struct { obj h; intptr_t value; } event; /* an event proxy handed to a listener: a value or an object */

/* A connected-to-be sensor: its own connection, listeners and features over the one instrument. */
struct sensor;
typedef struct { obj h; int type; struct sensor *sensor; } feature;
typedef struct sensor {
    obj h;
    int state;
    feature features[IT_COUNT];
    listeners state_listeners, power_listeners, calibration_listeners, raw_listeners;
    listeners tilt_listeners, tilt_state_listeners;
    int tilt_streaming;
    struct calibration *calibration; /* its calibration routines (steps and their listeners) */
    director *communicator;
    obj message_listener, communicator_state_listener; /* native objects handed to the communicator */
} sensor;

/* Interface types the instrument offers; each module marks its own. */
extern unsigned char ssi_supported[IT_COUNT];

/* Entry points every wrapper class has: its destructor (managed owners only) and the cast to its base; a feature
 * proxy also has its cast from the interface proxy. */
#define DELETE(cls) EXPORT void CSharp_delete_##cls(obj *o) { ssi_free(o); }
#define UPCAST(cls) EXPORT void *CSharp_##cls##_SWIGUpcast(void *o) { return o; }
/* A vector (std::vector stand-in): its destructor, size and items (enum values or object pointers). */
#define VECTOR(cls) DELETE(cls) \
    EXPORT uint32_t CSharp_##cls##_size(vec *v) { return v->count; } \
    EXPORT intptr_t CSharp_##cls##_getitem(vec *v, int i) { return i >= 0 && i < v->count ? v->item[i] : 0; }
#define FEATURE(cls, get, t) UPCAST(cls) \
    EXPORT feature *CSharp_##cls##_##get(feature *f) { return f && f->type == t ? f : NULL; }

void *ssi_new(int kind, int size);
void ssi_free(obj *o);
void *ssi_copy(const void *o, int size);
vec *vec_new(void);
void vec_add(vec *v, intptr_t item);
vec *vec_list(const int *items, int count);
void listeners_add(listeners *l, director *d);
void listeners_remove(listeners *l, director *d);
void listeners_call(listeners *l, void *event);
void listeners_notify(listeners *l, intptr_t value);
char *ssi_string(const char *s);
/* Errors go to the module whose call raised them: each file defines MODULE before it includes this header. */
enum { M_COMMON, M_TOTALSTATION, M_SCANNER, M_VISION };
extern int ssi_module_id[4];
void ssi_raise_in(int module, int code, const char *message);
int ssi_connected_in(int module, feature *f);
#define ssi_raise(code, message) ssi_raise_in(MODULE, code, message)
#define ssi_connected(f) ssi_connected_in(MODULE, f)
void ssi_connection_state(sensor *s, int state);
/* A sensor's scan and calibration end before its connection does (scanner.c, common.c). */
void scanner_release(sensor *s);
void calibration_release(sensor *s);

/* Objects several modules hand out, laid out once: angles (HaVaAngles, SphericalAngles; radians), a rectangular
 * frame (its opposite corners) and a time estimate (seconds), whose entry points scanner.c serves; the total
 * station's observations (ts_motion.c serves them; the tracking hands them out too). */
typedef struct { obj h; double ha, va; } angles;
typedef struct { obj h; int type; angles ul, lr; } frame;
EXPORT double CSharp_IFrameBoundsProxy_getHorizontalSpan(frame *f);
typedef struct { obj h; uint32_t elapsed, remaining, predicted; } time_estimate;
typedef struct { obj h; int type; angles angles; double value; } observation;
typedef struct { obj h; int count; observation item[3]; } observations;
/* A calibration routine's requirement (the Common module hands it out, the TotalStation module reads its limits):
 * the target's slope distance (metres) or vertical angle (radians) it needs, from min to max. */
enum CalibrationRequirementTypeProxy { CRT_SlopeDistance, CRT_VerticalAngle };
typedef struct { obj h; int type; double min, max; } requirement;

/* The instrument's pose, shared by every module: angles in radians, face 0 or 1, last distance in metres. */
typedef struct { double ha, va, distance; int face; } instrument;
extern instrument ssi_instrument;
/* Horizontal angles as the instrument reports them (ts_settings.c): ssi_ha(ha, 1) is its own angle plus the horizontal
 * angle offset, ssi_ha(target, -1) a reported angle (a turn's target) as its own; both within [0, 2π) as ssi_wrap
 * brings an angle. After a turn, a face change or a new offset, ssi_pose_changed hands the new idle angles to their
 * streams. */
double ssi_wrap(double angle);
double ssi_ha(double ha, int sign);
void ssi_pose_changed(void);
#endif
