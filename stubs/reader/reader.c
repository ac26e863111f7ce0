/* Stand-in for the card reader device (test helper), written from the frames that
 * src/OperateCard.cs sends and the reply lengths/bytes it checks; not based on any
 * vendor document.
 *
 * Usage: reader CARD_IMAGE   (talks over stdin/stdout, e.g. as socat's EXEC end)
 *
 * The card is a 1 KiB image file (64 blocks x 16 bytes), re-read and written for each
 * command: replacing the file swaps the card, removing it takes the card away (card
 * commands 03/04/05 are then refused with 55 cmd EE 0A 0D). Keys are not checked.
 * Frames: 55 cmd [block key x6] [payload] EB 55, one fixed length per command.
 * The 4 raw bytes 55 01 00 55 (indicator off) get no reply. Log lines go to stderr.
 */
#define _POSIX_C_SOURCE 200809L
#include <errno.h>
#include <poll.h>
#include <stdio.h>
#include <string.h>
#include <unistd.h>

#define CARD_SIZE 1024
#define BLOCKS 64

static const char *card_path;
static unsigned char equ_no[2], topup_pw[4], withdraw_pw[6], consumer_block, clock_val[6];

static int frame_len(int cmd)
{
    switch (cmd) {
    case 0x01: case 0x18: case 0x06: case 0x09: case 0x41: case 0x42: return 4;
    case 0x03: return 11;
    case 0x04: return 27;
    case 0x05: return 17;
    case 0x27: return 10;
    case 0x28: return 6;
    case 0x21: return 8;
    case 0x22: return 10;
    case 0x23: return 5;
    default: return 0;
    }
}

static void hexlog(const char *tag, const unsigned char *p, int n)
{
    fprintf(stderr, "reader: %s", tag);
    for (int i = 0; i < n; i++)
        fprintf(stderr, " %02X", p[i]);
    fputc('\n', stderr);
}

/* One reply = one write(2), so the program's receiver sees it whole. */
static void reply(const unsigned char *p, int n)
{
    int off = 0;
    while (off < n) {
        ssize_t w = write(1, p + off, (size_t)(n - off));
        if (w < 0 && errno == EINTR)
            continue;
        if (w <= 0)
            return;
        off += (int)w;
    }
    hexlog("<-", p, n);
}

static void reply_ok(int cmd)
{
    unsigned char r[5] = {0x55, (unsigned char)cmd, 0x55, 0x0A, 0x0D};
    reply(r, 5);
}

static void reply_refuse(int cmd)
{
    unsigned char r[5] = {0x55, (unsigned char)cmd, 0xEE, 0x0A, 0x0D};
    reply(r, 5);
}

static int load_card(unsigned char *img)
{
    FILE *f = fopen(card_path, "rb");
    if (!f)
        return -1;
    memset(img, 0, CARD_SIZE);
    size_t n = fread(img, 1, CARD_SIZE, f);
    (void)n; /* a short image reads as zero-padded */
    fclose(f);
    return 0;
}

static int save_card(const unsigned char *img)
{
    FILE *f = fopen(card_path, "r+b"); /* never re-creates a removed card */
    if (!f)
        return -1;
    int ok = fwrite(img, 1, CARD_SIZE, f) == CARD_SIZE;
    if (fclose(f) != 0)
        ok = 0;
    return ok ? 0 : -1;
}

