/* Stand-in for the Vision module of the native SSI library (Brimeto.Ssi.CSWrapped.Vision.dll, with the contract
 * proxies part 011's wrappers declare in it), as 011 calls it: the instrument's cameras and their properties,
 * image captures (JPEG pictures drawn here, written with libjpeg), a panorama over a frame, a video
 * stream of H.264 frames (clip.h264 beside this file, built into the library) and the H.264 frame decoder
 * (../DecoderDLL.c over libavcodec). Linked with -ljpeg -lavcodec -lavutil -lswscale. */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <time.h>
#include <math.h>
#include <jpeglib.h>
#define MODULE M_VISION
#include "ssi.h"
#include "../DecoderDLL.c"

enum { IT_SsiVision = 24 };
enum { CI_Default, CI_Tele, CI_Measure, CI_Overview, CI_Panorama, CI_Plummet };
enum { CFT_Image, CFT_Panorama, CFT_Video, CFT_Focus, CFT_COUNT };
enum { CPT_Focus, CPT_WhiteBalance, CPT_Brightness, CPT_Sharpness, CPT_VideoDigitalZoom, CPT_OpticalZoom,
    CPT_ImageFormat, CPT_Frame, CPT_ImageResolution, CPT_VideoResolution, CPT_FrameRateMaximum, CPT_VideoStreamMode,
    CPT_VideoQuality, CPT_PanoramaOverlap };
enum { IPT_SerialNumber, IPT_CameraID, IPT_Orientation, IPT_WhiteBalance = 10, IPT_Intrinsic = 12,
    IPT_CameraSpecs = 15, IPT_OpticalZoomStep = 21, IPT_COUNT };
enum { IFT_Jpeg, IFT_Bmp, IFT_RgbaPixels32NoHeader, IFT_RGB_Tiff, IFT_Raw, IFT_H264 };
enum { R_QQVGA160x120 = 9, R_QVGA320x240 = 10, R_VGA = 8 };
enum { WBT_Automatic, WBT_Daylight, WBT_LightBulb, WBT_Neon, WBT_Cloudy, WBT_AutomaticSimple };
enum { SS_Starting, SS_Started, SS_Stopping, SS_Stopped };
enum { K_CAPTURE = 40, K_FORMAT, K_DECODER, K_ESTIMATE };
#define ZOOM_STEPS 4
#define FOV 0.6981317007977318 /* the field of view at zoom step 0, radians (40 degrees) */

/* A capture parameter: one value (brightness, sharpness, white balance, resolution, zoom step, overlap), or the
 * image format or frame it was given; the typed casts are the same object. */
typedef struct { obj h; int type; double quality; } format;
typedef struct { obj h; int type; int value; format *format; frame *frame, default_frame; } param;
/* A property of a camera or a capture: an integer (id, zoom step, white balance), a text, the pixel size, or
 * intrinsics (size in pixels, principal distance); the contract proxies are the same object. */
typedef struct { obj h; int type; int value; double number; int width, height; const char *text; } property;
typedef struct { obj h; int format, width, height; int64_t stamp; uint8_t *data; int size; property props[IPT_COUNT]; } capture;
typedef struct { obj h; int type; struct camera *camera; } camfeature;
typedef struct camera {
    obj h;
    int id;
    double pixel_size;
    property props[IPT_COUNT];
    camfeature features[CFT_COUNT];
    capture last;
    listeners video_listeners, video_state_listeners, pano_image_listeners, pano_state_listeners, pano_status_listeners;
    int streaming, panorama;
} camera;
/* A panorama estimate. */
typedef struct { obj h; int completed, total; time_estimate time; } estimate;

static camera cameras[2] = { { .id = CI_Overview, .pixel_size = 2.2e-6 }, { .id = CI_Tele, .pixel_size = 1.4e-6 } };
static const int features[2][CFT_COUNT] = { { 1, 1, 1, 0 }, { 1, 0, 1, 0 } };
static const int supported[CFT_COUNT][CPT_PanoramaOverlap + 1] = {
    [CFT_Image] = { [CPT_WhiteBalance] = 1, [CPT_Brightness] = 1, [CPT_Sharpness] = 1, [CPT_OpticalZoom] = 1,
        [CPT_ImageFormat] = 1, [CPT_ImageResolution] = 1 },
    [CFT_Panorama] = { [CPT_WhiteBalance] = 1, [CPT_Frame] = 1, [CPT_ImageResolution] = 1, [CPT_PanoramaOverlap] = 1 },
    [CFT_Video] = { [CPT_WhiteBalance] = 1, [CPT_VideoResolution] = 1 } };
static format default_format = { { K_FORMAT, 0 }, IFT_Jpeg, 80 };
__attribute__((visibility("hidden"))) extern const uint8_t clip[], clip_end[];
__asm__(".section .rodata\nclip: .incbin \"clip.h264\"\nclip_end:\n.previous");

