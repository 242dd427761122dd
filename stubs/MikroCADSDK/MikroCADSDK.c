/* Stand-in for the native library of the 3D measuring sensor (MikroCADSDK.dll), which cannot be had here.
 * Written from the C# callers only (002: CMeasurementImport.cs, CMikroCAD.cs and the data classes whose byte layouts
 * it exchanges; 003: the start-up panels). It simulates ONE sensor and computes by these simple rules:
 *  - identity: serial number from env MIKROCAD_SENSOR_NO (default 1001), type from MIKROCAD_SENSOR_TYPE (SensorTypeID:
 *    2 DSP, 3 AlligatorPylon1394, 4 AlligatorPylonGigE (default), 5 AlligatorVimba), read anew by ListAllSensors(Type),
 *    Initialize, InitializeSensor and CreateSensor. Another number is refused with DeviceID, a type chosen by
 *    CreateSensor that is not the sensor's with InvalidSensorType.
 *  - storage: everything the sensor holds is a file in its folder, env MIKROCAD_SENSOR_DIR, else
 *    "<SetProgramPath path, else the current dir>/MikroCADSensor_<serial>": measprog.bin (measuring-program set as
 *    CMeasProgramSet writes it), initparam_<type>.bin (initial parameters as CMikroCADInitialParameterSet writes them),
 *    calibration.bin (u32 mode + 117-byte simple + 692-byte multi-level parameters), description_<type>.bin (2069
 *    bytes), adjustments.bin (items: 255-byte id, u32 size, data), config.bin (measurement parameters, WriteConfig),
 *    userdata/ (user data files), backup/ and factory/ (copies of the first three). Missing files are created with
 *    defaults, so a new sensor reads back its defaults; what is written reads back, also in a later process.
 *  - working buffers exchanged with C#: the measuring-program set, the initial parameters, the calibration parameters;
 *    "from/to sensor" calls move them between the sensor files and these buffers; the configuration calls keep a
 *    working configuration (header + the three parts) moved to/from .mcc files (7491-byte CConfigurationHeader, then
 *    sections u32 tag (1 initial parameters, 2 measuring programs, 3 calibration), u32 size, bytes).
 *  - measurement (camX x camY = CurrCameraSizeX/Y, default 64x48, pixel (x,y) after MirrorMode): camera gray
 *    I = B/2 (1 + cos(2 pi x / T)) * shutter/200 with B = ProjectorBrightness (0 with the lamp off) and T = 2 * stripe
 *    width of the first phase-shift item of the current program; height (int16, ScaleZ mm per unit)
 *    h = shutter/100 (x - camX/2) + gain/100 (y - camY/2) + A sin(2 pi x / T), A = 2 B * images/12; valid byte 1 = valid,
 *    0 = outside the measuring area (height -32768), 2 = out of range, 3 = row modulation (from the row power spectrum)
 *    below the program's power-spectrum threshold; power spectrum = per row DFT amplitude 2|X_k|/N of I; colour image
 *    = I times TextureCorrFactor*; with UsePrefilter the program's Gaussian/Average/Median filters are box means.
 *  - projector: the last projected value/pattern/image is kept at projector size; camera images sample it (nearest
 *    pixel, times shutter/200, dark outside the projection area or with the lamp off).
 *  - calibration: plane = least-squares plane of the last heights (result = residuals), grid = fringe period from the
 *    zero crossings of the residual means, groove = max - min of the column profile mean; they fill the simple
 *    parameters (dates, pieces, range); CalibrationOnSensor(MultiLevel) fills the multi-level parameters likewise.
 *  - events: after StartSensorEvent each Measure queues ProjectionEnd with a float (mean height in mm), each
 *    ProjectValue/ProjectColorValue one with an int (the value), each pattern/image projection one with a string. */
#define _GNU_SOURCE
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <stdint.h>
#include <math.h>
#include <time.h>
#include <limits.h>
#include <dirent.h>
#include <fnmatch.h>
#include <pthread.h>
#include <unistd.h>
#include <sys/stat.h>

typedef unsigned char u8;
typedef uint32_t u32;
typedef int16_t i16;

/* MikroCADErrorCode values used here */
enum { E_OK = 0, E_NOTINIT = -1, E_NOTIMPL = -3, E_FORMAT = -5, E_SAVE = -6, E_DIR = -31, E_NOFILE = -32, E_FILEEXISTS = -33,
       E_DEVICEID = -101, E_POINTER = -102, E_SIZE = -104, E_SETPAR = -162, E_PARNA = -167, E_LIMITS = -168, E_PARNOTEXISTS = -170,
       E_INDEX = -172, E_TYPE = -174, E_PROGNOTEXISTS = -205, E_NOTRANSFER = -300, E_READSENSOR = -303, E_VALID = -1201,
       E_CALMODE = -1304, E_CFGREAD = -9029, E_CFGWRONGTYPE = -9031, E_CFGHDR = -9032, E_CFGWHDR = -9033 };

#define HDR_SIZE 7491
#define SIMPLE_SIZE 117
#define MULTI_SIZE 692
#define CAL_SIZE (4 + SIMPLE_SIZE + MULTI_SIZE)
#define DESCR_SIZE 2069
#define BASIS_SIZE 1041
#define EVT_PAYLOAD 10240
#define MAXCX 640
#define MAXCY 480
#define MAXPX 1024
#define MAXPY 768
static const char FILE_ID[] = "__MIKRO_CAD_CALIBRATION_FILE__";

/* ------------------------------------------------------------------ byte buffers */
typedef struct { u8 *p; size_t n, cap; } buf_t;
static void bput(buf_t *b, const void *d, size_t n)
{
    if (b->n + n > b->cap) {
        size_t c = b->cap ? b->cap : 256;
        while (c < b->n + n) c *= 2;
        b->p = realloc(b->p, c); b->cap = c;
    }
    if (d) memcpy(b->p + b->n, d, n); else memset(b->p + b->n, 0, n);
    b->n += n;
}
static void bset(buf_t *b, const void *d, size_t n) { b->n = 0; bput(b, d, n); }
static void bu8(buf_t *b, unsigned v) { u8 c = (u8)v; bput(b, &c, 1); }
static void bu16(buf_t *b, unsigned v) { uint16_t c = (uint16_t)v; bput(b, &c, 2); }
static void bu32(buf_t *b, u32 v) { bput(b, &v, 4); }
static void bu64(buf_t *b, uint64_t v) { bput(b, &v, 8); }
static void bf32(buf_t *b, double v) { float f = (float)v; bput(b, &f, 4); }
static void bf64(buf_t *b, double v) { bput(b, &v, 8); }
static void bstr(buf_t *b, const char *s, size_t n) /* fixed field, zero padded */
{
    size_t l = s ? strlen(s) : 0;
    if (l > n) l = n;
    bput(b, s, l); bput(b, NULL, n - l);
}
static void blstr(buf_t *b, const char *s, size_t l) { bu32(b, (u32)l); bput(b, s, l); }

typedef struct { const u8 *p; size_t n, i; int bad; } rd_t;
static const u8 *rget(rd_t *r, size_t k)
{
    if (r->bad || k > r->n - r->i) { r->bad = 1; return NULL; }
    r->i += k;
    return r->p + r->i - k;
}
static u32 ru32(rd_t *r) { const u8 *q = rget(r, 4); u32 v = 0; if (q) memcpy(&v, q, 4); return v; }
static u8 ru8(rd_t *r) { const u8 *q = rget(r, 1); return q ? *q : 0; }
static void put_f32(u8 *p, double v) { float f = (float)v; memcpy(p, &f, 4); }
static void put_u32(u8 *p, u32 v) { memcpy(p, &v, 4); }
static u32 get_u32(const u8 *p) { u32 v; memcpy(&v, p, 4); return v; }

/* ------------------------------------------------------------------ files */
static void fixpath(char *s) { for (; *s; s++) if (*s == '\\') *s = '/'; }
static void mkdirs(const char *path)
{
    char t[PATH_MAX];
    snprintf(t, sizeof t, "%s", path);
    for (char *p = t + 1; *p; p++)
        if (*p == '/') { *p = 0; mkdir(t, 0777); *p = '/'; }
    mkdir(t, 0777);
}
static int file_exists(const char *p) { struct stat st; return stat(p, &st) == 0 && S_ISREG(st.st_mode); }
static int dir_exists(const char *p) { struct stat st; return stat(p, &st) == 0 && S_ISDIR(st.st_mode); }
static int file_load(const char *path, buf_t *b)
{
    FILE *f = fopen(path, "rb");
    if (!f) return E_NOFILE;
    u8 tmp[16384];
    size_t k;
    b->n = 0;
    while ((k = fread(tmp, 1, sizeof tmp, f)) > 0) bput(b, tmp, k);
    fclose(f);
    return E_OK;
}
static int file_save(const char *path, const void *p, size_t n)
{
    FILE *f = fopen(path, "wb");
    if (!f) return E_SAVE;
    size_t k = n ? fwrite(p, 1, n, f) : 0;
    int e = fclose(f);
    return (k == n && e == 0) ? E_OK : E_SAVE;
}
static int file_copy(const char *from, const char *to)
{
    buf_t t = {0};
    int r = file_load(from, &t);
    if (r == E_OK) r = file_save(to, t.p, t.n);
    free(t.p);
    return r;
}

/* ------------------------------------------------------------------ the simulated sensor */
typedef void (*comm_err_fn)(void);
static struct {
    u32 serial; int type; int known;
    char dir[PATH_MAX], progpath[PATH_MAX];
    int created;            /* type asked for by CreateSensor, 0 = none */
    int init;               /* 0 no, 1 Initialize, 2 InitializeSensor */
    int transfer;           /* data transfer initialised */
    int lamp;               /* 1 on, 2 off */
    int prefilter, locked, calib_locked;
    comm_err_fn comm_err;
    int udps_on, udps[16][3];
} S = { .lamp = 1 };

static void sensor_env(void)
{
    const char *e = getenv("MIKROCAD_SENSOR_NO");
    S.serial = (e && *e) ? (u32)strtoul(e, NULL, 10) : 1001u;
    e = getenv("MIKROCAD_SENSOR_TYPE");
    S.type = (e && *e) ? atoi(e) : 4;
    if (S.type < 2 || S.type > 5) S.type = 4;
    e = getenv("MIKROCAD_SENSOR_DIR");
    if (e && *e) snprintf(S.dir, sizeof S.dir, "%s", e);
    else {
        char cwd[PATH_MAX] = ".";
        if (!S.progpath[0] && !getcwd(cwd, sizeof cwd)) strcpy(cwd, ".");
        snprintf(S.dir, sizeof S.dir, "%.3000s/MikroCADSensor_%u", S.progpath[0] ? S.progpath : cwd, S.serial);
    }
    fixpath(S.dir);
    S.known = 1;
}
static void known(void) { if (!S.known) sensor_env(); }
static const char *spath(const char *name)
{
    static char r[4][PATH_MAX];
    static int k;
    k = (k + 1) & 3;
    snprintf(r[k], PATH_MAX, "%.3000s/%s", S.dir, name);
    return r[k];
}
static const char *typed(const char *stem) { static char n[2][64]; static int k; k ^= 1; snprintf(n[k], 64, "%s_%d.bin", stem, S.type); return n[k]; }
static const char *type_name(int t) { return t == 2 ? "DSP" : t == 3 ? "AlligatorPylon1394" : t == 4 ? "AlligatorPylonGigE" : t == 5 ? "AlligatorVimba" : "None"; }
static int cam_driver(int t) { return t == 3 ? 1 : t == 4 ? 2 : t == 5 ? 3 : 0; }
static void now6(uint16_t t[6])
{
    time_t s = time(NULL);
    struct tm tm;
    localtime_r(&s, &tm);
    t[0] = (uint16_t)(tm.tm_year + 1900); t[1] = (uint16_t)(tm.tm_mon + 1); t[2] = (uint16_t)tm.tm_mday;
    t[3] = (uint16_t)tm.tm_hour; t[4] = (uint16_t)tm.tm_min; t[5] = (uint16_t)tm.tm_sec;
}

