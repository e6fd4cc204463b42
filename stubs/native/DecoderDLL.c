/* Stand-in for the H.264 decoder library DecoderDLL.dll behind part 002's NativeDecoder.DecoderLibrary (used by
 * DecoderH264), which is not in this repository: it hands the work on to Debian's libavcodec and libswscale. The
 * vision module of the SSI stand-in (ssi/vision.c) includes this file for its frame decoder. Each call takes whole
 * H.264 access units (Annex B); the last picture they complete is written as 32-bit BGRA pixels, top-down, at the
 * stream's own size, which may not exceed the size given at init. Built by build/Brimeto.Ssi/Brimeto.Ssi.csproj
 * with -lavcodec -lavutil -lswscale. */
#include <stdlib.h>
#include <libavcodec/avcodec.h>
#include <libswscale/swscale.h>

typedef struct {
    AVCodecContext *codec;
    AVCodecParserContext *parser;
    AVFrame *frame;
    AVPacket *packet;
    struct SwsContext *scale;
    int width, height;
} decoder;

void closeDecoder(decoder *d)
{
    if (!d)
        return;
    avcodec_free_context(&d->codec);
    av_parser_close(d->parser);
    av_frame_free(&d->frame);
    av_packet_free(&d->packet);
    sws_freeContext(d->scale);
    free(d);
}

/* Returns 0, or -1 (no codec), -2 (codec not opened), -3 (no packet), -4 (no frame), as DecoderH264 reads them. */
int initDecoderWithSize(decoder **out, int width, int height)
{
    const AVCodec *h264 = avcodec_find_decoder(AV_CODEC_ID_H264);
    decoder *d = calloc(1, sizeof *d);
    int error = 0;

    d->width = width;
    d->height = height;
    if (!h264 || !(d->codec = avcodec_alloc_context3(h264)) || !(d->parser = av_parser_init(AV_CODEC_ID_H264)))
        error = -1;
    else {
        d->codec->flags |= AV_CODEC_FLAG_LOW_DELAY; /* a picture out for each access unit in */
        d->codec->thread_count = 1;
        if (avcodec_open2(d->codec, h264, NULL) < 0)
            error = -2;
        else if (!(d->packet = av_packet_alloc()))
            error = -3;
        else if (!(d->frame = av_frame_alloc()))
            error = -4;
    }
    if (error)
        closeDecoder(d), d = NULL;
    *out = d;
    return error;
}

/* Sends one parsed packet and converts what comes out; returns the bytes written, 0 for none. */
static int decode_packet(decoder *d, uint8_t *out)
{
    int written = 0;
    if (avcodec_send_packet(d->codec, d->packet) < 0)
        return 0;
    while (avcodec_receive_frame(d->codec, d->frame) == 0) {
        AVFrame *f = d->frame;
        if (f->width > d->width || f->height > d->height)
            continue;
        d->scale = sws_getCachedContext(d->scale, f->width, f->height, f->format, f->width, f->height,
            AV_PIX_FMT_BGRA, SWS_POINT, NULL, NULL, NULL);
        int stride = 4 * f->width;
        sws_scale(d->scale, (const uint8_t *const *)f->data, f->linesize, 0, f->height, &out, &stride);
        written = stride * f->height;
    }
    return written;
}

/* The parser cuts the input into access units; the call ends with a flush, so nothing waits for more data. */
void decodeFrame(decoder *d, const uint8_t *source, int length, int *decoded, uint8_t *out)
{
    *decoded = 0;
    while (d && length >= 0) {
        uint8_t *data;
        int size, used = av_parser_parse2(d->parser, d->codec, &data, &size, source, length, AV_NOPTS_VALUE,
            AV_NOPTS_VALUE, 0);
        if (used < 0)
            return;
        if (size > 0) {
            d->packet->data = data;
            d->packet->size = size;
            int written = decode_packet(d, out);
            if (written)
                *decoded = written;
        }
        if (length == 0)
            return;
        source += used;
        length -= used;
    }
}