__attribute__((constructor)) static void init(void)
{
    ssi_supported[IT_SsiVision] = 1;
    for (int c = 0; c < 2; c++) {
        cameras[c].h = (obj){ K_FEATURE, 0 };
        for (int f = 0; f < CFT_COUNT; f++)
            cameras[c].features[f] = (camfeature){ { K_FEATURE, 0 }, f, &cameras[c] };
        for (int p = 0; p < IPT_COUNT; p++)
            cameras[c].props[p] = (property){ { K_PROPERTY, 0 }, p };
        cameras[c].props[IPT_CameraID].value = cameras[c].id;
        cameras[c].streaming = SS_Stopped;
    }
}

/* Registrations of the module's wrapper (CaptureParameters.NativeMethods). */
EXPORT void SWIGRegisterExceptionCallbacks_BrimetoSsiVision(void *a, void *b, void *c, void *d, void *e, void *f,
    void *g, void *h, void *i, void *j, void *k) { }
EXPORT void SWIGRegisterExceptionArgumentCallbacks_BrimetoSsiVision(void *a, void *b, void *c) { }
EXPORT void SWIGRegisterStringCallback_BrimetoSsiVision(void *cb) { }
EXPORT void SetModuleTypeIdentifier_BrimetoSsiVision(int id) { ssi_module_id[MODULE] = id; }

/* Vectors of enum values or objects. */
#define VECTORS(cls) VECTOR(cls) EXPORT vec *CSharp_new_##cls(void) { return vec_new(); }
VECTOR(CameraInformationVector)
VECTOR(CaptureParameterTypeVector)
VECTORS(ImageFormatTypeVector)
VECTORS(ResolutionVector)
VECTORS(WhiteBalanceTypeVector)
DELETE(ICaptureParameterVector)
EXPORT vec *CSharp_new_ICaptureParameterVector(void) { return vec_new(); }
EXPORT void CSharp_ICaptureParameterVector_Add(vec *v, param *p) { vec_add(v, (intptr_t)p); }

/* The vision feature: its cameras and a frame decoder. */
UPCAST(ISsiVision) DELETE(ISsiVision)
EXPORT feature *CSharp_getSsiVision__SWIG_0(feature *f) { return f && f->type == IT_SsiVision ? f : NULL; }
static camera *find(int id)
{
    for (int c = 0; c < 2; c++)
        if (cameras[c].id == id)
            return &cameras[c];
    return NULL;
}
EXPORT vec *CSharp_ISsiVision_listAvailableCameras(feature *f)
{
    const int ids[] = { CI_Overview, CI_Tele };
    return vec_list(ids, ssi_connected(f) ? 2 : 0);
}
EXPORT int CSharp_ISsiVision_hasCamera(feature *f, int id) { return ssi_connected(f) && find(id); }
EXPORT camera *CSharp_ISsiVision_getCamera(feature *f, int id)
{
    if (ssi_connected(f) && !find(id))
        ssi_raise(E_ARGUMENT, "The instrument has no such camera.");
    return find(id);
}

/* A frame decoder decodes into its own buffer (up to the size given at init), then copies the picture if it fits. */
typedef struct { obj h; decoder *d; uint8_t *out; } frame_decoder;
EXPORT frame_decoder *CSharp_ISsiVision_CreateFrameDecoder(feature *f, int type)
{
    return ssi_connected(f) && type == 1 ? ssi_new(K_DECODER, sizeof(frame_decoder)) : NULL;
}
EXPORT int CSharp_IFrameDecoderProxy_Type(frame_decoder *d) { return 1; }
EXPORT void CSharp_IFrameDecoderProxy_CloseDecoder(frame_decoder *d) { closeDecoder(d->d), d->d = NULL; }
EXPORT void CSharp_IFrameDecoderProxy_InitDecoder(frame_decoder *d, int width, int height)
{
    CSharp_IFrameDecoderProxy_CloseDecoder(d);
    if (initDecoderWithSize(&d->d, width, height))
        ssi_raise(E_STATE, "The H.264 decoder could not be opened.");
    else
        d->out = realloc(d->out, 4 * (size_t)width * height);
}
EXPORT int CSharp_IFrameDecoderProxy_DecodeFrame(frame_decoder *d, const uint8_t *h264, int length, uint8_t *rgb, int size)
{
    int decoded = 0;
    if (!d->d)
        return 0;
    decodeFrame(d->d, h264, length, &decoded, d->out);
    if (decoded > size)
        return 0;
    memcpy(rgb, d->out, decoded);
    return decoded;
}
EXPORT void CSharp_delete_IFrameDecoderProxy(frame_decoder *d) { closeDecoder(d->d), free(d->out), ssi_free(&d->h); }