/* ------------------------------------------------------------------ measurement parameters */
typedef struct { int id; double v, lo, hi; int fl; } par_t;   /* fl: 1 float, 2 read only */
static const par_t par_def[] = {
    {0, 64, 8, MAXCX, 0}, {1, 48, 8, MAXCY, 0}, {2, 0, 0, MAXCX - 8, 0}, {3, 0, 0, MAXCY - 8, 0}, {4, MAXCX, MAXCX, MAXCX, 2}, {5, MAXCY, MAXCY, MAXCY, 2},
    {10, 96, 8, MAXPX, 0}, {11, 72, 8, MAXPY, 0}, {12, 0, 0, MAXPX - 8, 0}, {13, 0, 0, MAXPY - 8, 0}, {14, MAXPX, MAXPX, MAXPX, 2}, {15, MAXPY, MAXPY, MAXPY, 2},
    {101, 200, 1, 30000, 0}, {102, 20, 1, 1000, 1}, {103, 100, 0, 1000, 0},
    {151, 200, 0, 255, 0}, {152, 1, 0, 1, 0}, {160, 100, 0, 255, 0}, {165, 1, 1, 3, 0}, {166, 0, 0, 255, 0}, {167, 0, 0, 255, 0},
    {201, 1, 0, 1, 0}, {801, 0, 0, 1, 0}, {821, 0, 0, 3, 0}, {901, 8, 1, 64, 0}, {902, 32, 1, 1024, 0},
    {802, 1, 0.1, 10, 1}, {803, 1, 0.1, 10, 1}, {804, 1, 0.1, 10, 1}, {805, 1, 0.1, 10, 1},
    {1000, 0.01, 1e-4, 10, 1}, {1001, 0.01, 1e-4, 10, 1}, {1002, 0.001, 1e-6, 1, 1},
    {1011, 0, 0, 1e6, 3}, {1012, 0, 0, 1e6, 3}, {2001, 0, -50, 150, 3}, {2002, 30, -50, 150, 3}, {2003, 0, 0, 2, 2},
};
#define NPAR ((int)(sizeof par_def / sizeof par_def[0]))
static par_t P[NPAR];
static int g_par_ready;
static int par_idx(int id) { for (int i = 0; i < NPAR; i++) if (par_def[i].id == id) return i; return -1; }
static double par(int id) { int i = par_idx(id); return i < 0 ? 0 : g_par_ready ? P[i].v : par_def[i].v; }
static double pdef(int id) { int i = par_idx(id); return i < 0 ? 0 : par_def[i].v; }
static void par_reset(void) { memcpy(P, par_def, sizeof P); g_par_ready = 1; }
static double par_live(int i) /* read-only values computed from the state */
{
    switch (P[i].id) {
    case 1011: return par(14) * par(1000);
    case 1012: return par(15) * par(1001);
    case 2001: return 25.0 + (S.lamp == 1 ? 10.0 + par(151) / 25.5 : 0.0);
    case 2003: return S.lamp == 1 ? 1 : 2;
    }
    return P[i].v;
}
static int cw(void) { return (int)par(0); }
static int ch(void) { return (int)par(1); }

/* ------------------------------------------------------------------ measuring programs (layout of CMeasProgramSet) */
typedef struct { char name[256]; int mode, gstart, gplanes, nimg, width, nf, ftype[8], flx[8], fly[8]; u32 thres; size_t off, len; } prog_t;
static prog_t g_prog[64], g_defprog;
static int g_nprog, g_cur = -1;

static int parse_prog(rd_t *r, prog_t *p)
{
    memset(p, 0, sizeof *p);
    p->off = r->i;
    p->mode = (int)ru32(r);
    if (p->mode != 1 && p->mode != 2) return -1;
    ru32(r);                                    /* version */
    if (p->mode == 1) { p->gstart = (int)ru32(r); p->gplanes = (int)ru32(r); }
    u32 n = ru32(r);
    if (n > 1000) return -1;
    for (u32 i = 0; i < n; i++) {
        int img = (int)ru32(r), w = (int)ru32(r);
        if (i == 0) { p->nimg = img; p->width = w; }
    }
    u32 nf = ru32(r);
    if (nf > 1000) return -1;
    for (u32 i = 0; i < nf; i++) {
        u32 t = ru32(r);
        if (t < 1 || t > 5) return -1;
        int lx = (int)ru32(r), ly = (int)ru32(r);
        ru32(r);                                /* direction */
        if (t == 1) { ru32(r); ru8(r); ru32(r); }
        if (p->nf < 8) { p->ftype[p->nf] = (int)t; p->flx[p->nf] = lx; p->fly[p->nf] = ly; p->nf++; }
    }
    p->thres = ru32(r);
    p->len = r->i - p->off;
    return r->bad ? -1 : 0;
}
/* parses a whole set; with out != NULL also keeps the programs */
static int parse_set(const u8 *d, size_t n, prog_t *out, int *nout, prog_t *def)
{
    rd_t r = {d, n, 0, 0};
    prog_t p;
    ru32(&r); ru8(&r);
    u32 cnt = ru32(&r);
    if (r.bad || cnt > 10000) return -1;
    for (u32 i = 0; i < cnt; i++) {
        if (parse_prog(&r, &p)) return -1;
        const u8 *nm = rget(&r, 255);
        if (!nm) return -1;
        memcpy(p.name, nm, 255); p.name[255] = 0;
        if (out && (int)i < 64) out[i] = p;
    }
    if (parse_prog(&r, &p)) return -1;
    strcpy(p.name, "");
    if (def) *def = p;
    if (nout) *nout = cnt < 64 ? (int)cnt : 64;
    return 0;
}
static void default_prog(buf_t *b)   /* what CMeasProgram's defaults write */
{
    bu32(b, 1); bu32(b, 0); bu32(b, 1); bu32(b, 11); bu32(b, 1); bu32(b, 12); bu32(b, 8);
    bu32(b, 1); bu32(b, 1); bu32(b, 9); bu32(b, 9); bu32(b, 0); bu32(b, 10); bu8(b, 0); bu32(b, 2);
    bu32(b, 20);
}
static void default_set(buf_t *b) { b->n = 0; bu32(b, 0); bu8(b, 1); bu32(b, 0); default_prog(b); }

/* ------------------------------------------------------------------ initial parameters (layout of CMikroCADInitialParameterItem) */
enum { T_BOOL = 1, T_INT = 2, T_FLOAT = 3, T_BARR = 5, T_GPIO = 7, T_ENUM = 9, T_TEX = 10 };
enum { D_ = 1, P_ = 2, G_ = 4, V_ = 8 };   /* DSP, Pylon 1394, Pylon GigE, Vimba */
typedef struct { int id, type, types; const char *group, *key; double v, lo, hi, inc; const char *list; } ipdef_t;
/* one row per parameter that the start-up panel of the sensor type reads, of the type it reads it as */
static const ipdef_t ipdefs[] = {
    {1, T_INT, D_, "Projector", "Brightness", 200, 0, 255, 1, 0},
    {1, T_INT, P_ | G_ | V_, "Projector", "Brightness", 6, 1, 8, 1, 0},
    {20, T_INT, D_, "Camera", "Shutter", 400, 1, 4095, 1, 0},
    {20, T_INT, P_ | G_ | V_, "Camera", "Shutter", 2000, 100, 30000, 100, 0},
    {21, T_FLOAT, P_ | G_ | V_, "Camera", "ShutterTimeBase", 20, 1, 100, 0, 0},
    {22, T_INT, D_, "Camera", "Gain", 0, 0, 1023, 1, 0},
    {22, T_INT, P_ | G_ | V_, "Camera", "Gain", 300, 0, 1000, 10, 0},
    {2011, T_TEX, D_ | P_ | G_ | V_, "Sensor", "Texture", 0, 0, 0, 0, 0},
    {4001, T_INT, P_ | G_ | V_, "Camera", "HorizontalBinning", 1, 1, 4, 1, 0},
    {4002, T_INT, P_ | G_ | V_, "Camera", "VerticalBinning", 1, 1, 4, 1, 0},
    {4011, T_INT, P_ | G_, "Camera", "GainChannel1", 0, 0, 1000, 10, 0},
    {4012, T_INT, P_ | G_, "Camera", "GainChannel2", 0, 0, 1000, 10, 0},
    {4030, T_ENUM, V_, "Camera", "Format7Mode", 0, 0, 0, 0, "Mode0|Mode1|Mode2"},
    {4031, T_BARR, P_ | G_, "Camera", "PixelFormatAvailable", 4, 0, 27, 0, 0},   /* Mono8..Mono16 available */
    {4031, T_ENUM, V_, "Camera", "PixelFormat", 0, 0, 0, 0, "Mono8|Mono12|Mono16|RGB8Packed"},
    {4032, T_INT, P_ | G_, "Camera", "PixelFormat", 0, 0, 26, 1, 0},
    {4041, T_FLOAT, P_ | G_, "Camera", "FrameRate", 30, 1, 100, 0, 0},
    {4042, T_INT, P_ | G_, "Camera", "FrameRateEnabled", 1, 0, 1, 1, 0},
    {4051, T_BOOL, P_ | G_ | V_, "Camera", "TriggerOn", 1, 0, 1, 0, 0},
    {4052, T_INT, P_ | G_, "Camera", "TriggerSource", 0, 0, 4, 1, 0},
    {4053, T_INT, P_ | G_, "Camera", "TriggerActivation", 0, 0, 1, 1, 0},
    {4053, T_ENUM, V_, "Camera", "TriggerActivation", 0, 0, 0, 0, "RisingEdge|FallingEdge|AnyEdge|LevelHigh|LevelLow"},
    {4054, T_FLOAT, V_, "Camera", "TriggerDelay", 0, 0, 1000, 0, 0},
    {4061, T_INT, G_ | V_, "Camera", "PacketSize", 1500, 500, 9000, 4, 0},
    {4062, T_INT, G_, "Camera", "InterPacketDelay", 0, 0, 10000, 1, 0},
    {4063, T_INT, G_, "Camera", "TransmissionDelay", 0, 0, 10000, 1, 0},
    {4064, T_INT, G_, "Camera", "BandwidthReserve", 10, 0, 26, 1, 0},
    {4065, T_INT, G_, "Camera", "BandwidthAccumulation", 4, 1, 32, 1, 0},
    {4066, T_INT, V_, "Camera", "AcceptDelay", 0, 0, 30000, 1, 0},
    {5001, T_INT, P_ | G_ | V_, "Projector", "TriggerMode", 0, 0, 1, 1, 0},
    {5002, T_INT, P_ | G_ | V_, "Projector", "TriggerPolarity", 1, 0, 1, 1, 0},
    {5003, T_INT, P_ | G_ | V_, "Projector", "TriggerEdge", 0, 0, 1, 1, 0},
    {5004, T_FLOAT, P_ | G_ | V_, "Projector", "TriggerPulseWidth", 1.5, 0.01, 100, 0, 0},
    {5011, T_INT, P_ | G_ | V_, "Projector", "BitDepth", 8, 5, 8, 1, 0},
    {6001, T_FLOAT, P_ | G_ | V_, "Sensor", "WaitingTime", 0.5, 0, 10, 0, 0},
    {6002, T_INT, P_ | G_ | V_, "Sensor", "NumDummyFrames", 2, 0, 100, 1, 0},
    {6003, T_FLOAT, V_, "Sensor", "SequenceTimeDelay", 0.2, 0, 10, 0, 0},
    {8001, T_GPIO, P_ | G_ | V_, "Projector", "GPIO", 0, 0, 0, 0, 0},
};
static void gpio_item(buf_t *b, const char *id, uint64_t v) { bstr(b, id, 255); bu64(b, v); bu8(b, 0); }
static void default_init(buf_t *b, int type)
{
    int bit = type == 2 ? D_ : type == 3 ? P_ : type == 4 ? G_ : V_;
    u32 cnt = 0;
    b->n = 0;
    bu32(b, 0);
    for (size_t i = 0; i < sizeof ipdefs / sizeof ipdefs[0]; i++) {
        const ipdef_t *d = &ipdefs[i];
        if (!(d->types & bit)) continue;
        cnt++;
        bu32(b, (u32)d->id); bu32(b, (u32)d->type); bstr(b, d->group, 255); bstr(b, d->key, 255); bu8(b, 1);
        switch (d->type) {
        case T_BOOL: bu8(b, d->v != 0); break;
        case T_INT: bu32(b, (u32)(int)d->v); bu32(b, (u32)(int)d->lo); bu32(b, (u32)(int)d->hi); bu32(b, (u32)(int)d->inc); bu8(b, 1); bu8(b, 1); break;
        case T_FLOAT: bf64(b, d->v); bf64(b, d->lo); bf64(b, d->hi); bu8(b, 1); bu8(b, 1); break;
        case T_BARR: bu32(b, (u32)d->hi); for (int k = 0; k < (int)d->hi; k++) bu8(b, k < (int)d->v); break;
        case T_TEX: bu32(b, 0); bu32(b, 50); bu32(b, 2); bu8(b, 1); break;   /* gray, 50 ms, 2 repetitions, used */
        case T_ENUM: {
            const char *s = d->list;
            u32 n = 1;
            for (const char *q = s; *q; q++) n += *q == '|';
            bu32(b, (u32)(int)d->v); bu32(b, n);
            for (u32 k = 0; k < n; k++) {
                size_t l = strcspn(s, "|");
                bu32(b, k); blstr(b, s, l);
                s += l + (s[l] == '|');
            }
            break;
        }
        case T_GPIO:   /* 14 pins: 0..11 outputs, 12..13 inputs; 8 brightness steps coded on pins 3..5 */
            bu64(b, 0x3FFF); bu64(b, 0x0FFF); bu32(b, 12);
            gpio_item(b, "StatusLED 1", 1u << 0); gpio_item(b, "StatusLED 2", 1u << 1);
            gpio_item(b, "Fan", 1u << 2); gpio_item(b, "BrightnessSensor", 1u << 12);
            for (int k = 0; k < 8; k++) gpio_item(b, "BrightnessStep", (uint64_t)(k << 3));
            break;
        }
        bu8(b, 1);
    }
    put_u32(b->p, cnt);
}
/* walks a set of initial parameters; 0 when every item is well formed */
static int check_init(const u8 *d, size_t n)
{
    rd_t r = {d, n, 0, 0};
    u32 cnt = ru32(&r);
    for (u32 i = 0; i < cnt && !r.bad; i++) {
        ru32(&r);
        u32 t = ru32(&r), k;
        rget(&r, 255 + 255 + 1);
        switch (t) {
        case 1: rget(&r, 1); break;
        case 2: rget(&r, 18); break;
        case 3: rget(&r, 26); break;
        case 4: case 5: k = ru32(&r); rget(&r, k); break;
        case 6: k = ru32(&r); rget(&r, (size_t)k * 4); break;
        case 7: rget(&r, 16); k = ru32(&r); rget(&r, (size_t)k * 264); break;
        case 8: k = ru32(&r); rget(&r, (size_t)k * 12); break;
        case 9: ru32(&r); k = ru32(&r); for (u32 j = 0; j < k && !r.bad; j++) { ru32(&r); rget(&r, ru32(&r)); } break;
        case 10: rget(&r, 13); break;
        default: return -1;
        }
        rget(&r, 1);
    }
    return r.bad ? -1 : 0;
}