static void handle(const unsigned char *f, int len)
{
    int cmd = f[1];
    unsigned char img[CARD_SIZE], r[32];

    hexlog("->", f, len);
    memset(r, 0, sizeof r);
    r[0] = 0x55;
    r[1] = (unsigned char)cmd;

    if (cmd == 0x03 || cmd == 0x04 || cmd == 0x05) {
        int block = f[2];
        if (block >= BLOCKS || load_card(img) != 0) {
            reply_refuse(cmd);
            return;
        }
        if (cmd == 0x03) { /* 55 03 blk 00x4 data[16] 00 0A 0D = 26 */
            r[2] = (unsigned char)block;
            memcpy(r + 7, img + block * 16, 16);
            r[24] = 0x0A;
            r[25] = 0x0D;
            reply(r, 26);
            return;
        }
        if (cmd == 0x04) /* 55 04 blk key6 data16 EB 55 */
            memcpy(img + block * 16, f + 9, 16);
        else /* 55 05 blk FFx6 key6 EB 55: key goes into the sector trailer */
            memcpy(img + (block | 3) * 16, f + 9, 6);
        if (save_card(img) != 0) {
            reply_refuse(cmd);
            return;
        }
        r[2] = (unsigned char)block; /* 55 cmd blk 55 00 00 00 00 0A 0D = 10 */
        r[3] = 0x55;
        r[8] = 0x0A;
        r[9] = 0x0D;
        reply(r, 10);
        return;
    }

    switch (cmd) {
    case 0x01: /* indicator on: 55 01 55 00 00 0A 0D */
        r[2] = 0x55;
        r[5] = 0x0A;
        r[6] = 0x0D;
        reply(r, 7);
        return;
    case 0x18: /* equipment number: 55 18 hi lo 00 0A 0D */
        r[2] = equ_no[0];
        r[3] = equ_no[1];
        r[5] = 0x0A;
        r[6] = 0x0D;
        reply(r, 7);
        return;
    case 0x06: case 0x41: /* held records: none */
        r[2] = 0x0A;
        r[3] = 0x0D;
        reply(r, 4);
        return;
    case 0x09: case 0x42: break; /* nothing held, so nothing to clear */
    case 0x28: memcpy(equ_no, f + 2, 2); break;
    case 0x21: memcpy(topup_pw, f + 2, 4); break;
    case 0x22: memcpy(withdraw_pw, f + 2, 6); break;
    case 0x23: consumer_block = f[2]; break;
    case 0x27: memcpy(clock_val, f + 2, 6); break;
    }
    reply_ok(cmd);
}

/* Consume whole frames from buf; returns bytes used. With stale set, a stuck partial
 * frame is given up on by skipping its leading byte. */
static int parse(unsigned char *buf, int n, int stale)
{
    int i = 0;
    while (i < n) {
        int len;
        if (buf[i] != 0x55 || i + 1 >= n || (len = frame_len(buf[i + 1])) == 0) {
            if (buf[i] == 0x55 && i + 1 >= n && !stale)
                break;
            i++; /* garbage: resync at the next 0x55 */
            continue;
        }
        if (i + len > n) {
            if (stale) {
                i++;
                continue;
            }
            break;
        }
        if (buf[i + len - 2] == 0xEB && buf[i + len - 1] == 0x55) {
            handle(buf + i, len);
            i += len;
        } else if (buf[i + 1] == 0x01 && buf[i + 2] == 0x00 && buf[i + 3] == 0x55) {
            hexlog("-> (indicator off, no reply)", buf + i, 4);
            i += 4;
        } else {
            i++;
        }
    }
    return i;
}

int main(int argc, char **argv)
{
    unsigned char buf[4096];
    int n = 0;

    if (argc != 2) {
        fprintf(stderr, "usage: %s CARD_IMAGE\n", argv[0]);
        return 2;
    }
    card_path = argv[1];
    setvbuf(stderr, NULL, _IOLBF, 0);
    fprintf(stderr, "reader: card image %s\n", card_path);

    for (;;) {
        struct pollfd p = {0, POLLIN, 0};
        int pr = poll(&p, 1, n ? 500 : -1);
        if (pr < 0 && errno == EINTR)
            continue;
        if (pr < 0)
            return 1;
        int stale = 0;
        if (pr == 0) {
            stale = 1; /* half a frame and then silence */
        } else {
            ssize_t r = read(0, buf + n, sizeof buf - (size_t)n);
            if (r < 0 && (errno == EINTR || errno == EAGAIN))
                continue;
            if (r <= 0)
                return 0; /* socat went away */
            n += (int)r;
        }
        int used = parse(buf, n, stale);
        memmove(buf, buf + used, (size_t)(n - used));
        n -= used;
        if (n == (int)sizeof buf)
            n = 0;
    }
}