/* Cameras: id, orientation (from the instrument's face), features. */
DELETE(ICameraProxy)
EXPORT int CSharp_ICameraProxy_getCameraInfo(camera *c) { return c->id; }
EXPORT int CSharp_ICameraProxy_hasProperty(camera *c, int type) { return type == IPT_CameraID || type == IPT_Orientation; }
EXPORT property *CSharp_ICameraProxy_getProperty(camera *c, int type)
{
    c->props[IPT_Orientation].text = ssi_instrument.face ? "Face2" : "Face1";
    return CSharp_ICameraProxy_hasProperty(c, type) ? &c->props[type] : NULL;
}
EXPORT int CSharp_ICameraProxy_hasFeature(camera *c, int type) { return type >= 0 && type < CFT_COUNT && features[c - cameras][type]; }
EXPORT camfeature *CSharp_ICameraProxy_getFeature(camera *c, int type) { return CSharp_ICameraProxy_hasFeature(c, type) ? &c->features[type] : NULL; }

/* Properties and their typed casts. */
#define CAST(name, t) EXPORT property *CSharp_##name(property *p) { return p && p->type == t ? p : NULL; }
CAST(getCameraImagePropertyCameraId, IPT_CameraID)
CAST(getCameraImagePropertyOrientation, IPT_Orientation)
CAST(getImagePropertyWhiteBalance, IPT_WhiteBalance)
CAST(getImagePropertyOpticalZoomStep, IPT_OpticalZoomStep)
CAST(getImagePropertyCameraSpecs, IPT_CameraSpecs)
CAST(getImagePropertyIntrinsic, IPT_Intrinsic)
#define PROPERTY(cls) DELETE(cls) UPCAST(cls)
UPCAST(ICameraImagePropertyCameraId) UPCAST(ICameraImagePropertyOrientation) PROPERTY(IImagePropertyWhiteBalance)
PROPERTY(IImagePropertyOpticalZoomStep) DELETE(IImagingProperty) DELETE(ICameraImagePropertyCameraIdProxy)
DELETE(ICameraImagePropertyOrientationProxy) DELETE(IImagePropertyCameraSpecsProxy) DELETE(IIntrinsicImagePropertyProxy)
DELETE(ICameraPropertyProxy)
EXPORT void *CSharp_SWIGIImagePropertyCameraSpecsProxyUpcast(void *p) { return p; }
EXPORT void *CSharp_SWIGIImagePropertyCaptureProxyUpcast(void *p) { return p; }
EXPORT void *CSharp_GetIntrinsicBasePtr(void *p) { return p; }
EXPORT property *CSharp_GetIntrinsicContractPtr(property *p) { return p; }
EXPORT property *CSharp_IImagePropertyCameraSpecsProxy_getContractProperty(property *p) { return p; }
EXPORT void CSharp_ReleaseIntrinsicHandle(obj *p) { }
EXPORT int CSharp_IImagingProperty_getImagingPropertyType(property *p) { return p->type; }
EXPORT int CSharp_ICameraImagePropertyCameraIdProxy_getID(property *p) { return p->value; }
EXPORT char *CSharp_ICameraImagePropertyOrientationProxy_getOrientation(property *p) { return ssi_string(p->text); }
EXPORT int CSharp_IImagePropertyWhiteBalance_getWhiteBalanceType(property *p) { return p->value; }
EXPORT int CSharp_IImagePropertyOpticalZoomStep_getZoomStep(property *p) { return p->value; }
EXPORT double CSharp_ICameraPropertyProxy_getPixelSize(property *p) { return p->number; }
EXPORT int CSharp_IIntrinsicImagePropertyProxy_getWidthInPixel(property *p) { return p->width; }
EXPORT int CSharp_IIntrinsicImagePropertyProxy_getHeightInPixel(property *p) { return p->height; }
EXPORT double CSharp_IIntrinsicImagePropertyProxy_getPrincipalDistanceInPixel(property *p) { return p->number; }
EXPORT double CSharp_IIntrinsicImagePropertyProxy_getPrincipalPointColumnInPixel(property *p) { return p->width / 2.0; }
EXPORT double CSharp_IIntrinsicImagePropertyProxy_getPrincipalPointRowInPixel(property *p) { return p->height / 2.0; }