/* ------------------------------------------------------------------ calibration parameters */
static void default_simple(u8 *o)
{
    buf_t b = {0};
    bput(&b, NULL, 36);                                          /* dates: never calibrated */
    bu32(&b, 0); bu32(&b, 0); bu32(&b, 1); bu8(&b, 0); bu32(&b, 2); /* type, add. planes, projector left, flag, P_32_32 */
    bf32(&b, 0.01); bf32(&b, 0.01); bf32(&b, 20); bf32(&b, pdef(1000)); bf32(&b, pdef(1001)); bf32(&b, 16);
    bf32(&b, 0); bf32(&b, 0); bf32(&b, 0);
    double hx = pdef(0) / 2 * pdef(1000), hy = pdef(1) / 2 * pdef(1001);
    bf32(&b, -hx); bf32(&b, hx); bf32(&b, -hy); bf32(&b, hy); bf32(&b, -1); bf32(&b, 1); bf32(&b, pdef(1002));
    memcpy(o, b.p, SIMPLE_SIZE);
    free(b.p);
}
static void make_multi(u8 *o, const char *date, double grid, double groove, const double f[6], double sx, double sy, double sz)
{
    buf_t b = {0};
    bu32(&b, 2); bu8(&b, 0); bu32(&b, 5);                        /* AutoMultiplePlanes, no groove corr., MultiPlane */
    bstr(&b, date, 255); bstr(&b, date, 255);
    bf64(&b, grid); bf64(&b, grid * sy / sx); bu32(&b, 0); bf64(&b, groove);
    bu8(&b, 0); bu32(&b, 2); bu32(&b, 1);                        /* anti-moire filter off, XY, 1 */
    bf64(&b, sx); bf64(&b, sy); bf64(&b, 16); bu32(&b, 0);       /* camera */
    bu32(&b, (u32)(int)par(10)); bu32(&b, (u32)(int)par(11)); bu32(&b, 0); bu32(&b, 0); bf64(&b, 0.01); bf64(&b, 0.01); bf64(&b, 20);
    for (int i = 0; i < 6; i++) bf64(&b, f[i]);
    bf64(&b, sx); bf64(&b, sz); bu32(&b, 1);
    memcpy(o, b.p, MULTI_SIZE);
    free(b.p);
}
static void default_cal(buf_t *b)
{
    u8 s[SIMPLE_SIZE], m[MULTI_SIZE];
    double f[6] = {-pdef(0) / 2 * pdef(1000), pdef(0) / 2 * pdef(1000), -pdef(1) / 2 * pdef(1001), pdef(1) / 2 * pdef(1001), -1, 1};
    default_simple(s);
    make_multi(m, "not calibrated", 1, 0, f, pdef(1000), pdef(1001), pdef(1002));
    b->n = 0; bu32(b, 1); bput(b, s, SIMPLE_SIZE); bput(b, m, MULTI_SIZE);
}

/* ------------------------------------------------------------------ sensor files ("parts") */
enum { PART_INIT = 1, PART_MPS = 2, PART_CAL = 4 };
static int mode_parts(int mode) { return mode == 0 ? PART_INIT : mode == 1 ? PART_MPS : mode == 2 ? PART_CAL : mode == 0xFFFE ? 3 : mode == 0xFFFF ? 7 : 0; }
static const char *part_file(int part) { return part == PART_INIT ? typed("initparam") : part == PART_MPS ? "measprog.bin" : "calibration.bin"; }
static void part_default(int part, buf_t *b) { if (part == PART_INIT) default_init(b, S.type); else if (part == PART_MPS) default_set(b); else default_cal(b); }
static int part_valid(int part, const buf_t *b)
{
    if (part == PART_INIT) return b->n >= 4 && check_init(b->p, b->n) == 0;
    if (part == PART_MPS) return parse_set(b->p, b->n, NULL, NULL, NULL) == 0;
    return b->n == CAL_SIZE;
}
static void ensure_sensor(void)
{
    known();
    mkdirs(S.dir);
    for (int part = 1; part <= 4; part <<= 1)
        if (!file_exists(spath(part_file(part)))) {
            buf_t b = {0};
            part_default(part, &b);
            file_save(spath(part_file(part)), b.p, b.n);
            free(b.p);
        }
}
static void load_programs(void);
static int sensor_load(int part, buf_t *b)
{
    buf_t t = {0};
    ensure_sensor();
    int ok = file_load(spath(part_file(part)), &t) == E_OK && part_valid(part, &t);
    if (ok) bset(b, t.p, t.n);
    free(t.p);
    return ok ? E_OK : E_READSENSOR;
}
static int sensor_store(int part, const buf_t *b)
{
    ensure_sensor();
    if (file_save(spath(part_file(part)), b->p, b->n) != E_OK) {
        if (S.comm_err) S.comm_err();
        return -304;   /* WriteDataToSensor */
    }
    if (part == PART_MPS) load_programs();
    return E_OK;
}
static void load_programs(void)
{
    buf_t b = {0};
    char cur[256] = "";
    if (g_cur >= 0 && g_cur < g_nprog) strcpy(cur, g_prog[g_cur].name);
    g_nprog = 0; g_cur = -1;
    if (sensor_load(PART_MPS, &b) != E_OK || parse_set(b.p, b.n, g_prog, &g_nprog, &g_defprog)) {
        default_set(&b);
        parse_set(b.p, b.n, g_prog, &g_nprog, &g_defprog);
    }
    for (int i = 0; cur[0] && i < g_nprog; i++) if (!strcasecmp(cur, g_prog[i].name)) g_cur = i;
    free(b.p);
}
static const prog_t *cur_prog(void) { return (g_cur >= 0 && g_cur < g_nprog) ? &g_prog[g_cur] : &g_defprog; }

/* working buffers exchanged with C#, and the working configuration */
static buf_t g_init, g_mps, g_cal;           /* g_cal: u32 mode + simple + multi */
static struct { buf_t part[3]; u8 hdr_w[HDR_SIZE], hdr_r[HDR_SIZE]; int has_w, has_r; } C;
static buf_t *cfg_part(int part) { return &C.part[part == PART_INIT ? 0 : part == PART_MPS ? 1 : 2]; }
static buf_t *work_part(int part) { return part == PART_INIT ? &g_init : part == PART_MPS ? &g_mps : &g_cal; }
static void working_defaults(void)
{
    known();
    if (!g_init.n) default_init(&g_init, S.type);
    if (!g_mps.n) default_set(&g_mps);
    if (g_cal.n != CAL_SIZE) default_cal(&g_cal);
}

/* ------------------------------------------------------------------ measurement data */
static i16 *g_h, *g_ps, *g_calres;
static u8 *g_valid, *g_cam, *g_raw, *g_proj, *g_mask;
static int g_measured, g_mw, g_mh, g_maskw, g_maskh, g_area;   /* area: 0 all, 1 rectangle, 2 mask */
static double g_rect[4], g_parea[4];
static int g_parea_on;
static void alloc_buffers(void)
{
    if (g_h) return;
    size_t n = (size_t)MAXCX * MAXCY;
    g_h = calloc(n, 2); g_ps = calloc(n, 2); g_calres = calloc(n, 2);
    g_valid = calloc(n, 1); g_cam = calloc(3 * n, 1); g_raw = calloc(3 * n, 1); g_mask = calloc(n, 1);
    g_proj = malloc((size_t)3 * MAXPX * MAXPY);
    memset(g_proj, 255, (size_t)3 * MAXPX * MAXPY);            /* bright until something else is projected */
}
static int in_area(int x, int y, int W, int H)
{
    if (g_area == 2 && g_maskw == W && g_maskh == H) return g_mask[y * W + x] != 0;
    if (g_area == 1) {
        double xm = (x - W / 2.0) * par(1000), ym = (y - H / 2.0) * par(1001);
        return xm >= g_rect[2] && xm <= g_rect[2] + g_rect[0] && ym >= g_rect[3] && ym <= g_rect[3] + g_rect[1];
    }
    return 1;
}

/* ------------------------------------------------------------------ events */
typedef struct { u32 type, rtype; u8 data[256]; } evt_t;
static evt_t g_evq[64];
static int g_evh, g_evn, g_evon;
static pthread_mutex_t g_evmx = PTHREAD_MUTEX_INITIALIZER;
static void ev_push(u32 rtype, const void *d, size_t n)
{
    pthread_mutex_lock(&g_evmx);
    if (g_evon) {
        if (g_evn == 64) { g_evh = (g_evh + 1) % 64; g_evn--; }
        evt_t *e = &g_evq[(g_evh + g_evn++) % 64];
        memset(e, 0, sizeof *e);
        e->type = 1; e->rtype = rtype;                           /* ProjectionEnd */
        memcpy(e->data, d, n < 255 ? n : 255);
    }
    pthread_mutex_unlock(&g_evmx);
}
static void ev_int(int v) { ev_push(1, &v, 4); }
static void ev_str(const char *s) { ev_push(3, s, strlen(s)); }

