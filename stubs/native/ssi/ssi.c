/* Stand-in for the native SSI library (see ssi.h): the parts all modules share — handles, vectors, listener
 * lists, strings handed to managed code, and errors raised through the callbacks the wrappers register. */
#include <stdlib.h>
#include <string.h>
#define MODULE M_COMMON
#include "ssi.h"

void *ssi_new(int kind, int size)
{
    obj *o = calloc(1, size);
    o->kind = kind;
    o->heap = 1;
    return o;
}

/* Directors are never freed: a native list may still name one that managed code has released. */
void ssi_free(obj *o)
{
    if (o && o->heap && o->kind != K_DIRECTOR)
        free(o);
}

unsigned char ssi_supported[IT_COUNT];
instrument ssi_instrument = { 0, 1.5707963267948966, 0, 0 };

/* A heap copy of an object (a copy hands managed code an object of its own). */
void *ssi_copy(const void *o, int size)
{
    obj *c = ssi_new(((const obj *)o)->kind, size);
    memcpy(c, o, size);
    c->heap = 1;
    return c;
}

vec *vec_new(void)
{
    return ssi_new(K_VECTOR, sizeof(vec));
}

void vec_add(vec *v, intptr_t item)
{
    if (v->count < MAX_ITEMS)
        v->item[v->count++] = item;
}

vec *vec_list(const int *items, int count)
{
    vec *v = vec_new();
    for (int i = 0; i < count; i++)
        vec_add(v, items[i]);
    return v;
}

void listeners_add(listeners *l, director *d)
{
    if (d && l->count < MAX_LISTENERS)
        l->item[l->count++] = d;
}

void listeners_remove(listeners *l, director *d)
{
    for (int i = 0; i < l->count; i++)
        if (l->item[i] == d) {
            l->item[i] = l->item[--l->count];
            return;
        }
}

/* Hands each listener the event through its first callback. */
void listeners_call(listeners *l, void *event)
{
    for (int i = 0; i < l->count; i++)
        ((void (*)(void *, void *))l->item[i]->cb[0])(l->item[i], event);
}

/* Hands each listener an event with the value (a number or an object). */
void listeners_notify(listeners *l, intptr_t value)
{
    event e = { { K_EVENT, 0 }, value };
    listeners_call(l, &e);
}

/* Strings returned to managed code are freed by its marshaller, so each is a fresh copy. */
char *ssi_string(const char *s)
{
    return strdup(s ? s : "");
}

/* Errors: the SWIG exception callbacks of each module and the SsiException callback of the Common wrapper. An
 * SsiException goes to the slot of the id the module registered (SetModuleTypeIdentifier_*); Common's is 0. */
typedef void (*exception_cb)(const char *message);
typedef void (*ssi_exception_cb)(int module, const char *message, int code);
static ssi_exception_cb ssi_exception;
static exception_cb application_exception;

EXPORT void SsiExceptionRegisterCallback(ssi_exception_cb cb) { ssi_exception = cb; }
#define CALLBACKS exception_cb a, exception_cb b, exception_cb c, exception_cb d, exception_cb e, exception_cb f, \
    exception_cb g, exception_cb h, exception_cb i, exception_cb j, exception_cb k
EXPORT void SWIGRegisterExceptionCallbacks_BrimetoSsiCommon(CALLBACKS) { application_exception = a; }
EXPORT void SWIGRegisterExceptionCallbacks_BrimetoSsiDriverManagement(CALLBACKS) { }
EXPORT void SWIGRegisterExceptionArgumentCallbacks_BrimetoSsiCommon(void *a, void *b, void *c) { }
EXPORT void SWIGRegisterExceptionArgumentCallbacks_BrimetoSsiDriverManagement(void *a, void *b, void *c) { }
EXPORT void SWIGRegisterStringCallback_BrimetoSsiCommon(void *cb) { }
EXPORT void SWIGRegisterStringCallback_BrimetoSsiDriverManagement(void *cb) { }

int ssi_module_id[4];

void ssi_raise_in(int module, int code, const char *message)
{
    if (ssi_exception)
        ssi_exception(ssi_module_id[module], message, code);
    else if (application_exception)
        application_exception(message);
}

/* A feature answers only while its sensor is connected. */
int ssi_connected_in(int module, feature *f)
{
    if (f && f->sensor->state == CS_Connected)
        return 1;
    ssi_raise_in(module, E_NOT_CONNECTED, "Sensor is not connected.");
    return 0;
}

/* One event per change of a sensor's connection state. */
void ssi_connection_state(sensor *s, int state)
{
    if (s->state == state)
        return;
    if (s->state == CS_Connected)
        scanner_release(s), calibration_release(s);
    s->state = state;
    for (int i = 0; i < s->state_listeners.count; i++) {
        director *d = s->state_listeners.item[i];
        ((void (*)(void *, int))d->cb[0])(d, state);
    }
}