/* Camera features: the capture parameters each supports, and their creation with default values. */
DELETE(ICameraFeatureProxy) DELETE(ICameraFeatureImageProxy) DELETE(ICameraFeatureVideoProxy) DELETE(ICameraFeaturePanoramaProxy)
UPCAST(ICameraFeatureImageProxy) UPCAST(ICameraFeatureVideo) UPCAST(ICameraFeaturePanoramaProxy)
#define FEATURE_CAST(cls, t) EXPORT camfeature *CSharp_ICameraFeatureProxy_getCameraFeature##cls(camfeature *f) { return f && f->type == t ? f : NULL; }
FEATURE_CAST(Image, CFT_Image) FEATURE_CAST(Video, CFT_Video) FEATURE_CAST(Panorama, CFT_Panorama)
EXPORT int CSharp_ICameraFeatureProxy_getFeatureType(camfeature *f) { return f->type; }
EXPORT int CSharp_ICameraFeatureProxy_isSupported(camfeature *f, int type)
{
    return type >= 0 && type <= CPT_PanoramaOverlap && supported[f->type][type];
}
EXPORT vec *CSharp_ICameraFeatureProxy_listSupportedCaptureParameterTypes(camfeature *f)
{
    vec *v = vec_new();
    for (int t = 0; t <= CPT_PanoramaOverlap; t++)
        if (supported[f->type][t])
            vec_add(v, t);
    return v;
}
/* The default frame of a panorama: 90 by 30 degrees round the direction the instrument points in. */
static frame default_frame(void)
{
    double ha = ssi_ha(ssi_instrument.ha, 1), va = ssi_instrument.va;
    return (frame){ { K_EVENT, 0 }, 0, { { K_EVENT, 0 }, ha - M_PI / 4, va - M_PI / 12 }, { { K_EVENT, 0 }, ha + M_PI / 4, va + M_PI / 12 } };
}
EXPORT param *CSharp_ICameraFeatureProxy_createCaptureParameter(camfeature *f, int type)
{
    static const int defaults[CPT_PanoramaOverlap + 1] = { [CPT_Brightness] = 50, [CPT_ImageResolution] = R_QQVGA160x120,
        [CPT_VideoResolution] = R_QQVGA160x120, [CPT_PanoramaOverlap] = 20 };
    if (!CSharp_ICameraFeatureProxy_isSupported(f, type)) {
        ssi_raise(E_ARGUMENT, "Capture parameter not supported by this camera feature.");
        return NULL;
    }
    param *p = ssi_new(K_PARAM, sizeof(param));
    p->type = type;
    p->value = defaults[type];
    p->default_frame = default_frame();
    return p;
}

/* Capture parameters: their typed casts (the same object) and values, each checked against its range. */
DELETE(ICaptureParameterProxy)
EXPORT int CSharp_ICaptureParameterProxy_getType(param *p) { return p->type; }
#define PARAM_CAST(cls, t) EXPORT param *CSharp_ICaptureParameterProxy_getCaptureParameter##cls(param *p) { return p && p->type == t ? p : NULL; }
PARAM_CAST(Brightness, CPT_Brightness) PARAM_CAST(Sharpness, CPT_Sharpness) PARAM_CAST(WhiteBalance, CPT_WhiteBalance)
PARAM_CAST(OpticalZoom, CPT_OpticalZoom) PARAM_CAST(ImageFormat, CPT_ImageFormat) PARAM_CAST(ImageResolution, CPT_ImageResolution)
PARAM_CAST(VideoResolution, CPT_VideoResolution) PARAM_CAST(PanoramaOverlap, CPT_PanoramaOverlap) PARAM_CAST(Frame, CPT_Frame)
DELETE(ICaptureParameterImageFormat) UPCAST(ICaptureParameterImageFormat) DELETE(ICaptureParameterVideoResolutionProxy)
UPCAST(ICaptureParameterVideoResolutionProxy) UPCAST(IPanoramicCaptureParameterProxy) UPCAST(IVideoCaptureParameter)
UPCAST(IImageCaptureParameterProxy)
static void set(param *p, int value, int ok)
{
    if (ok)
        p->value = value;
    else
        ssi_raise(E_ARGUMENT, "Capture parameter value out of range.");
}
EXPORT int CSharp_ICaptureParameterBrightness_getMinBrightness(param *p) { return 0; }
EXPORT int CSharp_ICaptureParameterBrightness_getMaxBrightness(param *p) { return 100; }
EXPORT int CSharp_ICaptureParameterBrightness_getBrightness(param *p) { return p->value; }
EXPORT void CSharp_ICaptureParameterBrightness_setBrightness(param *p, int v) { set(p, v, v >= 0 && v <= 100); }
EXPORT int CSharp_ICaptureParameterSharpnessProxy_getMaxSharpnessValue(param *p) { return 10; }
EXPORT int CSharp_ICaptureParameterSharpnessProxy_getSharpnessModifier(param *p) { return p->value; }
EXPORT void CSharp_ICaptureParameterSharpnessProxy_setSharpnessModifier(param *p, int v) { set(p, v, v >= 0 && v <= 10); }
EXPORT int CSharp_ICaptureParameterOpticalZoomProxy_getNumberOfSteps(param *p) { return ZOOM_STEPS; }
EXPORT int CSharp_ICaptureParameterOpticalZoomProxy_getZoomStep(param *p) { return p->value; }
EXPORT void CSharp_ICaptureParameterOpticalZoomProxy_setZoomStep(param *p, int v) { set(p, v, v >= 0 && v < ZOOM_STEPS); }
EXPORT double CSharp_ICaptureParameterOpticalZoomProxy_getMagnification(param *p, int step) { return 1 << step; }
EXPORT int CSharp_ICaptureParameterPanoramaOverlapProxy_getOverlap(param *p) { return p->value; }
EXPORT void CSharp_ICaptureParameterPanoramaOverlapProxy_setOverlap(param *p, int v) { set(p, v, v >= 0 && v <= 50); }