/* ================================================================== exported: identity, versions */
void MikroCAD_SetProgramPath(const char *path)
{
    snprintf(S.progpath, sizeof S.progpath, "%s", path ? path : "");
    fixpath(S.progpath);
    size_t l = strlen(S.progpath);
    while (l > 1 && S.progpath[l - 1] == '/') S.progpath[--l] = 0;
    sensor_env();
}
void MikroCAD_GetModuleVersionInfo(u32 *mod, u32 *iface) { if (mod) *mod = 20001; if (iface) *iface = 3; }
u32 MikroCAD_GetNumConnectedSensorModules(void) { return 1; }
u8 MikroCAD_GetSensorModuleInfo(u32 i, u32 *mod, u32 *fw, u32 *iface, int32_t *type)
{
    known();
    if (i != 0) return 0;
    if (mod) *mod = 20001;
    if (fw) *fw = 100 + (u32)S.type;
    if (iface) *iface = 3;
    if (type) *type = S.type;
    return 1;
}
static int g_listed_typed;
u32 MikroCAD_ListAllSensors(void) { sensor_env(); return 1; }
u32 MikroCAD_GetSensorSerialNumber(u32 i) { known(); return i == 0 ? S.serial : 0; }
u32 MikroCAD_ListAllSensorsType(int32_t type) { sensor_env(); g_listed_typed = (type == 0 || type == S.type); return (u32)g_listed_typed; }
u32 MikroCAD_GetSensorSerialNumberType(u32 i) { return (i == 0 && g_listed_typed) ? S.serial : 0; }
int32_t MikroCAD_GetSensorTypeID(void) { known(); return S.type; }
int32_t MikroCAD_SaveHardwareLogfile(const char *fn)
{
    known();
    if (!fn || !*fn) return E_POINTER;
    char p[PATH_MAX];
    snprintf(p, sizeof p, "%s", fn); fixpath(p);
    FILE *f = fopen(p, "w");
    if (!f) return E_SAVE;
    fprintf(f, "sensor %u type %d (%s)\nfolder %s\ninitialized %d\ncamera %dx%d projector %dx%d\nlamp %s\nmeasured %d\n", S.serial, S.type,
            type_name(S.type), S.dir, S.init, cw(), ch(), (int)par(10), (int)par(11), S.lamp == 1 ? "on" : "off", g_measured);
    return fclose(f) == 0 ? E_OK : E_SAVE;
}

/* ================================================================== start / stop */
static void start_sensor(int how)
{
    S.init = how;
    S.transfer = how == 1;
    S.lamp = 1; S.locked = 0; g_measured = 0; g_area = 0; g_parea_on = 0;
    par_reset();
    alloc_buffers();
    ensure_sensor();
    if (sensor_load(PART_CAL, &g_cal) != E_OK) default_cal(&g_cal);
    if (sensor_load(PART_INIT, &g_init) != E_OK) default_init(&g_init, S.type);
    if (sensor_load(PART_MPS, &g_mps) != E_OK) default_set(&g_mps);
    load_programs();
    g_cur = -1;
}
int32_t MikroCAD_CreateSensor(int32_t type)
{
    sensor_env();
    if (type < 2 || type > 5) return E_TYPE;
    S.created = type;
    return E_OK;
}
static int check_sensor(u32 no)
{
    sensor_env();
    if (no != S.serial) return E_DEVICEID;
    if (S.created && S.created != S.type) return E_TYPE;
    return E_OK;
}
int32_t MikroCAD_Initialize(u32 no, int32_t mode)
{
    int r = check_sensor(no);
    if (r) return r;
    if (mode != 0 && mode != 1) return E_LIMITS;
    start_sensor(1);
    return E_OK;
}
int32_t MikroCAD_InitializeSensor(u32 no)
{
    int r = check_sensor(no);
    if (r) return r;
    start_sensor(2);
    return E_OK;
}
void MikroCAD_Deinitialize(void)
{
    S.init = 0; S.transfer = 0; S.created = 0;
    pthread_mutex_lock(&g_evmx); g_evon = 0; g_evn = 0; pthread_mutex_unlock(&g_evmx);
}
void MikroCAD_DeinitializeSensor(void) { S.init = 0; S.transfer = 0; }
void MikroCAD_InitializeDataTransfer(void) { if (S.init) S.transfer = 1; }
int32_t MikroCAD_SetUSBCommErrorHandler(comm_err_fn f) { S.comm_err = f; return E_OK; }

/* ================================================================== measurement parameters */
u32 MikroCAD_ParameterAvailable(int32_t id) { int i = par_idx(id); return i < 0 ? 0 : (par_def[i].fl & 2) ? 1 : 3; }
static int set_par(int id, double v)
{
    int i = par_idx(id);
    if (!S.init) return E_NOTINIT;
    if (i < 0) return E_PARNA;
    if (P[i].fl & 2) return E_SETPAR;
    if (!(P[i].fl & 1)) v = floor(v + 0.5);
    if (v < P[i].lo || v > P[i].hi) return E_LIMITS;
    P[i].v = v;
    return E_OK;
}
static int get_par(int id, double *v)
{
    int i = par_idx(id);
    if (!S.init) return E_NOTINIT;
    if (i < 0) return E_PARNA;
    if (v) *v = par_live(i);
    return E_OK;
}
int32_t MikroCAD_SetIntegerParameter(int32_t id, int32_t v) { return set_par(id, v); }
int32_t MikroCAD_SetFloatParameter(int32_t id, double v) { return set_par(id, v); }
int32_t MikroCAD_GetIntegerParameter(int32_t id, int32_t *v) { double d = 0; int r = get_par(id, &d); if (v) *v = r ? 0 : (int32_t)floor(d + 0.5); return r; }
int32_t MikroCAD_GetFloatParameter(int32_t id, double *v) { double d = 0; int r = get_par(id, &d); if (v) *v = d; return r; }
int32_t MikroCAD_GetIntegerParameterLimits(int32_t id, int32_t *lo, int32_t *hi)
{
    int i = par_idx(id);
    if (i < 0) return E_PARNA;
    if (lo) *lo = (int32_t)ceil(par_def[i].lo);
    if (hi) *hi = (int32_t)floor(par_def[i].hi);
    return E_OK;
}
int32_t MikroCAD_GetFloatParameterLimits(int32_t id, double *lo, double *hi)
{
    int i = par_idx(id);
    if (i < 0) return E_PARNA;
    if (lo) *lo = par_def[i].lo;
    if (hi) *hi = par_def[i].hi;
    return E_OK;
}
int32_t MikroCAD_ReadConfig(void)   /* measurement parameters kept by WriteConfig */
{
    buf_t b = {0};
    if (!S.init) return E_NOTINIT;
    int r = file_load(spath("config.bin"), &b);
    for (size_t k = 0; r == E_OK && k + 12 <= b.n; k += 12) {
        int i = par_idx((int)get_u32(b.p + k));
        double v;
        memcpy(&v, b.p + k + 4, 8);
        if (i >= 0 && !(P[i].fl & 2) && v >= P[i].lo && v <= P[i].hi) P[i].v = v;
    }
    free(b.p);
    return r;
}
int32_t MikroCAD_WriteConfig(void)
{
    buf_t b = {0};
    if (!S.init) return E_NOTINIT;
    for (int i = 0; i < NPAR; i++) if (!(P[i].fl & 2)) { bu32(&b, (u32)P[i].id); bf64(&b, P[i].v); }
    ensure_sensor();
    int r = file_save(spath("config.bin"), b.p, b.n);
    free(b.p);
    return r;
}
void MikroCAD_SetMeasurementArea(double sx, double sy, double x0, double y0) { g_area = (sx > 0 && sy > 0); g_rect[0] = sx; g_rect[1] = sy; g_rect[2] = x0; g_rect[3] = y0; }
void MikroCAD_SetMeasurementAreaMask(const u8 *m)
{
    if (!m || !S.init) return;
    alloc_buffers();
    g_maskw = cw(); g_maskh = ch();
    memcpy(g_mask, m, (size_t)g_maskw * g_maskh);
    g_area = 2;
}
void MikroCAD_ResetMeasurementArea(void) { g_area = 0; }
void MikroCAD_SetProjectionArea(double sx, double sy, double x0, double y0) { g_parea_on = (sx > 0 && sy > 0); g_parea[0] = sx; g_parea[1] = sy; g_parea[2] = x0; g_parea[3] = y0; }
void MikroCAD_ResetProjectionArea(void) { g_parea_on = 0; }
void MikroCAD_SetUserDefinedParameterSet(int32_t i, int32_t b, int32_t s, int32_t g) { if (i >= 0 && i < 16) { S.udps[i][0] = b; S.udps[i][1] = s; S.udps[i][2] = g; } }
void MikroCAD_EnableUserDefinedParameterSet(u8 on) { S.udps_on = on != 0; }