static const int white_balances[] = { WBT_Automatic, WBT_Daylight, WBT_LightBulb, WBT_Neon, WBT_Cloudy };
static int listed(const int *items, int count, int value)
{
    for (int i = 0; i < count; i++)
        if (items[i] == value)
            return 1;
    return 0;
}
EXPORT vec *CSharp_ICaptureParameterWhiteBalanceProxy_listSupportedWhiteBalanceTypes(param *p) { return vec_list(white_balances, 5); }
EXPORT int CSharp_ICaptureParameterWhiteBalanceProxy_isSupported(param *p, int v) { return listed(white_balances, 5, v); }
EXPORT int CSharp_ICaptureParameterWhiteBalanceProxy_getWhiteBalanceType(param *p) { return p->value; }
EXPORT void CSharp_ICaptureParameterWhiteBalanceProxy_setWhiteBalanceType(param *p, int v) { set(p, v, listed(white_balances, 5, v)); }

/* Resolutions: images up to VGA; video only at the clip's size. */
static const int resolutions[] = { R_QQVGA160x120, R_QVGA320x240, R_VGA };
#define RESOLUTION(cls, count) \
    EXPORT vec *CSharp_ICaptureParameter##cls##_listSupportedResolutions(param *p) { return vec_list(resolutions, count); } \
    EXPORT int CSharp_ICaptureParameter##cls##_isSupported(param *p, int v) { return listed(resolutions, count, v); } \
    EXPORT int CSharp_ICaptureParameter##cls##_getResolution(param *p) { return p->value; } \
    EXPORT void CSharp_ICaptureParameter##cls##_setResolution(param *p, int v) { set(p, v, listed(resolutions, count, v)); }
RESOLUTION(ImageResolutionProxy, 3)
RESOLUTION(VideoResolutionProxy, 1)
static void size_of(int resolution, int *width, int *height)
{
    *width = resolution == R_VGA ? 640 : resolution == R_QVGA320x240 ? 320 : 160;
    *height = *width * 3 / 4;
}

/* Image formats: JPEG only, with its quality; a parameter keeps the format object it was given. */
EXPORT vec *CSharp_ICaptureParameterImageFormat_listSupportedImageFormatTypes(param *p) { return vec_list(&default_format.type, 1); }
EXPORT int CSharp_ICaptureParameterImageFormat_isSupported(param *p, int type) { return type == IFT_Jpeg; }
EXPORT format *CSharp_ICaptureParameterImageFormat_createImageFormat(param *p, int type)
{
    if (type != IFT_Jpeg) {
        ssi_raise(E_ARGUMENT, "Image format not supported by this camera.");
        return NULL;
    }
    format *f = ssi_new(K_FORMAT, sizeof(format));
    f->type = type;
    f->quality = default_format.quality;
    return f;
}
EXPORT format *CSharp_ICaptureParameterImageFormat_getImageFormat(param *p) { return p->format; }
EXPORT format *CSharp_ICaptureParameterImageFormat_getDefaultImageFormat(param *p) { return &default_format; }
EXPORT void CSharp_ICaptureParameterImageFormat_setImageFormat(param *p, format *f) { p->format = f; }
DELETE(IImageFormatProxy) DELETE(IImageFormatJpegProxy) UPCAST(IImageFormatJpegProxy)
EXPORT int CSharp_IImageFormatProxy_getFormatType(format *f) { return f->type; }
EXPORT format *CSharp_IImageFormatProxy_clone(format *f) { return CSharp_ICaptureParameterImageFormat_createImageFormat(NULL, f->type); }
EXPORT format *CSharp_IImageFormatProxy_getIImageFormatJpeg(format *f) { return f && f->type == IFT_Jpeg ? f : NULL; }
EXPORT double CSharp_IImageFormatJpegProxy_getQuality(format *f) { return f->quality; }
EXPORT void CSharp_IImageFormatJpegProxy_setQuality(format *f, double q)
{
    if (q >= 0 && q <= 100)
        f->quality = q;
    else
        ssi_raise(E_ARGUMENT, "JPEG quality out of range (0 to 100).");
}

/* Captures: a picture of the camera's view (its level set by the brightness, a bar showing the zoom) written as
 * JPEG; its properties are the values the capture was taken with. */