/* ================================================================== projector and camera */
static int proj_w(void) { return (int)par(10); }
static int proj_h(void) { return (int)par(11); }
static void proj_fill(u8 r, u8 g, u8 b)
{
    alloc_buffers();
    for (int i = 0; i < proj_w() * proj_h(); i++) { g_proj[3 * i] = r; g_proj[3 * i + 1] = g; g_proj[3 * i + 2] = b; }
}
/* what the camera sees at pixel (x,y): the projected content, nearest projector pixel */
static void cam_pixel(int x, int y, int W, int H, u8 rgb[3])
{
    int m = (int)par(821), xs = (m & 1) ? W - 1 - x : x, ys = (m & 2) ? H - 1 - y : y;
    int px = xs * proj_w() / W, py = ys * proj_h() / H;
    double k = S.lamp == 1 ? par(101) / 200.0 : 0.0;
    if (g_parea_on) {
        double xm = (x - W / 2.0) * par(1000), ym = (y - H / 2.0) * par(1001);
        if (xm < g_parea[2] || xm > g_parea[2] + g_parea[0] || ym < g_parea[3] || ym > g_parea[3] + g_parea[1]) k = 0;
    }
    for (int c = 0; c < 3; c++) {
        double v = g_proj[3 * (py * proj_w() + px) + c] * k;
        rgb[c] = (u8)(v > 255 ? 255 : v);
    }
}
static int cam_check(const void *p, u32 avg)
{
    if (!S.init) return E_NOTINIT;
    if (!p) return E_POINTER;
    if (avg > 16) return E_LIMITS;
    alloc_buffers();
    return E_OK;
}
int32_t MikroCAD_GetCameraImage8(u8 *img, u32 avg)
{
    int r = cam_check(img, avg), W = cw(), H = ch();
    u8 c[3];
    if (r) return r;
    for (int y = 0; y < H; y++) for (int x = 0; x < W; x++) { cam_pixel(x, y, W, H, c); img[y * W + x] = (u8)((c[0] + c[1] + c[2]) / 3); }
    return E_OK;
}
int32_t MikroCAD_GetCameraImage24(u8 *img, u32 avg)
{
    int r = cam_check(img, avg), W = cw(), H = ch();
    if (r) return r;
    for (int y = 0; y < H; y++) for (int x = 0; x < W; x++) cam_pixel(x, y, W, H, img + 3 * (y * W + x));
    return E_OK;
}
int32_t MikroCAD_GetCameraImageROI8(u8 *img, int32_t x0, int32_t y0, int32_t x1, int32_t y1, u8 full)
{
    int r = cam_check(img, 1), W = cw(), H = ch();
    u8 c[3];
    if (r) return r;
    if (full) { x0 = 0; y0 = 0; x1 = W - 1; y1 = H - 1; }
    if (x0 < 0 || y0 < 0 || x1 >= W || y1 >= H || x0 > x1 || y0 > y1) return E_LIMITS;
    for (int y = y0; y <= y1; y++) for (int x = x0; x <= x1; x++) { cam_pixel(x, y, W, H, c); *img++ = (u8)((c[0] + c[1] + c[2]) / 3); }
    return E_OK;
}
int32_t MikroCAD_ProjectValue(u8 v) { if (!S.init) return E_NOTINIT; proj_fill(v, v, v); ev_int(v); return E_OK; }
int32_t MikroCAD_ProjectColorValue(u8 r, u8 g, u8 b) { if (!S.init) return E_NOTINIT; proj_fill(r, g, b); ev_int(r << 16 | g << 8 | b); return E_OK; }
static int project_image(const u8 *img, int ch3)
{
    if (!S.init) return E_NOTINIT;
    if (!img) return E_POINTER;
    alloc_buffers();
    int n = proj_w() * proj_h();
    double sum = 0;
    for (int i = 0; i < n; i++)
        for (int c = 0; c < 3; c++) { g_proj[3 * i + c] = ch3 ? img[3 * i + c] : img[i]; sum += g_proj[3 * i + c]; }
    char s[96];
    snprintf(s, sizeof s, "Image%d %dx%d mean %.1f", ch3 ? 24 : 8, proj_w(), proj_h(), sum / (3.0 * n));
    ev_str(s);
    return E_OK;
}
int32_t MikroCAD_ProjectImage8(const u8 *img) { return project_image(img, 0); }
int32_t MikroCAD_ProjectImage24(const u8 *img) { return project_image(img, 1); }
int32_t MikroCAD_ProjectPattern(int16_t idx)
{
    if (!S.init) return E_NOTINIT;
    if (idx < 0 || idx > 6) return E_INDEX;
    alloc_buffers();
    int W = proj_w(), H = proj_h(), r = (W < H ? W : H) / 4;
    for (int y = 0; y < H; y++)
        for (int x = 0; x < W; x++) {
            int dx = x - W / 2, dy = y - H / 2, on = 0;
            switch (idx) {
            case 0: on = 1; break;
            case 2: on = x == 0 || y == 0 || x == W - 1 || y == H - 1; break;               /* measuring range frame */
            case 3: case 5: on = abs(dx) <= r && abs(dy) <= r; break;
            case 4: case 6: on = dx * dx + dy * dy <= r * r; break;
            }
            if ((idx == 5 || idx == 6) && (dx == 0 || dy == 0)) on = !on;                  /* cross */
            memset(g_proj + 3 * (y * W + x), on ? 255 : 0, 3);
        }
    static const char *nm[] = {"Bright", "Dark", "MeasRange", "Sqare", "Circle", "SqareCross", "CircleCross"};
    char s[64];
    snprintf(s, sizeof s, "Pattern %s", nm[idx]);
    ev_str(s);
    return E_OK;
}
int32_t MikroCAD_ProjectStripePattern(int16_t idx, u8 inv)
{
    if (!S.init) return E_NOTINIT;
    if (idx < 0 || idx > 11) return E_INDEX;
    alloc_buffers();
    int W = proj_w(), H = proj_h(), n = idx ? 1 << (idx - 1) : 0;
    for (int y = 0; y < H; y++)
        for (int x = 0; x < W; x++) {
            int on = n ? ((x * 2 * n / W) & 1) == 0 : 0;
            memset(g_proj + 3 * (y * W + x), (on ^ (inv != 0)) ? 255 : 0, 3);
        }
    char s[64];
    snprintf(s, sizeof s, "Stripes %d%s", n, inv ? " inverted" : "");
    ev_str(s);
    return E_OK;
}
u8 MikroCAD_SwitchOnOffProjectorLampAvailable(void) { return 1; }
void MikroCAD_SwitchOnOffProjectorLamp(u8 on) { S.lamp = on ? 1 : 2; }
int32_t MikroCAD_GetProjectorLampState(void) { return S.init ? S.lamp : 0; }
int32_t MikroCAD_ListCameraDevices(void) { known(); return 1; }
char *MikroCAD_GetCameraDeviceID(int32_t i)
{
    static char id[128];
    known();
    if (i != 0) return (char *)"";
    snprintf(id, sizeof id, "CAM-%s-%u", type_name(S.type), S.serial);
    return id;
}

/* ================================================================== measuring programs */
int32_t MikroCAD_GetNumPredefinedMeasParameterSets(void) { load_programs(); return g_nprog; }
char *MikroCAD_GetPredefinedMeasParameterSetName(u32 i) { return i < (u32)g_nprog ? g_prog[i].name : (char *)""; }
int32_t MikroCAD_SelectCurrentMeasurementProgram(const char *name)
{
    if (!S.init) return E_NOTINIT;
    load_programs();
    if (!name || !*name) { g_cur = -1; return E_OK; }
    for (int i = 0; i < g_nprog; i++) if (!strcasecmp(name, g_prog[i].name)) { g_cur = i; return E_OK; }
    return E_PROGNOTEXISTS;
}
int32_t MikroCAD_GetCurrentMeasurementProgramIndex(void) { return g_cur; }
char *MikroCAD_GetCurrentMeasurementProgram(void) { return (char *)cur_prog()->name; }
char *MikroCAD_GetDefaultMeasProgramName(void)   /* the first program whose settings equal the default program */
{
    static char nm[256];
    static prog_t pl[64], def;
    int n = 0;
    buf_t b = {0};
    nm[0] = 0;
    if (sensor_load(PART_MPS, &b) == E_OK && parse_set(b.p, b.n, pl, &n, &def) == 0)
        for (int i = 0; i < n; i++)
            if (pl[i].len == def.len && !memcmp(b.p + pl[i].off, b.p + def.off, def.len)) { strcpy(nm, pl[i].name); break; }
    free(b.p);
    return nm;
}
void MikroCAD_UsePrefilter(u8 on) { S.prefilter = on != 0; }
u8 MikroCAD_ReadMeasProgramSet(u8 *d) { working_defaults(); if (!d) return 0; memcpy(d, g_mps.p, g_mps.n); return 1; }
int32_t MikroCAD_GetMeasProgramSetSize(void) { working_defaults(); return (int32_t)g_mps.n; }
u8 MikroCAD_WriteMeasProgramSet(const u8 *d, u32 n)
{
    if (!d || parse_set(d, n, NULL, NULL, NULL)) return 0;
    bset(&g_mps, d, n);
    return 1;
}
void MikroCAD_InitializeMeasProgData(void) { default_set(&g_mps); }
static int sensor_transfer_ok(void) { return !S.init ? E_NOTINIT : !S.transfer ? E_NOTRANSFER : E_OK; }
int32_t MikroCAD_ReadMeasProgDataFromSensor(void) { int r = sensor_transfer_ok(); return r ? r : sensor_load(PART_MPS, &g_mps); }
int32_t MikroCAD_WriteMeasProgDataToSensor(void) { int r = sensor_transfer_ok(); working_defaults(); return r ? r : sensor_store(PART_MPS, &g_mps); }
static int buf_from_file(const char *fn, int part, buf_t *dst)
{
    char p[PATH_MAX];
    buf_t b = {0};
    if (!fn) return E_POINTER;
    snprintf(p, sizeof p, "%s", fn); fixpath(p);
    int r = file_load(p, &b);
    if (r == E_OK && !part_valid(part, &b)) r = E_FORMAT;
    if (r == E_OK) bset(dst, b.p, b.n);
    free(b.p);
    return r;
}
static int buf_to_file(const char *fn, const buf_t *src)
{
    char p[PATH_MAX];
    if (!fn) return E_POINTER;
    snprintf(p, sizeof p, "%s", fn); fixpath(p);
    working_defaults();
    return file_save(p, src->p, src->n);
}
int32_t MikroCAD_ReadMeasProgramDataFromFile(const char *fn) { return buf_from_file(fn, PART_MPS, &g_mps); }
int32_t MikroCAD_WriteMeasProgramDataToFile(const char *fn) { return buf_to_file(fn, &g_mps); }

/* ================================================================== initial parameters */
u8 MikroCAD_ReadInitialParameter(u8 *d) { working_defaults(); if (!d) return 0; memcpy(d, g_init.p, g_init.n); return 1; }
int32_t MikroCAD_GetInitialParameterSize(void) { working_defaults(); return (int32_t)g_init.n; }
u8 MikroCAD_WriteInitialParameter(const u8 *d, u32 n)
{
    if (!d || n < 4 || check_init(d, n)) return 0;
    bset(&g_init, d, n);
    return 1;
}
void MikroCAD_InitializeInitialParameter(void) { known(); default_init(&g_init, S.type); }
int32_t MikroCAD_ReadInitialParameterFromSensor(void) { int r = sensor_transfer_ok(); return r ? r : sensor_load(PART_INIT, &g_init); }
int32_t MikroCAD_WriteInitialParameterToSensor(void) { int r = sensor_transfer_ok(); working_defaults(); return r ? r : sensor_store(PART_INIT, &g_init); }
int32_t MikroCAD_ReadInitialParameterFromFile(const char *fn) { return buf_from_file(fn, PART_INIT, &g_init); }
int32_t MikroCAD_WriteInitialParameterToFile(const char *fn) { return buf_to_file(fn, &g_init); }

/* ================================================================== measure */
static void box_filter(i16 *h, const u8 *v, int W, int H, int lx, int ly)
{
    i16 *o = malloc((size_t)W * H * 2);
    lx = lx < 1 ? 1 : lx; ly = ly < 1 ? 1 : ly;
    for (int y = 0; y < H; y++)
        for (int x = 0; x < W; x++) {
            double s = 0;
            int n = 0;
            o[y * W + x] = h[y * W + x];
            if (v[y * W + x] != 1) continue;
            for (int j = y - ly / 2; j <= y + ly / 2; j++)
                for (int i = x - lx / 2; i <= x + lx / 2; i++)
                    if (i >= 0 && j >= 0 && i < W && j < H && v[j * W + i] == 1) { s += h[j * W + i]; n++; }
            o[y * W + x] = (i16)lround(s / n);
        }
    memcpy(h, o, (size_t)W * H * 2);
    free(o);
}
int32_t MikroCAD_Measure(u8 onSensor)
{
    (void)onSensor;
    if (!S.init) return E_NOTINIT;
    alloc_buffers();
    const prog_t *pr = cur_prog();
    int W = cw(), H = ch(), m = (int)par(821), nvalid = 0;
    double B = S.lamp == 1 ? par(151) : 0, sh = par(101), gain = par(103);
    double T = 2.0 * (pr->width > 0 ? pr->width : 8), A = 2.0 * par(151) * (pr->nimg > 0 ? pr->nimg : 12) / 12.0, sum = 0;
    double *I = malloc(sizeof(double) * W), *cs = malloc(sizeof(double) * W), *sn = malloc(sizeof(double) * W);
    for (int k = 0; k < W; k++) { cs[k] = cos(2 * M_PI * k / W); sn[k] = sin(2 * M_PI * k / W); }
    for (int y = 0; y < H; y++) {
        int ys = (m & 2) ? H - 1 - y : y;
        for (int x = 0; x < W; x++) {
            int xs = (m & 1) ? W - 1 - x : x;
            double v = B / 2 * (1 + cos(2 * M_PI * xs / T)) * sh / 200.0;
            I[x] = v > 255 ? 255 : v;
        }
        double rowamp = 0;                                     /* row power spectrum: amplitude per frequency */
        for (int k = 0; k < W; k++) {
            double re = 0, im = 0;
            for (int x = 0, q = 0; x < W; x++, q = (q + k) % W) { re += I[x] * cs[q]; im -= I[x] * sn[q]; }
            double a = (k ? 2.0 : 1.0) * sqrt(re * re + im * im) / W;
            g_ps[y * W + k] = (i16)(a > 32767 ? 32767 : lround(a));
            if (k > 0 && k <= W / 2 && a > rowamp) rowamp = a;
        }
        for (int x = 0; x < W; x++) {
            int xs = (m & 1) ? W - 1 - x : x, i = y * W + x;
            double h = sh / 100.0 * (xs - W / 2) + gain / 100.0 * (ys - H / 2) + A * sin(2 * M_PI * xs / T);
            u8 v = !in_area(x, y, W, H) ? 0 : rowamp < pr->thres ? 3 : fabs(h) > 32767 ? 2 : 1;
            g_valid[i] = v;
            g_h[i] = v == 1 ? (i16)lround(h) : INT16_MIN;
            u8 g = (u8)lround(I[x]);
            g_raw[3 * i] = g_raw[3 * i + 1] = g_raw[3 * i + 2] = g;
            for (int c = 0; c < 3; c++) {
                double cv = I[x] * par(802 + c) * par(805);
                g_cam[3 * i + c] = (u8)(cv > 255 ? 255 : lround(cv));
            }
        }
    }
    if (S.prefilter)
        for (int f = 0; f < pr->nf; f++)
            if (pr->ftype[f] >= 2 && pr->ftype[f] <= 4) box_filter(g_h, g_valid, W, H, pr->flx[f], pr->fly[f]);
    for (int i = 0; i < W * H; i++) if (g_valid[i] == 1) { nvalid++; sum += g_h[i]; }
    free(I); free(cs); free(sn);
    g_measured = 1; g_mw = W; g_mh = H; S.locked = 1;
    double mean = nvalid ? sum / nvalid * par(1002) : 0;
    ev_push(2, &mean, 8);
    return nvalid ? E_OK : E_VALID;
}
i16 *MikroCAD_HeightImagePtr(void) { return g_measured ? g_h : NULL; }
u8 *MikroCAD_ValidDataPtr(void) { return g_measured ? g_valid : NULL; }
u8 *MikroCAD_CameraImagePtr(void) { return g_measured ? g_cam : NULL; }
u8 *MikroCAD_CameraRawImagePtr(void) { return g_measured ? g_raw : NULL; }
i16 *MikroCAD_PowerSpectrumPtr(void) { return g_measured ? g_ps : NULL; }
u8 MikroCAD_IsDataBufferLocked(void) { return (u8)S.locked; }
void MikroCAD_UnlockDataBuffer(void) { S.locked = 0; }

/* column profile mean of the valid heights; returns max - min in height units, -1 without data */
static double profile(const i16 *h, const u8 *v, int W, int H, double *p)
{
    double lo = 1e300, hi = -1e300;
    for (int x = 0; x < W; x++) {
        double s = 0;
        int n = 0;
        for (int y = 0; y < H; y++) if ((!v || v[y * W + x]) && h[y * W + x] != INT16_MIN) { s += h[y * W + x]; n++; }
        p[x] = n ? s / n : NAN;
        if (n) { lo = fmin(lo, p[x]); hi = fmax(hi, p[x]); }
    }
    return hi >= lo ? hi - lo : -1;
}
double MikroCAD_GetGrooveDepth(const i16 *in, i16 *out, const u8 *valid)
{
    int W = cw(), H = ch();
    if (!in) return -1;
    double *p = malloc(sizeof(double) * W), d = profile(in, valid, W, H, p);
    for (int i = 0; out && i < W * H; i++) out[i] = isnan(p[i % W]) ? INT16_MIN : (i16)lround(p[i % W]);
    free(p);
    return d < 0 ? -1 : d * par(1002);
}

/* ================================================================== events */
u32 MikroCAD_GetNumAvailableEventTypes(void) { return 2; }
int32_t MikroCAD_GetEventType(int32_t i) { return i == 0 ? 1 : i == 1 ? 2 : 0; }
void MikroCAD_StartSensorEvent(void) { pthread_mutex_lock(&g_evmx); g_evon = 1; g_evn = 0; pthread_mutex_unlock(&g_evmx); }
void MikroCAD_StopSensorEvent(void) { pthread_mutex_lock(&g_evmx); g_evon = 0; g_evn = 0; pthread_mutex_unlock(&g_evmx); }
u8 MikroCAD_GetEventData(u8 *out)
{
    u8 got = 0;
    pthread_mutex_lock(&g_evmx);
    if (out && g_evn > 0) {
        evt_t *e = &g_evq[g_evh];
        memset(out, 0, 8 + EVT_PAYLOAD);
        put_u32(out, e->type); put_u32(out + 4, e->rtype);
        memcpy(out + 8, e->data, sizeof e->data);
        g_evh = (g_evh + 1) % 64; g_evn--;
        got = 1;
    }
    pthread_mutex_unlock(&g_evmx);
    return got;
}

/* ================================================================== calibration */
static u8 *g_simple(void) { working_defaults(); return g_cal.p + 4; }
static u8 *g_multi(void) { working_defaults(); return g_cal.p + 4 + SIMPLE_SIZE; }
static u32 g_calstate;
static int g_calres_ok, g_xfer_mode;
int32_t MikroCAD_GetCurrentCalibrationMode(void)
{
    buf_t b = {0};
    int m = sensor_load(PART_CAL, &b) == E_OK ? (int)get_u32(b.p) : 1;
    free(b.p);
    return m;
}
/* least-squares plane of the last valid heights (height units, pixel coordinates) */
static int plane_fit(double c[3])
{
    double s[3][4] = {{0}};
    int n = 0;
    for (int y = 0; y < g_mh; y++)
        for (int x = 0; x < g_mw; x++) {
            if (g_valid[y * g_mw + x] != 1) continue;
            double v[3] = {1, x, y}, z = g_h[y * g_mw + x];
            for (int i = 0; i < 3; i++) { for (int j = 0; j < 3; j++) s[i][j] += v[i] * v[j]; s[i][3] += v[i] * z; }
            n++;
        }
    if (n < 3) return 0;
    for (int i = 0; i < 3; i++) {                               /* Gauss-Jordan */
        int p = i;
        for (int k = i + 1; k < 3; k++) if (fabs(s[k][i]) > fabs(s[p][i])) p = k;
        for (int k = 0; k < 4; k++) { double t = s[i][k]; s[i][k] = s[p][k]; s[p][k] = t; }
        if (fabs(s[i][i]) < 1e-12) return 0;
        for (int k = 0; k < 3; k++)
            if (k != i) { double f = s[k][i] / s[i][i]; for (int j = 0; j < 4; j++) s[k][j] -= f * s[i][j]; }
    }
    for (int i = 0; i < 3; i++) c[i] = s[i][3] / s[i][i];
    return n;
}
/* residuals from the plane into the result buffer; mean residual per column/row for the period */
static int calib_prepare(double c[3], double *zlo, double *zhi)
{
    if (!S.init) return E_NOTINIT;
    if (!g_measured || !plane_fit(c)) return E_VALID;
    *zlo = 1e300; *zhi = -1e300;
    memset(g_calres, 0, (size_t)MAXCX * MAXCY * 2);
    for (int y = 0; y < g_mh; y++)
        for (int x = 0; x < g_mw; x++) {
            int i = y * g_mw + x;
            if (g_valid[i] != 1) { g_calres[i] = INT16_MIN; continue; }
            double r = g_h[i] - (c[0] + c[1] * x + c[2] * y);
            g_calres[i] = (i16)lround(r);
            *zlo = fmin(*zlo, g_h[i]); *zhi = fmax(*zhi, g_h[i]);
        }
    g_calres_ok = 1;
    return E_OK;
}
static double period_of(int along_x)   /* fringe period in pixels from the zero crossings of the residual means */
{
    int N = along_x ? g_mw : g_mh, M = along_x ? g_mh : g_mw, cross = 0, last = 0;
    for (int k = 0; k < N; k++) {
        double s = 0;
        int n = 0;
        for (int j = 0; j < M; j++) {
            int i = along_x ? j * g_mw + k : k * g_mw + j;
            if (g_calres[i] != INT16_MIN) { s += g_calres[i]; n++; }
        }
        double v = n ? s / n : 0;
        int sg = v > 0.5 ? 1 : v < -0.5 ? -1 : 0;
        if (sg) { cross += last && sg != last; last = sg; }
    }
    return cross >= 2 ? 2.0 * N / cross : N;
}
static void set_date(int slot) { uint16_t t[6]; now6(t); memcpy(g_simple() + 12 * slot, t, 12); }
static void set_range(double zlo, double zhi)
{
    u8 *s = g_simple();
    double hx = g_mw / 2.0 * par(1000), hy = g_mh / 2.0 * par(1001);
    put_f32(s + 89, -hx); put_f32(s + 93, hx); put_f32(s + 97, -hy); put_f32(s + 101, hy);
    put_f32(s + 105, zlo * par(1002)); put_f32(s + 109, zhi * par(1002)); put_f32(s + 113, par(1002));
    put_f32(s + 65, par(1000)); put_f32(s + 69, par(1001));
}
int32_t MikroCAD_PlaneCalibration(void)
{
    double c[3], lo, hi;
    int r = calib_prepare(c, &lo, &hi);
    if (r) return r;
    set_date(0); set_range(lo, hi);
    g_calstate |= 1;
    return E_OK;
}
int32_t MikroCAD_GridCalibration(void)
{
    double c[3], lo, hi;
    int r = calib_prepare(c, &lo, &hi);
    if (r) return r;
    u8 *s = g_simple();
    put_f32(s + 77, period_of(1) * par(1000)); put_f32(s + 81, period_of(0) * par(1001));
    set_date(1); set_range(lo, hi);
    g_calstate |= 2;
    return E_OK;
}
int32_t MikroCAD_GetNumGrooveCalibrations(void) { return 2; }
int32_t MikroCAD_GrooveCalibration(int32_t idx)
{
    double c[3], lo, hi;
    if (idx < 0 || idx >= 2) return E_INDEX;
    int r = calib_prepare(c, &lo, &hi);
    if (r) return r;
    double *p = malloc(sizeof(double) * g_mw), d = profile(g_calres, NULL, g_mw, g_mh, p);   /* groove = residual profile */
    for (int i = 0; i < g_mw * g_mh; i++) if (g_calres[i] != INT16_MIN && !isnan(p[i % g_mw])) g_calres[i] = (i16)lround(g_calres[i] - p[i % g_mw]);
    free(p);
    u8 *s = g_simple();
    put_f32(s + 85, d * par(1002));
    put_u32(s + 36, idx == 0 ? 11 : 12);                        /* GrooveStandard / AdditionalGroove */
    set_date(2); set_range(lo, hi);
    g_calstate |= 4;
    return E_OK;
}
u8 MikroCAD_CalibrationOnSensor(u32 no, int32_t mode)
{
    double c[3], lo, hi;
    known();
    if (no != S.serial || !S.init || (mode != 1 && mode != 2)) return 0;
    if (mode == 2) {
        if (calib_prepare(c, &lo, &hi)) return 0;
        char date[64];
        uint16_t t[6];
        now6(t);
        snprintf(date, sizeof date, "%04u-%02u-%02u %02u:%02u:%02u", t[0], t[1], t[2], t[3], t[4], t[5]);
        double *p = malloc(sizeof(double) * g_mw), d = profile(g_calres, NULL, g_mw, g_mh, p);
        double f[6] = {-g_mw / 2.0 * par(1000), g_mw / 2.0 * par(1000), -g_mh / 2.0 * par(1001), g_mh / 2.0 * par(1001), lo * par(1002), hi * par(1002)};
        make_multi(g_multi(), date, period_of(1) * par(1000), d * par(1002), f, par(1000), par(1001), par(1002));
        free(p);
    }
    put_u32(g_cal.p, (u32)mode);
    g_calstate = 0;
    return 1;
}
u32 MikroCAD_GetCalibrationState(void) { return g_calstate; }
int32_t MikroCAD_CalibrationToSensor(void) { if (!S.init) return E_NOTINIT; working_defaults(); return sensor_store(PART_CAL, &g_cal); }
i16 *MikroCAD_GetCalibrationResultData(void) { alloc_buffers(); S.calib_locked = 1; return g_calres_ok ? g_calres : NULL; }
void MikroCAD_UnlockCalibrationDataBuffer(void) { S.calib_locked = 0; }
u32 MikroCAD_GetSimpleCalibrationBufferSize(void) { return SIMPLE_SIZE; }
u8 MikroCAD_GetSimpleCalibrationParameter(u8 *d) { if (!d) return 0; memcpy(d, g_simple(), SIMPLE_SIZE); return 1; }
u8 MikroCAD_SetSimpleCalibrationParameter(const u8 *d) { if (!d) return 0; memcpy(g_simple(), d, SIMPLE_SIZE); return 1; }
u32 MikroCAD_GetMultiLevelCalibrationBufferSize(void) { return MULTI_SIZE; }
u8 MikroCAD_GetMultiLevelCalibrationParameter(u8 *d) { if (!d) return 0; memcpy(d, g_multi(), MULTI_SIZE); return 1; }
/* calibration transfer between the sensor folder and the PC side file <program path or cwd>/MikroCADCalib_<serial>.bin */
static const char *pc_calib_path(void)
{
    static char p[PATH_MAX];
    char cwd[PATH_MAX] = ".";
    if (!S.progpath[0] && !getcwd(cwd, sizeof cwd)) strcpy(cwd, ".");
    snprintf(p, sizeof p, "%.3000s/MikroCADCalib_%u.bin", S.progpath[0] ? S.progpath : cwd, S.serial);
    return p;
}
u8 MikroCAD_InitializeSensorForDataTransfer(u32 no, int32_t mode)
{
    sensor_env();
    if (no != S.serial || mode < 1 || mode > 2) return 0;
    g_xfer_mode = mode;
    if (S.init) S.transfer = 1;
    return 1;
}
int32_t MikroCAD_CalibTransferFromSensor(void)
{
    if (!g_xfer_mode && !S.init) return E_NOTRANSFER;
    int r = sensor_load(PART_CAL, &g_cal);
    if (r) { default_cal(&g_cal); return r; }
    if (g_xfer_mode) put_u32(g_cal.p, (u32)g_xfer_mode);
    return file_save(pc_calib_path(), g_cal.p, g_cal.n);
}
int32_t MikroCAD_CalibTransferToSensor(void)
{
    buf_t b = {0};
    if (!g_xfer_mode && !S.init) return E_NOTRANSFER;
    int r = file_load(pc_calib_path(), &b);
    if (r == E_OK && b.n != CAL_SIZE) r = E_FORMAT;
    if (r == E_OK) { bset(&g_cal, b.p, b.n); r = sensor_store(PART_CAL, &g_cal); }
    free(b.p);
    return r;
}
int32_t MikroCAD_CalibTransferLoadFromFilesOldVersion(const char *dir, int32_t mode)
{
    char p[PATH_MAX];
    (void)mode;
    snprintf(p, sizeof p, "%s", dir ? dir : ""); fixpath(p);
    return dir_exists(p) ? E_NOTIMPL : E_DIR;
}