static capture *take(camera *c, vec *parameters)
{
    int v[CPT_PanoramaOverlap + 1] = { [CPT_Brightness] = 50, [CPT_ImageResolution] = R_QQVGA160x120 };
    double quality = default_format.quality;
    for (int i = 0; parameters && i < parameters->count; i++) {
        param *p = (param *)parameters->item[i];
        v[p->type] = p->value;
        if (p->format)
            quality = p->format->quality;
    }
    capture *k = &c->last;
    free(k->data);
    memset(k, 0, sizeof *k);
    k->h = (obj){ K_CAPTURE, 0 };
    k->format = IFT_Jpeg;
    k->stamp = time(NULL);
    size_of(v[CPT_ImageResolution], &k->width, &k->height);
    for (int p = 0; p < IPT_COUNT; p++)
        k->props[p] = (property){ { K_PROPERTY, 0 }, p };
    k->props[IPT_CameraID].value = c->id;
    k->props[IPT_Orientation].text = ssi_instrument.face ? "Face2" : "Face1";
    k->props[IPT_WhiteBalance].value = v[CPT_WhiteBalance];
    k->props[IPT_OpticalZoomStep].value = v[CPT_OpticalZoom];
    k->props[IPT_CameraSpecs].number = c->pixel_size;
    k->props[IPT_Intrinsic] = (property){ { K_PROPERTY, 0 }, IPT_Intrinsic, 0,
        k->width / 2.0 / tan(FOV / (1 << v[CPT_OpticalZoom]) / 2), k->width, k->height };

    struct jpeg_compress_struct j;
    struct jpeg_error_mgr error;
    unsigned long size = 0;
    uint8_t *row = malloc(3 * k->width);
    j.err = jpeg_std_error(&error);
    jpeg_create_compress(&j);
    jpeg_mem_dest(&j, &k->data, &size);
    j.image_width = k->width;
    j.image_height = k->height;
    j.input_components = 3;
    j.in_color_space = JCS_RGB;
    jpeg_set_defaults(&j);
    jpeg_set_quality(&j, (int)quality, TRUE);
    jpeg_start_compress(&j, TRUE);
    while (j.next_scanline < j.image_height) {
        for (int x = 0; x < k->width; x++) {
            int bar = x < k->width * (v[CPT_OpticalZoom] + 1) / ZOOM_STEPS && (int)j.next_scanline < k->height / 8;
            row[3 * x] = row[3 * x + 1] = row[3 * x + 2] = bar ? 255 : v[CPT_Brightness] * 2;
        }
        jpeg_write_scanlines(&j, &row, 1);
    }
    jpeg_finish_compress(&j);
    jpeg_destroy_compress(&j);
    free(row);
    k->size = size;
    return k;
}
EXPORT capture *CSharp_ICameraFeatureImageProxy_captureImage(camfeature *f) { return take(f->camera, NULL); }
EXPORT capture *CSharp_ICameraFeatureImageProxy_captureImage__SWIG_1(camfeature *f, vec *p) { return take(f->camera, p); }

EXPORT void CSharp_delete_ICaptureProxy(capture *k)
{
    if (k && k->h.heap)
        free(k->data), free(k);
}
DELETE(IImageCaptureProxy) UPCAST(IImageCaptureProxy)
EXPORT int CSharp_ICaptureProxy_getCaptureType(capture *k) { return 0; }
EXPORT capture *CSharp_ICaptureProxy_clone(capture *k)
{
    capture *copy = ssi_copy(k, sizeof *k);
    copy->data = malloc(k->size);
    memcpy(copy->data, k->data, k->size);
    return copy;
}
EXPORT capture *CSharp_IImageCaptureProxy_getIImageCapture(capture *k) { return k; }
EXPORT int CSharp_IImageCaptureProxy_getStreamLength(capture *k) { return k->size; }
EXPORT int CSharp_IImageCaptureProxy_getStream(capture *k, uint8_t *buffer, int size)
{
    int n = size < k->size ? size : k->size;
    memcpy(buffer, k->data, n);
    return n;
}
EXPORT uint32_t CSharp_IImageCaptureProxy_getWidth(capture *k) { return k->width; }
EXPORT uint32_t CSharp_IImageCaptureProxy_getHeight(capture *k) { return k->height; }
EXPORT int CSharp_IImageCaptureProxy_getFormat(capture *k) { return k->format; }
EXPORT int64_t CSharp_IImageCaptureProxy_getTimeStamp(capture *k) { return k->stamp; }
EXPORT int CSharp_IImageCaptureProxy_hasProperty(capture *k, int type)
{
    return type == IPT_CameraID || type == IPT_Orientation || (k->format == IFT_Jpeg && (type == IPT_WhiteBalance ||
        type == IPT_OpticalZoomStep || type == IPT_CameraSpecs || type == IPT_Intrinsic));
}
EXPORT property *CSharp_IImageCaptureProxy_getProperty(capture *k, int type)
{
    return CSharp_IImageCaptureProxy_hasProperty(k, type) ? &k->props[type] : NULL;
}

/* Listeners (directors) of the camera features, and the events handed to them. */
#define DIRECTOR(cls) EXPORT director *CSharp_new_##cls(void) { return ssi_new(K_DIRECTOR, sizeof(director)); } DELETE(cls) \
    EXPORT void CSharp_##cls##_director_connect(director *d, void *cb) { d->cb[0] = cb; }
#define LISTENERS(cls, name, list) \
    EXPORT void CSharp_##cls##_add##name(camfeature *f, director *l) { listeners_add(&f->camera->list, l); } \
    EXPORT void CSharp_##cls##_remove##name(camfeature *f, director *l) { listeners_remove(&f->camera->list, l); }
DIRECTOR(IVideoStreamingUpdateListenerProxy)
LISTENERS(ICameraFeatureVideoProxy, VideoStreamingUpdateListener, video_listeners)
LISTENERS(ICameraFeatureVideoProxy, StreamingStateChangedListener, video_state_listeners)
DELETE(VideoStreamingUpdateEventProxy)
EXPORT capture *CSharp_VideoStreamingUpdateEventProxy_getImageCapture(event *e) { return (capture *)e->value; }
/* The streaming-state listener and its event (the Common module's). */
DIRECTOR(IStreamingStateChangedListenerProxy)
EXPORT int CSharp_StreamingStateChangedEventProxy_getStreamingState(event *e) { return e->value; }
EXPORT void CSharp_delete_StreamingStateChangedEventProxy(obj *o) { ssi_free(o); }

/* Video: starting hands the clip's access units (each a whole picture) to the update listeners as H.264
 * captures at the clip's size; every change of state goes to the state listeners. A change while streaming hands
 * the clip on again, as the video in its new settings (the clip's size is the only video resolution). */
static void streaming_state(camera *c, int state)
{
    c->streaming = state;
    listeners_notify(&c->video_state_listeners, state);
}
EXPORT int CSharp_ICameraFeatureVideoProxy_getVideoStreamingState(camfeature *f) { return f->camera->streaming; }
static void stream(camera *c)
{
    AVCodecParserContext *parser = av_parser_init(AV_CODEC_ID_H264);
    AVCodecContext *codec = avcodec_alloc_context3(NULL);
    const uint8_t *source = clip;
    int length = clip_end - clip;
    while (length >= 0) {
        uint8_t *data;
        int size, used = av_parser_parse2(parser, codec, &data, &size, source, length, AV_NOPTS_VALUE, AV_NOPTS_VALUE, 0);
        if (size > 0) {
            capture k = { { K_CAPTURE, 0 }, IFT_H264, 160, 120, time(NULL), data, size };
            for (int p = 0; p < IPT_COUNT; p++)
                k.props[p] = (property){ { K_PROPERTY, 0 }, p };
            k.props[IPT_CameraID].value = c->id;
            listeners_notify(&c->video_listeners, (intptr_t)&k);
        }
        if (length == 0 || used < 0)
            break;
        source += used;
        length -= used;
    }
    av_parser_close(parser);
    avcodec_free_context(&codec);
}
EXPORT void CSharp_ICameraFeatureVideoProxy_startVideo(camfeature *f, vec *parameters)
{
    camera *c = f->camera;
    if (c->streaming != SS_Stopped) {
        ssi_raise(E_STATE, "Video is already streaming.");
        return;
    }
    streaming_state(c, SS_Starting);
    streaming_state(c, SS_Started);
    stream(c);
}
EXPORT void CSharp_ICameraFeatureVideoProxy_changeVideo(camfeature *f, vec *parameters)
{
    if (f->camera->streaming != SS_Started)
        ssi_raise(E_STATE, "Video is not streaming.");
    else
        stream(f->camera);
}
EXPORT void CSharp_ICameraFeatureVideoProxy_stopVideo(camfeature *f)
{
    if (f->camera->streaming != SS_Started) {
        ssi_raise(E_STATE, "Video is not streaming.");
        return;
    }
    streaming_state(f->camera, SS_Stopping);
    streaming_state(f->camera, SS_Stopped);
}

/* Panorama over a frame (the frame parameter's, else the default one): the estimate counts the images it needs;
 * a run takes them one by one and reports each image, the progress and the state. */
DIRECTOR(IPanoramaImageListenerProxy) DIRECTOR(IPanoramaStateListenerProxy) DIRECTOR(IPanoramaStatusListenerProxy)
LISTENERS(ICameraFeaturePanoramaProxy, PanoramaImageListener, pano_image_listeners)
LISTENERS(ICameraFeaturePanoramaProxy, PanoramaStateListener, pano_state_listeners)
LISTENERS(ICameraFeaturePanoramaProxy, PanoramaStatusListener, pano_status_listeners)
DELETE(PanoramaUpdateEventProxy) DELETE(PanoramaStateUpdateEventProxy) DELETE(PanoramaStatusUpdateEventProxy) DELETE(IPanoramaEstimateProxy)
typedef struct { obj h; capture *capture; int index; } image_event;
EXPORT capture *CSharp_PanoramaUpdateEventProxy_getCapture(image_event *e) { return e->capture; }
EXPORT int CSharp_PanoramaUpdateEventProxy_getImageIndex(image_event *e) { return e->index; }
EXPORT int CSharp_PanoramaStateUpdateEventProxy_getState(event *e) { return e->value; }
EXPORT estimate *CSharp_PanoramaStatusUpdateEventProxy_getEstimate(event *e) { return (estimate *)e->value; }
EXPORT int CSharp_IPanoramaEstimateProxy_getImagesCompleted(estimate *e) { return e->completed; }
EXPORT int CSharp_IPanoramaEstimateProxy_getImagesTotal(estimate *e) { return e->total; }
EXPORT time_estimate *CSharp_IPanoramaEstimateProxy_getTimeEstimate(estimate *e) { return &e->time; }
EXPORT int CSharp_ICameraFeaturePanoramaProxy_getPanoramaState(camfeature *f) { return f->camera->panorama; }