/* ================================================================== sensor descriptions and basis configuration */
static int g_ndescr;
static void descr_get(u8 *o)
{
    buf_t b = {0};
    if (file_load(spath(typed("description")), &b) == E_OK && b.n == DESCR_SIZE) memcpy(o, b.p, DESCR_SIZE);
    else {
        char pid[64], cid[64];
        snprintf(pid, sizeof pid, "PRJ-%u", S.serial);
        snprintf(cid, sizeof cid, "CAM-%s-%u", type_name(S.type), S.serial);
        b.n = 0;
        bu32(&b, DESCR_SIZE); bu32(&b, 0); bu8(&b, 1); bu32(&b, S.serial); bu32(&b, S.type == 2 ? 0 : 1); bu32(&b, (u32)cam_driver(S.type));
        bstr(&b, pid, 1024); bstr(&b, cid, 1024);
        memcpy(o, b.p, DESCR_SIZE);
    }
    free(b.p);
}
int32_t MikroCAD_ListSensorDescriptions(int32_t type) { sensor_env(); return g_ndescr = (type == 0 || type == S.type); }
int32_t MikroCAD_ListSensorDescriptionsAll(int32_t type) { return MikroCAD_ListSensorDescriptions(type); }
int32_t MikroCAD_GetSensorDescription(int32_t i, u8 *d)
{
    if (!d) return E_POINTER;
    if (i < 0 || i >= g_ndescr) return E_INDEX;
    descr_get(d);
    return E_OK;
}
int32_t MikroCAD_WriteSensorDescription(const u8 *d)
{
    if (!d) return E_POINTER;
    if (get_u32(d) < DESCR_SIZE) return E_SIZE;
    known();
    mkdirs(S.dir);
    return file_save(spath(typed("description")), d, DESCR_SIZE);
}
int32_t MikroCAD_SensorReadBasisConfiguration(int32_t type, u8 *o)
{
    u8 d[DESCR_SIZE];
    known();
    if (!o) return E_POINTER;
    if (type != S.type) return E_CFGWRONGTYPE;
    descr_get(d);
    memcpy(o, d + 4, 17);                                      /* device id, flag, sensor no, drivers */
    memcpy(o + 17, d + 21, 511); o[17 + 511] = 0;
    memcpy(o + 529, d + 21 + 1024, 511); o[529 + 511] = 0;
    return E_OK;
}

/* ================================================================== configuration (.mcc) files */
static char g_cfgnames[256][PATH_MAX / 4];
static int g_ncfg;
static u32 g_loadstate;
static void header_default(u8 *o, int with_cal, u32 calmode)
{
    buf_t b = {0};
    uint16_t t[6];
    u8 d[DESCR_SIZE];
    char s[256];
    descr_get(d);
    bput(&b, FILE_ID, 30); bu32(&b, 1); bu32(&b, (u32)S.type); bu32(&b, S.serial); bu32(&b, with_cal ? calmode : (u32)MikroCAD_GetCurrentCalibrationMode());
    bu32(&b, g_calstate);
    snprintf(s, sizeof s, "%.2f x %.2f mm", cw() * par(1000), ch() * par(1001));
    bstr(&b, s, 512); bstr(&b, with_cal ? "with calibration" : "without calibration", 2048); bstr(&b, "", 255); bstr(&b, "", 512);
    now6(t);
    for (int i = 0; i < 6; i++) bu16(&b, t[i]);
    bstr(&b, "stand-in 2.0.1", 512);
    bput(&b, d + 13, 8);                                       /* projector and camera driver */
    bstr(&b, (const char *)d + 21, 512); bstr(&b, (const char *)d + 21 + 1024, 512);
    bstr(&b, "Projector", 255);
    snprintf(s, sizeof s, "%s camera", type_name(S.type));
    bstr(&b, s, 255);
    snprintf(s, sizeof s, "Sensor %u", S.serial);
    bstr(&b, s, 2048);
    memcpy(o, b.p, HDR_SIZE);
    free(b.p);
}
static void cfg_path(char *out, const char *dir, const char *name)
{
    char n[PATH_MAX];
    snprintf(n, sizeof n, "%s", name ? name : ""); fixpath(n);
    if (n[0] == '/' || !dir || !*dir) snprintf(out, PATH_MAX, "%s", n);
    else {
        char d[PATH_MAX];
        snprintf(d, sizeof d, "%s", dir); fixpath(d);
        size_t l = strlen(d);
        while (l > 1 && d[l - 1] == '/') d[--l] = 0;
        snprintf(out, PATH_MAX, "%.2000s/%.2000s", d, n);
    }
    const char *base = strrchr(out, '/');
    if (!strchr(base ? base : out, '.')) strncat(out, ".mcc", PATH_MAX - strlen(out) - 1);
}
static int read_mcc(const char *path, buf_t *b)
{
    int r = file_load(path, b);
    if (r) return r;
    return (b->n < HDR_SIZE || memcmp(b->p, FILE_ID, 30)) ? E_FORMAT : E_OK;
}
static int cmp_str(const void *a, const void *b) { return strcmp((const char *)a, (const char *)b); }
static int list_cfg(const char *dir, int type)
{
    char d[PATH_MAX], p[PATH_MAX];
    snprintf(d, sizeof d, "%s", dir ? dir : "."); fixpath(d);
    size_t l = strlen(d);
    while (l > 1 && d[l - 1] == '/') d[--l] = 0;
    g_ncfg = 0;
    DIR *dd = opendir(d[0] ? d : ".");
    if (!dd) return E_DIR;
    struct dirent *e;
    while ((e = readdir(dd)) && g_ncfg < 256) {
        size_t n = strlen(e->d_name);
        if (n < 5 || strcasecmp(e->d_name + n - 4, ".mcc")) continue;
        snprintf(p, sizeof p, "%.2000s/%.1000s", d, e->d_name);
        if (!file_exists(p) || strlen(p) >= sizeof g_cfgnames[0]) continue;
        if (type) {
            FILE *f = fopen(p, "rb");
            u8 h[38] = {0};
            size_t k = f ? fread(h, 1, 38, f) : 0;
            if (f) fclose(f);
            if (k < 38 || memcmp(h, FILE_ID, 30) || (int)get_u32(h + 34) != type) continue;
        }
        strcpy(g_cfgnames[g_ncfg++], p);
    }
    closedir(dd);
    qsort(g_cfgnames, (size_t)g_ncfg, sizeof g_cfgnames[0], cmp_str);
    return g_ncfg;
}
int32_t MikroCAD_SensorConfigurationInitialize(void)
{
    if (!S.init) return E_NOTINIT;
    for (int i = 0; i < 3; i++) C.part[i].n = 0;
    C.has_w = C.has_r = 0;
    S.transfer = 1;
    return E_OK;
}
int32_t MikroCAD_SensorConfigurationListAllConfigFiles(const char *dir) { return list_cfg(dir, 0); }
int32_t MikroCAD_SensorConfigurationListConfigFiles(const char *dir, int32_t type) { return list_cfg(dir, type); }
char *MikroCAD_SensorConfigurationGetConfigFileName(int32_t i) { return (i >= 0 && i < g_ncfg) ? g_cfgnames[i] : (char *)""; }
u8 MikroCAD_SensorConfigurationFileExists(const char *dir, const char *name) { char p[PATH_MAX]; cfg_path(p, dir, name); return (u8)file_exists(p); }
void MikroCAD_SensorConfigurationDeleteConfigFile(const char *dir, const char *name) { char p[PATH_MAX]; cfg_path(p, dir, name); unlink(p); }
static void cfg_data(buf_t *b, int with_cal)   /* the working configuration, the sensor's files where a part is empty */
{
    for (int part = 1; part <= (with_cal ? 4 : 2); part <<= 1) {
        buf_t s = {0}, *src = cfg_part(part);
        if (!src->n) { if (sensor_load(part, &s) != E_OK) part_default(part, &s); src = &s; }
        bu32(b, part == PART_INIT ? 1 : part == PART_MPS ? 2 : 3); bu32(b, (u32)src->n); bput(b, src->p, src->n);
        free(s.p);
    }
}
int32_t MikroCAD_SensorConfigurationAddNewConfigFile(const char *dir, const char *name, const u8 *hdr, const char *from)
{
    char p[PATH_MAX], q[PATH_MAX];
    buf_t b = {0}, f = {0};
    cfg_path(p, dir, name);
    if (file_exists(p)) return E_FILEEXISTS;
    known();
    u8 h[HDR_SIZE];
    if (hdr && memcmp(hdr, FILE_ID, 30)) return E_CFGWHDR;
    if (hdr) memcpy(h, hdr, HDR_SIZE); else header_default(h, 0, 0);
    bput(&b, h, HDR_SIZE);
    if (from && *from) {
        cfg_path(q, dir, from);
        int r = read_mcc(q, &f);
        if (r) { free(b.p); free(f.p); return r; }
        bput(&b, f.p + HDR_SIZE, f.n - HDR_SIZE);
    } else cfg_data(&b, 1);
    int r = file_save(p, b.p, b.n);
    free(b.p); free(f.p);
    return r;
}
static int read_header(const char *path)
{
    buf_t b = {0};
    int r = read_mcc(path, &b);
    if (r == E_OK) { memcpy(C.hdr_r, b.p, HDR_SIZE); C.has_r = 1; }
    free(b.p);
    return r;
}
int32_t MikroCAD_SensorConfigurationReadFileHeaderIndex(int32_t i) { return (i >= 0 && i < g_ncfg) ? read_header(g_cfgnames[i]) : E_INDEX; }
int32_t MikroCAD_SensorConfigurationReadFileHeader(const char *name) { char p[PATH_MAX]; cfg_path(p, "", name); return read_header(p); }
int32_t MikroCAD_SensorConfigurationReadFileHeaderData(u8 *d) { if (!d) return E_POINTER; if (!C.has_r) return E_CFGHDR; memcpy(d, C.hdr_r, HDR_SIZE); return E_OK; }
int32_t MikroCAD_SensorConfigurationWriteFileHeaderData(const u8 *d)
{
    if (!d) return E_POINTER;
    if (memcmp(d, FILE_ID, 30)) return E_CFGWHDR;
    memcpy(C.hdr_w, d, HDR_SIZE); C.has_w = 1;
    return E_OK;
}
u8 MikroCAD_SensorConfigurationSettingsRequired(void) { return 0; }
int32_t MikroCAD_SensorConfigurationReadFromFile(const char *name, u8 with_cal)
{
    char p[PATH_MAX];
    buf_t b = {0};
    cfg_path(p, "", name);
    int r = read_mcc(p, &b);
    if (r == E_OK && S.init && (int)get_u32(b.p + 34) != S.type) r = E_CFGWRONGTYPE;
    buf_t parts[3] = {{0}};
    rd_t rd = {b.p, b.n, HDR_SIZE, 0};
    while (r == E_OK && rd.i < rd.n) {
        u32 tag = ru32(&rd), n = ru32(&rd);
        const u8 *q = rget(&rd, n);
        int part = tag == 1 ? PART_INIT : tag == 2 ? PART_MPS : tag == 3 ? PART_CAL : 0;
        buf_t t = {(u8 *)q, n, n};
        if (!q || !part || !part_valid(part, &t)) r = E_CFGREAD;
        else if (part != PART_CAL || with_cal) bset(&parts[tag - 1], q, n);
    }
    if (r == E_OK) {
        memcpy(C.hdr_r, b.p, HDR_SIZE); C.has_r = 1;
        for (int i = 0; i < 3; i++) if (parts[i].n) bset(&C.part[i], parts[i].p, parts[i].n);
    }
    for (int i = 0; i < 3; i++) free(parts[i].p);
    free(b.p);
    g_loadstate = r == E_OK ? 1 : 2;
    return r;
}
int32_t MikroCAD_SensorConfigurationWriteToFile(const char *name, u8 with_cal)
{
    char p[PATH_MAX];
    buf_t b = {0};
    if (!S.init) return E_NOTINIT;
    cfg_path(p, "", name);
    u8 h[HDR_SIZE];
    buf_t *cal = cfg_part(PART_CAL);
    if (C.has_w) memcpy(h, C.hdr_w, HDR_SIZE);
    else header_default(h, with_cal, cal->n == CAL_SIZE ? get_u32(cal->p) : (u32)MikroCAD_GetCurrentCalibrationMode());
    bput(&b, h, HDR_SIZE);
    cfg_data(&b, with_cal);
    int r = file_save(p, b.p, b.n);
    free(b.p);
    return r;
}
int32_t MikroCAD_SensorConfigurationReadFromSensor(int32_t mode)
{
    int parts = mode_parts(mode), r = E_OK;
    if (!S.init) return E_NOTINIT;
    if (!parts) return -301;                                   /* InvalidDataTransferID */
    for (int part = 1; part <= 4 && r == E_OK; part <<= 1) if (parts & part) r = sensor_load(part, cfg_part(part));
    g_loadstate = r == E_OK ? 1 : 2;
    return r;
}
int32_t MikroCAD_SensorConfigurationWriteToSensor(int32_t mode)
{
    int parts = mode_parts(mode), r = E_OK, done = 0;
    if (!S.init) return E_NOTINIT;
    if (!parts) return -301;
    for (int part = 1; part <= 4 && r == E_OK; part <<= 1)
        if ((parts & part) && cfg_part(part)->n) { r = sensor_store(part, cfg_part(part)); done++; }
    if (r == E_OK && !done) r = E_NOTRANSFER;
    g_loadstate = r == E_OK ? 1 : 2;
    return r;
}
static int copy_parts(const char *from, const char *to, int parts)
{
    char a[PATH_MAX], b[PATH_MAX];
    int r = E_OK;
    ensure_sensor();
    mkdirs(spath(to[0] ? to : from));
    for (int part = 1; part <= 4 && r == E_OK; part <<= 1) {
        if (!(parts & part)) continue;
        snprintf(a, sizeof a, "%s%s%s", from, from[0] ? "/" : "", part_file(part));
        snprintf(b, sizeof b, "%s%s%s", to, to[0] ? "/" : "", part_file(part));
        strcpy(a, spath(a)); strcpy(b, spath(b));
        r = file_copy(a, b);
    }
    if (!to[0]) load_programs();
    return r;
}
int32_t MikroCAD_SensorConfigurationBackupFromSensor(void) { if (!S.init) return E_NOTINIT; int r = copy_parts("", "backup", 7); g_loadstate = r ? 2 : 1; return r; }
int32_t MikroCAD_SensorConfigurationBackupToSensor(void) { if (!S.init) return E_NOTINIT; int r = copy_parts("backup", "", 7); g_loadstate = r ? 2 : 1; return r; }
int32_t MikroCAD_SensorConfigurationLoadFromFilesODSCADVersion(const char *dir) { (void)dir; return 0; }
u32 MikroCAD_SensorConfigurationGetLoadState(void) { return g_loadstate; }
void MikroCAD_GetConfigurationParameter(int32_t mode)
{
    int parts = mode_parts(mode);
    for (int part = 1; part <= 4; part <<= 1) if ((parts & part) && cfg_part(part)->n) bset(work_part(part), cfg_part(part)->p, cfg_part(part)->n);
}
void MikroCAD_SetConfigurationParameter(int32_t mode)
{
    int parts = mode_parts(mode);
    working_defaults();
    for (int part = 1; part <= 4; part <<= 1) if (parts & part) bset(cfg_part(part), work_part(part)->p, work_part(part)->n);
}
int32_t MikroCAD_GetConfigurationCalibrationMode(void)
{
    buf_t *c = cfg_part(PART_CAL);
    return c->n == CAL_SIZE ? (int32_t)get_u32(c->p) : MikroCAD_GetCurrentCalibrationMode();
}
int32_t MikroCAD_ResetToFactorySettings(int32_t mode)
{
    int parts = mode_parts(mode), r = E_OK;
    if (!S.init) return E_NOTINIT;
    if (!parts) return -301;
    for (int part = 1; part <= 4 && r == E_OK; part <<= 1) {
        if (!(parts & part)) continue;
        char f[PATH_MAX];
        snprintf(f, sizeof f, "factory/%s", part_file(part));
        buf_t b = {0};
        if (file_load(spath(f), &b) != E_OK) part_default(part, &b);
        r = sensor_store(part, &b);
        free(b.p);
    }
    return r;
}
int32_t MikroCAD_CurrentSettingsAsFactorySettings(int32_t mode)
{
    if (!S.init) return E_NOTINIT;
    return mode_parts(mode) ? copy_parts("", "factory", mode_parts(mode)) : -301;
}