/* The frame parameter: rectangular frames only; a new one starts as the default frame. */
VECTOR(FrameTypeVector)
UPCAST(ICaptureParameterFrame)
EXPORT vec *CSharp_ICaptureParameterFrame_listAllFrameTypes(param *p) { return vec_list(&p->default_frame.type, 1); }
EXPORT frame *CSharp_ICaptureParameterFrame_getFrame(param *p) { return p->frame; }
EXPORT frame *CSharp_ICaptureParameterFrame_getDefaultFrame(param *p) { return &p->default_frame; }
EXPORT void CSharp_ICaptureParameterFrame_setFrame(param *p, frame *f) { p->frame = f; }
EXPORT frame *CSharp_ICaptureParameterFrame_createFrame(param *p, int type)
{
    if (type != p->default_frame.type) {
        ssi_raise(E_ARGUMENT, "Frame type not supported.");
        return NULL;
    }
    return ssi_copy(&p->default_frame, sizeof(frame));
}

/* The images over the frame: columns and rows of fields of view (4:3) overlapping by the overlap (percent). */
#define SECONDS_PER_IMAGE 2
typedef struct { frame f; int columns, rows; double hspan, vspan; } grid;
static grid grid_of(vec *parameters)
{
    int overlap = 20;
    grid g = { default_frame() };
    for (int i = 0; parameters && i < parameters->count; i++) {
        param *p = (param *)parameters->item[i];
        if (p->type == CPT_PanoramaOverlap)
            overlap = p->value;
        if (p->type == CPT_Frame)
            g.f = p->frame ? *p->frame : p->default_frame;
    }
    g.hspan = CSharp_IFrameBoundsProxy_getHorizontalSpan(&g.f);
    g.vspan = g.f.lr.va - g.f.ul.va;
    g.columns = fmax(1, ceil(g.hspan / (FOV * (100 - overlap) / 100) - 1e-9));
    g.rows = fmax(1, ceil(fabs(g.vspan) / (FOV * 0.75 * (100 - overlap) / 100) - 1e-9));
    return g;
}
static estimate plan(grid g, int completed)
{
    int total = g.columns * g.rows;
    return (estimate){ { K_ESTIMATE, 1 }, completed, total, { { K_ESTIMATE, 0 }, SECONDS_PER_IMAGE * completed,
        SECONDS_PER_IMAGE * (total - completed), SECONDS_PER_IMAGE * total } };
}
EXPORT estimate *CSharp_ICameraFeaturePanoramaProxy_estimatePanorama(camfeature *f, vec *parameters)
{
    estimate *e = ssi_new(K_ESTIMATE, sizeof *e);
    *e = plan(grid_of(parameters), 0);
    return e;
}
/* A run points the instrument at each image's centre in turn (row by row) and back where it started. */
EXPORT void CSharp_ICameraFeaturePanoramaProxy_startPanorama(camfeature *f, vec *parameters)
{
    camera *c = f->camera;
    if (c->panorama) {
        ssi_raise(E_STATE, "A panorama is already running.");
        return;
    }
    grid g = grid_of(parameters);
    estimate e = plan(g, 0);
    instrument start = ssi_instrument;
    listeners_notify(&c->pano_state_listeners, c->panorama = 1);
    for (int i = 0; i < e.total && c->panorama; i++) {
        ssi_instrument.ha = ssi_ha(g.f.ul.ha + (i % g.columns + 0.5) * g.hspan / g.columns, -1);
        ssi_instrument.va = g.f.ul.va + (i / g.columns + 0.5) * g.vspan / g.rows;
        image_event image = { { K_EVENT, 0 }, take(c, parameters), i };
        listeners_call(&c->pano_image_listeners, &image);
        e = plan(g, i + 1);
        listeners_notify(&c->pano_status_listeners, (intptr_t)&e);
    }
    ssi_instrument = start;
    listeners_notify(&c->pano_state_listeners, c->panorama = 0);
}
EXPORT void CSharp_ICameraFeaturePanoramaProxy_stopPanorama(camfeature *f) { f->camera->panorama = 0; }