/* ================================================================== user data files */
static char g_unames[256][256];
static int g_nuser;
static const char *user_path(const char *name)
{
    char n[PATH_MAX];
    snprintf(n, sizeof n, "%s", name ? name : ""); fixpath(n);
    const char *base = strrchr(n, '/');
    base = base ? base + 1 : n;
    known();
    mkdirs(spath("userdata"));
    static char p[PATH_MAX];
    snprintf(p, sizeof p, "%s/%.200s", spath("userdata"), (!*base || !strcmp(base, ".") || !strcmp(base, "..")) ? "_" : base);
    return p;
}
int32_t MikroCAD_ListUserDataFileDirectory(const char *mask)
{
    const char *m = (!mask || !*mask || !strcmp(mask, "*.*")) ? "*" : mask;
    g_nuser = 0;
    user_path("");                                            /* creates the folder */
    DIR *d = opendir(spath("userdata"));
    if (!d) return 0;
    struct dirent *e;
    while ((e = readdir(d)) && g_nuser < 256)
        if (e->d_name[0] != '.' && strlen(e->d_name) < 256 && !fnmatch(m, e->d_name, FNM_CASEFOLD) && file_exists(user_path(e->d_name)))
            strcpy(g_unames[g_nuser++], e->d_name);
    closedir(d);
    qsort(g_unames, (size_t)g_nuser, sizeof g_unames[0], cmp_str);
    return g_nuser;
}
char *MikroCAD_GetUserDataFileDirectoryItem(int32_t i) { return (i >= 0 && i < g_nuser) ? g_unames[i] : (char *)""; }
u8 MikroCAD_UserDataFileExists(const char *name) { return (u8)file_exists(user_path(name)); }
u8 MikroCAD_WriteUserDataFile(const char *name, const u8 *d, u32 n, u8 overwrite)
{
    const char *p = user_path(name);
    if (!name || !*name || (!d && n) || (!overwrite && file_exists(p))) return 0;
    return file_save(p, d, n) == E_OK;
}
int32_t MikroCAD_GetUserDataFileSize(const char *name)
{
    struct stat st;
    return stat(user_path(name), &st) == 0 && S_ISREG(st.st_mode) ? (int32_t)st.st_size : E_NOFILE;
}
u8 MikroCAD_ReadUserDataFile(const char *name, u8 *d)
{
    buf_t b = {0};
    int ok = d && file_load(user_path(name), &b) == E_OK;
    if (ok) memcpy(d, b.p, b.n);
    free(b.p);
    return (u8)ok;
}
void MikroCAD_DeleteUserDataFile(const char *name) { unlink(user_path(name)); }

/* ================================================================== additional adjustments */
static buf_t g_adj;   /* items: 255-byte id, u32 size, data */
static long adj_find(const char *id, u32 *size)
{
    rd_t r = {g_adj.p, g_adj.n, 0, 0};
    while (id && r.i < r.n && !r.bad) {
        size_t at = r.i;
        const u8 *q = rget(&r, 255);
        u32 n = ru32(&r);
        if (!rget(&r, n)) break;
        if (!strncmp((const char *)q, id, 255)) { if (size) *size = n; return (long)at; }
    }
    return -1;
}
u8 MikroCAD_AdditionalAdjustmentsExists(void) { known(); return (u8)file_exists(spath("adjustments.bin")); }
int32_t MikroCAD_AdditionalAdjustmentsRead(void) { known(); g_adj.n = 0; return file_load(spath("adjustments.bin"), &g_adj); }
int32_t MikroCAD_AdditionalAdjustmentsWrite(void) { known(); mkdirs(S.dir); return file_save(spath("adjustments.bin"), g_adj.p, g_adj.n) ? -9022 : E_OK; }
u8 MikroCAD_AdditionalAdjustmentsSetItem(const char *id, u32 n, const u8 *d)
{
    u32 old;
    if (!id || !*id || strlen(id) > 254 || !n) return 0;
    long at = adj_find(id, &old);
    if (at >= 0) {   /* drop the old item */
        size_t end = (size_t)at + 259 + old;
        memmove(g_adj.p + at, g_adj.p + end, g_adj.n - end);
        g_adj.n -= end - (size_t)at;
    }
    bstr(&g_adj, id, 255); bu32(&g_adj, n); bput(&g_adj, d, n);
    return 1;
}
u32 MikroCAD_AdditionalAdjustmentsGetItemDataSize(const char *id) { u32 n; return adj_find(id, &n) >= 0 ? 259 + n : 0; }
int32_t MikroCAD_AdditionalAdjustmentsGetItemData(const char *id, u8 *d, u32 size)
{
    u32 n;
    long at = adj_find(id, &n);
    if (at < 0) return E_PARNOTEXISTS;
    if (!d) return E_POINTER;
    if (size < 259 + n) return E_SIZE;
    memcpy(d, g_adj.p + at, 259 + n);
    return E_OK;
}
u8 MikroCAD_AdditionalAdjustmentsItemExists(const char *id) { return adj_find(id, NULL) >= 0; }
