/* Stand-in for the native cutting-tool evaluation library (CuttingToolsSDK.dll) that the C# part 001 imports.
 * Written from the C# callers only (CCuttingToolsImport.cs, CCuttingTools.cs, CuttingToolsDefinitions.cs); it computes by these
 * simple rules, in mm (x = column * scaleX along a profile, y = row * scaleY, z = height * scaleZ):
 *  - a negative scaleY permutes the axes: the transposed image is evaluated, with the scales swapped;
 *  - a point is valid when its height is not -32768 and, if camera data is given, its camera value is > 0;
 *  - levelling: least-squares plane a + b*x + c*y over the valid points (521 skips the fit, 522/523 fix b/c to tan of
 *    524/525 degrees), then 528 inverts z and 526/527 limit z to the global/row mean +- 529/2;
 *  - filtering: 3x3 mean of the valid levelled points; slopes X/Y by central differences, stored in 0.01 degree;
 *  - the rows between 541 % and 542 % of the rows are split into NumCutLines (21) bands; a cut line is the column mean
 *    of its band (mode 0 raw heights, 1 filtered, 2 filtered relative to the line's apex);
 *  - each row of the bands is evaluated: apex = highest point; radius = circle fit within the fit length (562) of the
 *    apex; flank lines fitted on 10-60 % (left) and 40-90 % (right) of each flank (583: 587-590 instead); break-off =
 *    first point towards the apex more than 585 below its flank line; KFactor A/B = distances of the break-offs from
 *    the flank-line intersection, KFactor = B/A (A/B when 582 = 1), the DR results from raw data; form deviation = mean
 *    distance from the flank lines (low/up) and the circle (radius zone, 572 > 0 fixes its radius); contour angles of
 *    the whole profile, flank, break-off chord, rake line and flank bisector, their differences, and lengths along the
 *    profile; chipping = how far a row's apex lies below a straight line fitted to the apex heights along y;
 *  - GetResult is the mean over all evaluated rows, GetResultLine over one band; Min/Max/StdDev ids are the min, max and
 *    standard deviation of the mean id's row values; EvaluationSteps (31) and 601-623 decide what is available;
 *  - centre line = apex of every row; slope-Y histogram = count per 1 degree bin (-90..90), filtered = 5-bin triangular
 *    mean (bin j centred at j - 88 degrees); peaks = its local maxima of at least 10 % of its highest value, valleys =
 *    the lowest bin between two peaks, both given as filtered-histogram indices;
 *  - radius correction: bilinear interpolation of (value - reference) over reference x resolution, added to the radius.
 * Files: measuring programs are <path>/<name>.pmcx and the fixed parameters an ini, both "id=T value" lines
 * (ids below 20 are fixed parameters, the rest belong to a measuring program); the radius table is a text file. */
#define _XOPEN_SOURCE 700
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <math.h>
#include <dirent.h>

enum { E_PTR = -10102, E_UNKNOWN = -10103, E_CALC = -11580, E_PARAM = -12502, E_PARID = -12503, E_RESID = -12504,
       E_INDEX = -12505, E_NOTAVAIL = -12506, E_NOTFOUND = -12507, E_CUTLINE = -12531, E_BUF = -12601, E_BUFID = -12603 };
#define NRES 211
#define NB 10
#define RMAX 64
#define DEG (3.14159265358979323846 / 180)
#define FOR(i, n) for (int i = 0; i < (n); i++)

static int g_err;
static int seterr(int e) { return g_err = e; }
static int clampi(int v, int lo, int hi) { return v < lo ? lo : v > hi ? hi : v; }

/* ---------- parameters ---------- */
static const struct { short id; char t; double d; } PD[] = {
    {11,'I',0},{12,'I',0},{13,'I',0},{14,'I',1000},{15,'I',1},{16,'I',255},{17,'S',0},{21,'I',10},{31,'I',63},
    {500,'I',0},{501,'I',0},{502,'I',0},{503,'I',0},{504,'I',0},{505,'B',0},{506,'B',0},{507,'B',0},{508,'I',0},
    {509,'F',20},{510,'F',0},{511,'F',0},{521,'B',0},{522,'B',0},{523,'B',0},{524,'F',0},{525,'F',0},{526,'B',0},
    {527,'B',0},{528,'B',0},{529,'F',0.1},{541,'F',10},{542,'F',90},{543,'B',0},{551,'I',0},{561,'B',1},{562,'F',0.05},
    {563,'I',0},{571,'I',0},{572,'F',0},{573,'F',0},{574,'F',0},{575,'F',0},{576,'F',100},{577,'F',0},{578,'F',100},
    {581,'I',0},{582,'I',0},{583,'B',0},{584,'B',0},{585,'F',0.002},{586,'F',0},{587,'F',10},{588,'F',60},{589,'F',40},
    {590,'F',90},{591,'F',0},{592,'F',0},{601,'B',1},{602,'B',1},{603,'B',1},{604,'B',1},{605,'B',1},{609,'I',0},
    {611,'B',1},{612,'B',1},{613,'B',1},{614,'B',1},{615,'B',1},{621,'B',1},{622,'B',1},{623,'B',1}};
#define NPD (int)(sizeof PD / sizeof PD[0])
static double pv[NPD];
static char ps[512], g_modpath[512], g_progpath[512], g_rctfile[512], g_names[256][256];
static int g_nnames;

static int pidx(int id, char t) { FOR(i, NPD) if (PD[i].id == id) return PD[i].t == t ? i : -1; return -1; }
static double P(int id) { FOR(i, NPD) if (PD[i].id == id) return pv[i]; return 0; }
static void pdefaults(int lo, int hi) { FOR(i, NPD) if (PD[i].id >= lo && PD[i].id < hi) { pv[i] = PD[i].d; if (PD[i].t == 'S') ps[0] = 0; } }
static void pwrite(FILE *f, int lo, int hi, int def)
{
    FOR(i, NPD) if (PD[i].id >= lo && PD[i].id < hi) {
        if (PD[i].t == 'S') fprintf(f, "%d=S %s\n", PD[i].id, def ? "" : ps);
        else fprintf(f, "%d=%c %.17g\n", PD[i].id, PD[i].t, def ? PD[i].d : pv[i]);
    }
}
static void pline(char *s)
{
    int id, i; char t;
    if (sscanf(s, "%d=%c", &id, &t) != 2 || (i = pidx(id, t)) < 0) return;
    char *v = strchr(s, '=') + 2;
    if (*v) v++;
    if (t == 'S') snprintf(ps, sizeof ps, "%s", v); else pv[i] = atof(v);
}
static void fixname(char *d, const char *s) { snprintf(d, 512, "%s", s ? s : ""); for (; *d; d++) if (*d == '\\') *d = '/'; }
static const char *progdir(void) { return *g_progpath ? g_progpath : *g_modpath ? g_modpath : "."; }
static void progname(char *d, const char *s) { fixname(d, s); size_t n = strlen(d); if (n > 5 && !strcasecmp(d + n - 5, ".pmcx")) d[n - 5] = 0; }
static FILE *progfile(const char *name, const char *mode, char *nm)
{
    char f[1100];
    progname(nm, name);
    if (!*nm) return NULL;
    snprintf(f, sizeof f, "%s/%s.pmcx", progdir(), nm);
    return fopen(f, mode);
}
__attribute__((constructor)) static void init(void);

void CuttingTool_SetModulePath(const char *s) { fixname(g_modpath, s); }
void CuttingTool_SetMeasProgramPath(const char *s) { fixname(g_progpath, s); }
void CuttingTool_SetParameterBool(int id, unsigned char v) { int i = pidx(id, 'B'); if (i >= 0) pv[i] = v != 0; seterr(i < 0 ? E_PARID : 0); }
void CuttingTool_SetParameterInt(int id, int v) { int i = pidx(id, 'I'); if (i >= 0) pv[i] = v; seterr(i < 0 ? E_PARID : 0); }
void CuttingTool_SetParameterFloat(int id, double v) { int i = pidx(id, 'F'); if (i >= 0) pv[i] = v; seterr(i < 0 ? E_PARID : 0); }
void CuttingTool_SetParameterString(int id, const char *v) { int i = pidx(id, 'S'); if (i >= 0) snprintf(ps, sizeof ps, "%s", v ? v : ""); seterr(i < 0 ? E_PARID : 0); }
unsigned char CuttingTool_GetParameterBool(int id) { int i = pidx(id, 'B'); seterr(i < 0 ? E_PARID : 0); return i < 0 ? 0 : pv[i] != 0; }
int CuttingTool_GetParameterInt(int id) { int i = pidx(id, 'I'); seterr(i < 0 ? E_PARID : 0); return i < 0 ? 0 : (int)pv[i]; }
double CuttingTool_GetParameterFloat(int id) { int i = pidx(id, 'F'); seterr(i < 0 ? E_PARID : 0); return i < 0 ? NAN : pv[i]; }
const char *CuttingTool_GetParameterString(int id) { int i = pidx(id, 'S'); seterr(i < 0 ? E_PARID : 0); return i < 0 ? "" : ps; }

void CuttingTool_SaveMeasProgram(const char *name)
{
    char nm[512]; FILE *f = progfile(name, "w", nm);
    if (!f) { seterr(*nm ? E_UNKNOWN : E_PARAM); return; }
    fprintf(f, "[MeasProgram]\nName=%s\n[Parameters]\n", nm);
    pwrite(f, 20, 1 << 30, 0);
    fclose(f);
    snprintf(ps, sizeof ps, "%s", nm);
    seterr(0);
}
unsigned char CuttingTool_LoadMeasProgram(const char *name)
{
    char nm[512], line[1024]; FILE *f = progfile(name, "r", nm);
    if (!f) return seterr(*nm ? E_UNKNOWN : E_PARAM), 0;
    pdefaults(20, 1 << 30);
    while (fgets(line, sizeof line, f)) { line[strcspn(line, "\r\n")] = 0; pline(line); }
    fclose(f);
    snprintf(ps, sizeof ps, "%s", nm);
    return seterr(0), 1;
}
static int cmpname(const void *a, const void *b) { return strcmp(a, b); }
void CuttingTool_ListMeasurementPrograms(void)
{
    DIR *d = opendir(progdir()); struct dirent *e;
    g_nnames = 0;
    if (!d) { seterr(E_UNKNOWN); return; }
    while ((e = readdir(d)) && g_nnames < 256) {
        size_t n = strlen(e->d_name);
        if (n > 5 && n < 260 && !strcasecmp(e->d_name + n - 5, ".pmcx")) { memcpy(g_names[g_nnames], e->d_name, n - 5); g_names[g_nnames++][n - 5] = 0; }
    }
    closedir(d);
    qsort(g_names, g_nnames, sizeof g_names[0], cmpname);
    seterr(0);
}
int CuttingTool_GetNumAvailableMeasProg(void) { CuttingTool_ListMeasurementPrograms(); return g_nnames; }
const char *CuttingTool_GetMeasProgramName(int i) { seterr(i < 0 || i >= g_nnames ? E_INDEX : 0); return i < 0 || i >= g_nnames ? "" : g_names[i]; }

/* ---------- radius correction table ---------- */
static struct RC { int has, nref, nres; double ref[RMAX], res[RMAX], val[RMAX][RMAX]; } rc;
static int rc_slot(double *a, int *n, double v)
{
    int k = 0;
    if (!(v > 0) || *n >= RMAX) return seterr(E_PARAM), -1;
    while (k < *n && a[k] < v) k++;
    if (k < *n && fabs(a[k] - v) < 1e-12) return seterr(E_PARAM), -1;
    memmove(a + k + 1, a + k, (*n - k) * sizeof *a);
    a[k] = v; (*n)++; rc.has = 1;
    return seterr(0), k;
}
int CuttingTool_RadiusCorrTableInsertReference(double r)
{
    int k = rc_slot(rc.ref, &rc.nref, r);
    if (k < 0) return -1;
    memmove(rc.val[k + 1], rc.val[k], (rc.nref - 1 - k) * sizeof rc.val[0]);
    FOR(j, rc.nres) rc.val[k][j] = r;
    return k;
}
int CuttingTool_RadiusCorrTableInsertResolution(double s)
{
    int k = rc_slot(rc.res, &rc.nres, s);
    if (k < 0) return -1;
    FOR(i, rc.nref) { memmove(&rc.val[i][k + 1], &rc.val[i][k], (rc.nres - 1 - k) * sizeof(double)); rc.val[i][k] = rc.ref[i]; }
    return k;
}
void CuttingTool_RadiusCorrTableDeleteReference(int k)
{
    if (k < 0 || k >= rc.nref) { seterr(E_INDEX); return; }
    memmove(rc.ref + k, rc.ref + k + 1, (rc.nref - 1 - k) * sizeof(double));
    memmove(rc.val[k], rc.val[k + 1], (rc.nref - 1 - k) * sizeof rc.val[0]);
    rc.nref--; seterr(0);
}
void CuttingTool_RadiusCorrTableDeleteResolution(int k)
{
    if (k < 0 || k >= rc.nres) { seterr(E_INDEX); return; }
    memmove(rc.res + k, rc.res + k + 1, (rc.nres - 1 - k) * sizeof(double));
    FOR(i, rc.nref) memmove(&rc.val[i][k], &rc.val[i][k + 1], (rc.nres - 1 - k) * sizeof(double));
    rc.nres--; seterr(0);
}
void CuttingTool_SetRadiusCorrTableValue(int i, int j, double v)
{
    if (i < 0 || i >= rc.nref || j < 0 || j >= rc.nres) { seterr(E_INDEX); return; }
    rc.val[i][j] = v; seterr(0);
}
double CuttingTool_GetRadiusCorrTableValue(int i, int j)
{
    if (i < 0 || i >= rc.nref || j < 0 || j >= rc.nres) return seterr(E_INDEX), NAN;
    return seterr(0), rc.val[i][j];
}
int CuttingTool_GetRadiusCorrTableReferenceCount(void) { return rc.nref; }
int CuttingTool_GetRadiusCorrTableResolutionCount(void) { return rc.nres; }
static int rc_find(const double *a, int n, double v) { FOR(k, n) if (fabs(a[k] - v) <= 1e-9 * fmax(1, fabs(v))) return seterr(0), k; return seterr(E_NOTFOUND), -1; }
int CuttingTool_GetRadiusCorrTableReferenceIndex(double r) { return rc_find(rc.ref, rc.nref, r); }
int CuttingTool_GetRadiusCorrTableResolutionIndex(double s) { return rc_find(rc.res, rc.nres, s); }
double CuttingTool_GetRadiusCorrTableReferenceValue(int k) { return k < 0 || k >= rc.nref ? (seterr(E_INDEX), NAN) : (seterr(0), rc.ref[k]); }
double CuttingTool_GetRadiusCorrTableResolutionValue(int k) { return k < 0 || k >= rc.nres ? (seterr(E_INDEX), NAN) : (seterr(0), rc.res[k]); }
static void bracket(const double *a, int n, double v, int *i, int *i1, double *t)
{
    *i = 0; *t = 0;
    if (n > 1 && v >= a[n - 1]) { *i = n - 2; *t = 1; }
    else if (n > 1 && v > a[0]) { while (a[*i + 1] < v) (*i)++; *t = (v - a[*i]) / (a[*i + 1] - a[*i]); }
    *i1 = n > 1 ? *i + 1 : *i;
}
double CuttingTool_GetCorrectedRadius(double r, double s)
{
    int i, i1, j, j1; double t, u;
    if (!rc.nref || !rc.nres) return seterr(E_NOTAVAIL), r;
    bracket(rc.ref, rc.nref, r, &i, &i1, &t);
    bracket(rc.res, rc.nres, s, &j, &j1, &u);
#define OFS(a, b) (rc.val[a][b] - rc.ref[a])
    return seterr(0), r + (1 - t) * (1 - u) * OFS(i, j) + t * (1 - u) * OFS(i1, j) + (1 - t) * u * OFS(i, j1) + t * u * OFS(i1, j1);
}
static int rc_bytes(int nref, int nres) { return 12 + 8 * (nref + nres + nref * nres); }
int CuttingTool_GetRadiusCorrTableSize(void) { return rc.has ? rc_bytes(rc.nref, rc.nres) : 0; }
unsigned char CuttingTool_RadiusCorrTableCopyToBuffer(unsigned char *b, int n)
{
    int h[3] = {0x31544352, rc.nref, rc.nres};
    if (!b) return seterr(E_PTR), 0;
    if (!rc.has || n < rc_bytes(rc.nref, rc.nres)) return seterr(rc.has ? E_PARAM : E_NOTAVAIL), 0;
    memcpy(b, h, 12); b += 12;
    memcpy(b, rc.ref, 8 * rc.nref); b += 8 * rc.nref;
    memcpy(b, rc.res, 8 * rc.nres); b += 8 * rc.nres;
    FOR(i, rc.nref) { memcpy(b, rc.val[i], 8 * rc.nres); b += 8 * rc.nres; }
    return seterr(0), 1;
}
unsigned char CuttingTool_RadiusCorrTableCopyFromBuffer(const unsigned char *b, int n)
{
    int h[3];
    if (!b) return seterr(E_PTR), 0;
    if (n < 12 || (memcpy(h, b, 12), h[0] != 0x31544352) || h[1] < 0 || h[1] > RMAX || h[2] < 0 || h[2] > RMAX || n < rc_bytes(h[1], h[2]))
        return seterr(E_PARAM), 0;
    rc.has = 1; rc.nref = h[1]; rc.nres = h[2]; b += 12;
    memcpy(rc.ref, b, 8 * rc.nref); b += 8 * rc.nref;
    memcpy(rc.res, b, 8 * rc.nres); b += 8 * rc.nres;
    FOR(i, rc.nref) { memcpy(rc.val[i], b, 8 * rc.nres); b += 8 * rc.nres; }
    return seterr(0), 1;
}
void CuttingTool_ResetRadiusCorrTable(void) { rc.has = 1; rc.nref = rc.nres = 0; seterr(0); }
void CuttingTool_DropRadiusCorrTable(void) { memset(&rc, 0, sizeof rc); g_rctfile[0] = 0; seterr(0); }
const char *CuttingTool_GetRadiusCorrTableFilename(void) { return g_rctfile; }
unsigned char CuttingTool_SaveRadiusCorrTable(const char *file)
{
    char f[512]; FILE *fp;
    fixname(f, file);
    if (!rc.has) return seterr(E_NOTAVAIL), 0;
    if (!*f || !(fp = fopen(f, "w"))) return seterr(E_UNKNOWN), 0;
    fprintf(fp, "RADIUSCORR %d %d\n", rc.nref, rc.nres);
    FOR(j, rc.nres) fprintf(fp, "%.17g ", rc.res[j]);
    fputc('\n', fp);
    FOR(i, rc.nref) { fprintf(fp, "%.17g:", rc.ref[i]); FOR(j, rc.nres) fprintf(fp, " %.17g", rc.val[i][j]); fputc('\n', fp); }
    fclose(fp);
    memcpy(g_rctfile, f, sizeof f);
    return seterr(0), 1;
}
unsigned char CuttingTool_LoadRadiusCorrTable(const char *file)
{
    char f[512]; FILE *fp; static struct RC t; int ok;
    fixname(f, file);
    if (!*f || !(fp = fopen(f, "r"))) return seterr(E_UNKNOWN), 0;
    memset(&t, 0, sizeof t); t.has = 1;
    ok = fscanf(fp, "RADIUSCORR %d %d", &t.nref, &t.nres) == 2 && t.nref >= 0 && t.nref <= RMAX && t.nres >= 0 && t.nres <= RMAX;
    for (int j = 0; ok && j < t.nres; j++) ok = fscanf(fp, "%lf", &t.res[j]) == 1;
    for (int i = 0; ok && i < t.nref; i++) {
        ok = fscanf(fp, "%lf:", &t.ref[i]) == 1;
        for (int j = 0; ok && j < t.nres; j++) ok = fscanf(fp, "%lf", &t.val[i][j]) == 1;
    }
    fclose(fp);
    if (!ok) return seterr(E_PARAM), 0;
    rc = t;
    memcpy(g_rctfile, f, sizeof f);
    return seterr(0), 1;
}

/* ---------- fixed parameters ---------- */
static unsigned char fixed_write(const char *file, int def)
{
    char f[512]; FILE *fp;
    fixname(f, file);
    if (!*f || !(fp = fopen(f, "w"))) return seterr(E_UNKNOWN), 0;
    fprintf(fp, "[Paths]\nModulePath=%s\nMeasProgramPath=%s\nRadiusCorrTable=%s\n[Parameters]\n",
            def ? "" : g_modpath, def ? "" : g_progpath, def ? "" : g_rctfile);
    pwrite(fp, 0, 20, def);
    fclose(fp);
    return seterr(0), 1;
}
unsigned char CuttingTool_WriteFixedParameter(const char *file) { return fixed_write(file, 0); }
unsigned char CuttingTool_WriteDefaultFixedParameter(const char *file) { return fixed_write(file, 1); }
unsigned char CuttingTool_ReadFixedParameter(const char *file)
{
    char f[512], s[512]; FILE *fp;
    fixname(f, file);
    if (!*f || !(fp = fopen(f, "r"))) return seterr(E_UNKNOWN), 0;
    while (fgets(s, sizeof s, fp)) {
        s[strcspn(s, "\r\n")] = 0;
        if (!strncmp(s, "ModulePath=", 11)) { if (s[11]) fixname(g_modpath, s + 11); }
        else if (!strncmp(s, "MeasProgramPath=", 16)) { if (s[16]) fixname(g_progpath, s + 16); }
        else if (!strncmp(s, "RadiusCorrTable=", 16)) { if (s[16]) CuttingTool_LoadRadiusCorrTable(s + 16); }
        else if (strchr(s, '=') && s[0] >= '0' && s[0] <= '9' && atoi(s) < 20) pline(s);
    }
    fclose(fp);
    return seterr(0), 1;
}

/* ---------- evaluation ---------- */
static struct {
    int nx, ny, hascam, nl, r0, nr, nctr, np, nv, usebuf, trace;
    double sx, sy, sz, plane[3];
    short *buf[NB];
    unsigned char *valid, *clv, avail[NRES];
    double *res, *cl, *ctr;
    int *cln;
    double hist[181], hflt[177], chw[11], chh[11];
    int peak[90], valley[90];
} g;
static void init(void) { pdefaults(0, 1 << 30); g.usebuf = 1; }

static double det3(const double *m) { return m[0] * (m[4] * m[8] - m[5] * m[7]) - m[1] * (m[3] * m[8] - m[5] * m[6]) + m[2] * (m[3] * m[7] - m[4] * m[6]); }
static int solve3(const double *M, const double *V, double *s)
{
    double d = det3(M), T[9];
    if (!(fabs(d) > 1e-300)) return 0;
    FOR(k, 3) { memcpy(T, M, sizeof T); FOR(r, 3) T[r * 3 + k] = V[r]; s[k] = det3(T) / d; }
    return 1;
}
static int linefit(const double *x, const double *z, int n, double lo, double hi, double *a, double *b)
{
    double sx = 0, sz = 0, sxx = 0, sxz = 0, d; int m = 0;
    FOR(i, n) if (x[i] >= lo && x[i] <= hi) { sx += x[i]; sz += z[i]; sxx += x[i] * x[i]; sxz += x[i] * z[i]; m++; }
    if (m < 2 || !(fabs(d = m * sxx - sx * sx) > 1e-30)) return 0;
    *b = (m * sxz - sx * sz) / d; *a = (sz - *b * sx) / m;
    return m;
}
static double plen(const double *x, const double *z, int a, int b) { double s = 0; for (int j = a; j < b; j++) s += hypot(x[j + 1] - x[j], z[j + 1] - z[j]); return s; }
static short q(double v, double s) { v = round(v / s); return (short)(v > 32767 ? 32767 : v < -32767 ? -32767 : v); }

/* Evaluates one profile (n points, valid flags v) into R[id] for every mean-type result id; px: 2n scratch. */
static void eval_row(const double *z, const unsigned char *v, int n, double sx, double *R, double *px)
{
    double *pz = px + n, M[9] = {0}, V[3] = {0}, s[3], a0 = 0, b0 = 0, aL, bL, aR, bR, xc = 0, zc = 0, Rr = NAN;
    int m = 0, k = 0, A, B;
    FOR(i, NRES) R[i] = NAN;
    FOR(i, n) if (v[i]) { px[m] = i * sx; pz[m++] = z[i]; }
    if (m < 5) return;
    FOR(j, m) if (pz[j] > pz[k]) k = j;
    double xa = px[k], za = pz[k], xl = px[0], xr = px[m - 1], L = fmax(P(562), 2 * sx), span = (n - 1) * sx;
    linefit(px, pz, m, -HUGE_VAL, HUGE_VAL, &a0, &b0);
    R[201] = 100 * xl / span; R[202] = 100 * xr / span;
    R[205] = px[m / 2]; R[206] = pz[m / 2]; R[207] = R[15] = xa; R[208] = za;
    R[209] = cos(atan(b0)); R[210] = sin(atan(b0));
    FOR(j, m) if (fabs(px[j] - xa) <= L) {
        double u = px[j] - xa, w = pz[j] - za, f[3] = {u, w, 1};
        FOR(r, 9) M[r] += f[r / 3] * f[r % 3];
        FOR(r, 3) V[r] -= f[r] * (u * u + w * w);
    }
    if (solve3(M, V, s)) { xc = xa - s[0] / 2; zc = za - s[1] / 2; Rr = sqrt(s[0] * s[0] / 4 + s[1] * s[1] / 4 - s[2]); }
    R[11] = Rr;
    int man = P(583) != 0;
    double lx0 = xl + (man ? P(587) : 10) / 100 * (xa - xl), lx1 = xl + (man ? P(588) : 60) / 100 * (xa - xl);
    double rx0 = xa + (man ? P(589) : 40) / 100 * (xr - xa), rx1 = xa + (man ? P(590) : 90) / 100 * (xr - xa);
    if (!linefit(px, pz, m, lx0, lx1, &aL, &bL) || !linefit(px, pz, m, rx0, rx1, &aR, &bR) || !(fabs(bL - bR) > 1e-12)) return;
    double xi = (aR - aL) / (bL - bR), zi = aL + bL * xi, thr = P(585);
    for (A = 0; A < k && (px[A] < lx1 || aL + bL * px[A] - pz[A] <= thr); A++) {}
    for (B = m - 1; B > k && (px[B] > rx0 || aR + bR * px[B] - pz[B] <= thr); B--) {}
    double SA = hypot(px[A] - xi, pz[A] - zi), SB = hypot(px[B] - xi, pz[B] - zi);
    R[41] = SA; R[51] = SB; R[21] = P(582) != 0 ? SA / SB : SB / SA;
    R[25] = R[45] = px[A]; R[26] = R[46] = pz[A]; R[27] = R[55] = px[B]; R[28] = R[56] = pz[B];
    R[47] = lx0; R[48] = aL + bL * lx0; R[49] = lx1; R[50] = aL + bL * lx1;
    R[57] = rx0; R[58] = aR + bR * rx0; R[59] = rx1; R[60] = aR + bR * rx1;
    R[203] = 100 * px[A] / span; R[204] = 100 * px[B] / span;
    double ds[3] = {0}, dc[3] = {0}, Rf = P(572) > 0 ? P(572) : Rr;
    FOR(j, m) {
        int r = j < A ? 0 : j > B ? 2 : 1;
        double d = r == 0 ? pz[j] - aL - bL * px[j] : r == 2 ? pz[j] - aR - bR * px[j] : hypot(px[j] - xc, pz[j] - zc) - Rf;
        if (isfinite(d)) { ds[r] += fabs(d); dc[r]++; }
    }
    R[81] = ds[0] / dc[0]; R[85] = ds[1] / dc[1]; R[89] = ds[2] / dc[2]; R[93] = (ds[0] + ds[1] + ds[2]) / (dc[0] + dc[1] + dc[2]);
    double ab[5] = {atan(b0), atan(bL), atan2(pz[B] - pz[A], px[B] - px[A]), atan(bR), (atan(bL) + atan(bR)) / 2};
    FOR(i, 5) R[101 + 4 * i] = ab[i];
    R[126] = ab[3] - ab[1]; R[130] = ab[1] - ab[0]; R[134] = ab[2] - ab[1]; R[138] = ab[3] - ab[2]; R[142] = ab[4] - ab[3];
    R[151] = plen(px, pz, 0, A); R[155] = plen(px, pz, A, B); R[159] = plen(px, pz, B, m - 1);
    int pt[6] = {0, A, A, B, B, m - 1};
    FOR(i, 6) { R[163 + 2 * i] = px[pt[i]]; R[164 + 2 * i] = pz[pt[i]]; }
}

/* Kind of a result id: 0 mean, 1 min, 2 max, 3 std dev of the row values of *base; -1 unknown id. */
static int res_kind(int id, int *base)
{
    static const short B4[] = {11, 21, 31, 41, 51, 81, 85, 89, 93, 101, 105, 109, 113, 117, 126, 130, 134, 138, 142, 151, 155, 159, 181};
    FOR(k, (int)(sizeof B4 / sizeof B4[0])) if (id >= B4[k] && id < B4[k] + 4) return *base = B4[k], id - B4[k];
    *base = id;
    if (id == 72) return *base = 71, 2;
    return (id >= 15 && id <= 16) || (id >= 25 && id <= 28) || (id >= 45 && id <= 50) || (id >= 55 && id <= 60) || id == 61 || id == 71 ||
           (id >= 163 && id <= 174) || id == 185 || id == 186 || (id >= 201 && id <= 210) ? 0 : -1;
}
static int res_enabled(int id)
{
    int st = (int)P(31);
    if ((id >= 11 && id <= 16) || (id >= 181 && id <= 186)) return st & 1;
    if (id >= 21 && id <= 60) return st & 4;
    if (id == 71 || id == 72) return st & 0x10;
    if (id >= 81 && id <= 96) return st & 2;
    if (id < 101 || id > 174) return 1;
    if (!(st & 0x20)) return 0;
    return id <= 120 ? P(601 + (id - 101) / 4) != 0 : id >= 126 && id <= 145 ? P(611 + (id - 126) / 4) != 0 : id >= 151 && id <= 162 ? P(621 + (id - 151) / 4) != 0 : 1;
}
static int stat(int id, int a, int b, double *out)
{
    int base, k = res_kind(id, &base), n = 0;
    double s = 0, s2 = 0, mn = HUGE_VAL, mx = -HUGE_VAL;
    for (int r = a; r < b; r++) {
        double v = g.res[(size_t)r * NRES + base];
        if (isfinite(v)) { n++; s += v; s2 += v * v; mn = fmin(mn, v); mx = fmax(mx, v); }
    }
    *out = !n ? NAN : k == 0 ? s / n : k == 1 ? mn : k == 2 ? mx : sqrt(fmax(0, s2 / n - (s / n) * (s / n)));
    return n;
}
static void line_rows(int l, int *a, int *b) { *a = l * g.nr / g.nl; *b = (l + 1) * g.nr / g.nl; }

static void clear(int keepsrc)
{
    for (int k = keepsrc ? 2 : 0; k < NB; k++) { free(g.buf[k]); g.buf[k] = NULL; }
    free(g.res); free(g.cl); free(g.ctr); free(g.clv); free(g.cln);
    g.res = g.cl = g.ctr = NULL; g.clv = NULL; g.cln = NULL;
    g.nl = g.nctr = g.np = g.nv = 0;
    memset(g.avail, 0, sizeof g.avail);
    if (!keepsrc) { free(g.valid); g.valid = NULL; }
}
void CuttingTool_ClearAllData(unsigned char keep) { clear(keep != 0); seterr(0); }

static void trace(void)
{
    char f[1100]; FILE *fp; double v;
    snprintf(f, sizeof f, "%s/CuttingToolsData.txt", progdir());
    if (!(fp = fopen(f, "w"))) return;
    fprintf(fp, "size %d %d\nscale %.17g %.17g %.17g\nplane %.17g %.17g %.17g\ncutlines %d\n", g.nx, g.ny, g.sx, g.sy, g.sz, g.plane[0], g.plane[1], g.plane[2], g.nl);
    FOR(id, NRES) if (g.avail[id]) { stat(id, 0, g.nr, &v); fprintf(fp, "result %d %.17g\n", id, v); }
    FOR(l, g.nl) {
        fprintf(fp, "cutline %d %d\n", l, g.cln[l]);
        FOR(x, g.nx) if (g.clv[(size_t)l * g.nx + x]) fprintf(fp, "%.17g %.17g\n", x * g.sx, g.cl[((size_t)l * 3 + 1) * g.nx + x]);
    }
    fclose(fp);
}

int CuttingTool_Calculate(const short *pz, const short *pc, int nx, int ny, double sx, double sy, double sz)
{
    if (!pz) return seterr(E_PTR);
    if (nx >= 2 && ny >= 2 && sy < 0) { /* a negative profile scale permutes the axes: the transposed image is evaluated */
        size_t n = (size_t)nx * ny;
        short *tz = malloc(n * sizeof(short)), *tc = pc ? malloc(n * sizeof(short)) : NULL;
        int r = seterr(E_UNKNOWN);
        if (tz && (tc || !pc)) {
            FOR(y, ny) FOR(x, nx) { tz[(size_t)x * ny + y] = pz[(size_t)y * nx + x]; if (tc) tc[(size_t)x * ny + y] = pc[(size_t)y * nx + x]; }
            r = CuttingTool_Calculate(tz, tc, ny, nx, -sy, sx, sz);
        }
        free(tz); free(tc);
        return r;
    }
    if (nx < 2 || ny < 2 || !(sx > 0) || !(sy > 0) || !(sz > 0)) return seterr(E_PARAM);
    clear(0);
    size_t n = (size_t)nx * ny, nv = 0;
    g.nx = nx; g.ny = ny; g.sx = sx; g.sy = sy; g.sz = sz; g.hascam = pc != NULL;
    FOR(k, NB) g.buf[k] = calloc(n, sizeof(short));
    g.valid = calloc(n, 1);
    double *lev = calloc(n, sizeof(double)), *flt = calloc(n, sizeof(double)), *raw = calloc(3 * (size_t)nx + 2 * (size_t)ny, sizeof(double)), *cy = raw + 3 * (size_t)nx, *cz = cy + ny;
    double M[9] = {0}, V[3] = {0}, *p = g.plane, zs = 0;
    int ok = lev && flt && raw && g.valid;
    FOR(k, NB) ok = ok && g.buf[k];
    if (!ok) { free(lev); free(flt); free(raw); clear(0); return seterr(E_UNKNOWN); }
    memcpy(g.buf[1], pz, n * sizeof(short));
    if (pc) memcpy(g.buf[0], pc, n * sizeof(short));
#define X_(i) ((double)((i) % nx) * sx)
#define Y_(i) ((double)((i) / nx) * sy)
    for (size_t i = 0; i < n; i++) {
        if (!(g.valid[i] = pz[i] != -32768 && (!pc || pc[i] > 0))) continue;
        double f[3] = {1, X_(i), Y_(i)};
        FOR(j, 9) M[j] += f[j / 3] * f[j % 3];
        FOR(j, 3) V[j] += f[j] * pz[i] * sz;
        nv++;
    }
    if (nv < 3) { free(lev); free(flt); free(raw); clear(1); return seterr(E_CALC); }
    /* levelling */
    if (P(521) || !solve3(M, V, p)) p[1] = p[2] = 0;
    if (P(522)) p[1] = tan(P(524) * DEG);
    if (P(523)) p[2] = tan(P(525) * DEG);
    for (size_t i = 0; i < n; i++) if (g.valid[i]) zs += pz[i] * sz - p[1] * X_(i) - p[2] * Y_(i);
    p[0] = zs / nv;
    double inv = P(528) ? -1 : 1, half = P(529) / 2, gm = 0;
    for (size_t i = 0; i < n; i++) if (g.valid[i]) {
        double d = pz[i] * sz - p[0] - p[1] * X_(i) - p[2] * Y_(i);
        g.buf[2][i] = q(d, sz); lev[i] = inv * d; gm += lev[i];
    }
    gm /= nv;
    FOR(y, ny) {
        double rm = 0; int rn = 0;
        FOR(x, nx) if (g.valid[(size_t)y * nx + x]) { rm += lev[(size_t)y * nx + x]; rn++; }
        double mref = P(527) && rn ? rm / rn : gm;
        FOR(x, nx) {
            size_t i = (size_t)y * nx + x;
            if (!g.valid[i]) continue;
            if (P(526) || P(527)) lev[i] = fmin(fmax(lev[i], mref - half), mref + half);
            g.buf[3][i] = q(lev[i], sz);
        }
    }
    /* 3x3 mean filter */
    FOR(y, ny) FOR(x, nx) {
        size_t i = (size_t)y * nx + x; double s = 0; int c = 0;
        if (!g.valid[i]) continue;
        for (int dy = -1; dy <= 1; dy++) for (int dx = -1; dx <= 1; dx++) {
            int yy = y + dy, xx = x + dx;
            if (yy >= 0 && yy < ny && xx >= 0 && xx < nx && g.valid[(size_t)yy * nx + xx]) { s += lev[(size_t)yy * nx + xx]; c++; }
        }
        flt[i] = s / c; g.buf[4][i] = q(flt[i], sz);
    }
    /* clean image (gaps filled along the row), slopes and slope-Y histogram */
    memset(g.hist, 0, sizeof g.hist);
    FOR(y, ny) FOR(x, nx) {
        size_t i = (size_t)y * nx + x, r0 = (size_t)y * nx;
        if (!g.valid[i]) {
            int l = x, r = x;
            while (l >= 0 && !g.valid[r0 + l]) l--;
            while (r < nx && !g.valid[r0 + r]) r++;
            double c = l >= 0 && r < nx ? flt[r0 + l] + (flt[r0 + r] - flt[r0 + l]) * (x - l) / (r - l) : l >= 0 ? flt[r0 + l] : r < nx ? flt[r0 + r] : 0;
            g.buf[7][i] = q(c, sz);
            continue;
        }
        g.buf[7][i] = g.buf[4][i];
        int lx = x > 0 && g.valid[i - 1], rx = x < nx - 1 && g.valid[i + 1], ly = y > 0 && g.valid[i - nx], ry = y < ny - 1 && g.valid[i + nx];
        double gx = lx && rx ? (flt[i + 1] - flt[i - 1]) / (2 * sx) : lx ? (flt[i] - flt[i - 1]) / sx : rx ? (flt[i + 1] - flt[i]) / sx : 0;
        double gy = ly && ry ? (flt[i + nx] - flt[i - nx]) / (2 * sy) : ly ? (flt[i] - flt[i - nx]) / sy : ry ? (flt[i + nx] - flt[i]) / sy : 0;
        double ay = atan(gy) / DEG;
        g.buf[8][i] = q(atan(gx) / DEG, 0.01); g.buf[9][i] = q(ay, 0.01); g.buf[6][i] = q(atan(hypot(gx, gy)) / DEG, 0.01);
        g.hist[clampi((int)floor(ay + 90.5), 0, 180)]++;
    }
    double hmax = 0;
    FOR(j, 177) hmax = fmax(hmax, g.hflt[j] = (g.hist[j] + 2 * g.hist[j + 1] + 3 * g.hist[j + 2] + 2 * g.hist[j + 3] + g.hist[j + 4]) / 9);
    for (int j = 1; j < 176; j++) if (g.hflt[j] >= 0.1 * hmax && g.hflt[j] > g.hflt[j - 1] && g.hflt[j] >= g.hflt[j + 1] && g.np < 90) {
        if (g.np) { int v = g.peak[g.np - 1]; for (int t = v; t < j; t++) if (g.hflt[t] < g.hflt[v]) v = t; g.valley[g.nv++] = v; }
        g.peak[g.np++] = j;
    }
    /* bands of rows, evaluated row by row */
    g.r0 = clampi((int)floor(P(541) / 100 * ny), 0, ny - 1);
    int r1 = clampi((int)ceil(P(542) / 100 * ny), g.r0 + 1, ny);
    g.nr = r1 - g.r0; g.nl = clampi((int)P(21), 1, g.nr);
    g.res = malloc((size_t)g.nr * NRES * sizeof(double));
    g.cl = calloc((size_t)g.nl * 3 * nx, sizeof(double)); g.clv = calloc((size_t)g.nl * nx, 1); g.cln = calloc(g.nl, sizeof(int));
    g.ctr = malloc((size_t)ny * 3 * sizeof(double));
    if (!g.res || !g.cl || !g.clv || !g.cln || !g.ctr) { free(lev); free(flt); free(raw); clear(0); return seterr(E_UNKNOWN); }
    double tmp[NRES], ca, cb, mx = 0;
    int nc = 0;
    for (int y = g.r0; y < r1; y++) {
        double *R = g.res + (size_t)(y - g.r0) * NRES;
        FOR(x, nx) { size_t i = (size_t)y * nx + x; raw[x] = pz[i] * sz; g.buf[5][i] = g.valid[i]; }
        eval_row(flt + (size_t)y * nx, g.valid + (size_t)y * nx, nx, sx, R, raw + nx);
        eval_row(raw, g.valid + (size_t)y * nx, nx, sx, tmp, raw + nx);
        R[181] = tmp[11]; R[185] = tmp[15]; R[186] = R[16] = y * sy; R[31] = tmp[21]; R[61] = atan(hypot(p[1], p[2]));
        if (isfinite(R[208])) { cy[nc] = y * sy; cz[nc++] = R[208]; }
    }
    /* chipping: apex below the straight line fitted to the apex heights */
    if (linefit(cy, cz, nc, -HUGE_VAL, HUGE_VAL, &ca, &cb))
        FOR(r, g.nr) { double *R = g.res + (size_t)r * NRES; if (isfinite(R[208])) mx = fmax(mx, R[71] = fmax(0, ca + cb * (g.r0 + r) * sy - R[208])); }
    FOR(h, 11) {
        int c = 0;
        g.chh[h] = mx * h / 10;
        FOR(r, g.nr) c += g.res[(size_t)r * NRES + 71] > g.chh[h];
        g.chw[h] = c * sy;
    }
    FOR(id, NRES) { int b; double v; g.avail[id] = res_kind(id, &b) >= 0 && res_enabled(id) && stat(id, 0, g.nr, &v) > 0; }
    /* cut lines and centre line */
    FOR(l, g.nl) {
        int a, b; double *c0 = g.cl + (size_t)l * 3 * nx, *c1 = c0 + nx, *c2 = c1 + nx, top = -HUGE_VAL;
        line_rows(l, &a, &b);
        FOR(x, nx) {
            double s0 = 0, s1 = 0; int c = 0;
            for (int r = g.r0 + a; r < g.r0 + b; r++) { size_t i = (size_t)r * nx + x; if (g.valid[i]) { s0 += pz[i] * sz; s1 += flt[i]; c++; } }
            if (c) { c0[x] = s0 / c; c1[x] = s1 / c; g.clv[(size_t)l * nx + x] = 1; g.cln[l]++; top = fmax(top, c1[x]); }
        }
        FOR(x, nx) c2[x] = c1[x] - top;
    }
    FOR(y, ny) {
        int k = -1;
        FOR(x, nx) if (g.valid[(size_t)y * nx + x] && (k < 0 || flt[(size_t)y * nx + x] > flt[(size_t)y * nx + k])) k = x;
        if (k >= 0) { double *c = g.ctr + 3 * g.nctr++; c[0] = k * sx; c[1] = y * sy; c[2] = flt[(size_t)y * nx + k]; }
    }
    free(lev); free(flt); free(raw);
    if (g.trace) trace();
    return seterr(0);
}

/* ---------- results ---------- */
short *CuttingTool_PtrToResultProfileData(void) { return g.res ? g.buf[4] : NULL; }
short *CuttingTool_PtrToResultCameraData(void) { return g.res ? g.buf[0] : NULL; }
unsigned char *CuttingTool_PtrToResultProfileValidData(void) { return g.res ? g.valid : NULL; }
int CuttingTool_GetResult(int id, double *v)
{
    int b;
    if (!v) return seterr(E_PTR);
    *v = NAN;
    if (id < 0 || id >= NRES || res_kind(id, &b) < 0) return seterr(E_RESID);
    if (!g.res || !g.avail[id]) return seterr(E_NOTAVAIL);
    stat(id, 0, g.nr, v);
    return seterr(0);
}
int CuttingTool_GetResultLine(int id, int l, double *v, unsigned char *valid)
{
    int b, a, e;
    if (!v || !valid) return seterr(E_PTR);
    *v = NAN; *valid = 0;
    if (id < 0 || id >= NRES || res_kind(id, &b) < 0) return seterr(E_RESID);
    if (!g.res || !g.avail[id]) return seterr(E_NOTAVAIL);
    if (l < 0 || l >= g.nl) return seterr(E_CUTLINE);
    line_rows(l, &a, &e);
    *valid = stat(id, a, e, v) > 0;
    return seterr(0);
}
unsigned char CuttingTool_ResultAvailable(int id) { return id >= 0 && id < NRES && g.res && g.avail[id]; }
unsigned char CuttingTool_ResultAvailableLine(int id, int l)
{
    int a, b; double v;
    if (!CuttingTool_ResultAvailable(id) || l < 0 || l >= g.nl) return 0;
    line_rows(l, &a, &b);
    return stat(id, a, b, &v) > 0;
}
int CuttingTool_GetNumCutLines(void) { seterr(g.res ? 0 : E_NOTAVAIL); return g.res ? g.nl : 0; }
int CuttingTool_GetNumCutLineValues(int l)
{
    if (!g.res) return seterr(E_NOTAVAIL), -1;
    if (l < 0 || l >= g.nl) return seterr(E_CUTLINE), -1;
    return seterr(0), g.cln[l];
}
/* Writes GetNumCutLineValues(l) points and returns their number; 3D: x relative to the origin (0 edge = apex,
 * 1 centre = middle valid point, other = none), y = the band's middle row, z = height. */
static int cutline(int l, int org, double *X, double *Y, double *Z, int mode)
{
    int a, b, k = 0; double ox = 0;
    if (!X || !Y) return seterr(E_PTR);
    if (!g.res) return seterr(E_NOTAVAIL);
    if (l < 0 || l >= g.nl) return seterr(E_CUTLINE);
    if (mode < 0 || mode > 2) return seterr(E_PARAM);
    line_rows(l, &a, &b);
    if ((org == 0 || org == 1) && !stat(org ? 205 : 207, a, b, &ox)) ox = 0;
    const double *z = g.cl + ((size_t)l * 3 + mode) * g.nx;
    FOR(x, g.nx) if (g.clv[(size_t)l * g.nx + x]) {
        X[k] = x * g.sx - ox;
        if (Z) { Y[k] = (g.r0 + (a + b - 1) / 2.0) * g.sy; Z[k] = z[x]; } else Y[k] = z[x];
        k++;
    }
    return seterr(0), k;
}
int CuttingTool_GetCutLine(int l, double *X, double *Y, int mode) { return cutline(l, -1, X, Y, NULL, mode); }
int CuttingTool_GetCutLine3D(int l, int org, double *X, double *Y, double *Z, int mode) { return Z ? cutline(l, org, X, Y, Z, mode) : seterr(E_PTR); }
int CuttingTool_GetNumCenterLinePoints(void) { return g.res ? g.nctr : 0; }
unsigned char CuttingTool_GetCenterLine(double *X, double *Y, double *Z)
{
    if (!X || !Y || !Z) return seterr(E_PTR), 0;
    if (!g.res || !g.nctr) return seterr(E_NOTAVAIL), 0;
    FOR(i, g.nctr) { X[i] = g.ctr[3 * i]; Y[i] = g.ctr[3 * i + 1]; Z[i] = g.ctr[3 * i + 2]; }
    return seterr(0), 1;
}
int CuttingTool_GetNumChippingCharacteristicsPoints(void) { return g.res && g.avail[71] ? 11 : 0; }
unsigned char CuttingTool_GetChippingCharacteristics(double *X, double *Y)
{
    if (!X || !Y) return seterr(E_PTR), 0;
    if (!CuttingTool_GetNumChippingCharacteristicsPoints()) return seterr(E_NOTAVAIL), 0;
    memcpy(X, g.chw, sizeof g.chw); memcpy(Y, g.chh, sizeof g.chh);
    return seterr(0), 1;
}
int CuttingTool_GetLastError(void) { return g_err; }
void CuttingTool_WriteDataInFile(unsigned char on) { g.trace = on != 0; if (on && g.res) trace(); }

/* ---------- image buffers: set -> buffers it holds (bit per buffer id) ---------- */
static const unsigned short SETMASK[11] = {0x003, 0x017, 0x014, 0x348, 0x010, 0x030, 0x010, 0x080, 0x000, 0x010, 0x010};
static int buf_ok(int set, int id)
{
    if (set < 0 || set > 10 || id < 0 || id >= NB) return seterr(E_BUFID), 0;
    if (!g.usebuf || !g.buf[id] || !(SETMASK[set] >> id & 1) || (id == 0 && !g.hascam)) return seterr(E_BUF), 0;
    return seterr(0), 1;
}
static int has_valid(int id) { return 0x35E >> id & 1; }
void CuttingTool_UseImageBuffer(unsigned char on) { g.usebuf = on != 0; }
int CuttingTool_GetImageBufferSize(int set, int id) { return buf_ok(set, id) ? g.nx * g.ny : 0; }
int CuttingTool_GetImageBufferSizeX(int set, int id) { return buf_ok(set, id) ? g.nx : -1; }
int CuttingTool_GetImageBufferSizeY(int set, int id) { return buf_ok(set, id) ? g.ny : -1; }
double CuttingTool_GetImageBufferScaleX(int set, int id) { return buf_ok(set, id) ? g.sx : 0; }
double CuttingTool_GetImageBufferScaleY(int set, int id) { return buf_ok(set, id) ? g.sy : 0; }
double CuttingTool_GetImageBufferScaleZ(int set, int id) { return !buf_ok(set, id) ? 0 : id == 0 || id == 5 ? 1 : id == 6 || id == 8 || id == 9 ? 0.01 : g.sz; }
unsigned char CuttingTool_ImageBufferExists(int set, int id) { return buf_ok(set, id); }
unsigned char CuttingTool_ImageBufferHasValidField(int set, int id) { return buf_ok(set, id) && has_valid(id); }
unsigned char CuttingTool_GetImageBufferData(int set, int id, short *d)
{
    if (!d) return seterr(E_PTR), 0;
    if (!buf_ok(set, id)) return 0;
    memcpy(d, g.buf[id], (size_t)g.nx * g.ny * sizeof(short));
    return 1;
}
unsigned char CuttingTool_GetImageBufferValid(int set, int id, unsigned char *d)
{
    if (!d) return seterr(E_PTR), 0;
    if (!buf_ok(set, id)) return 0;
    if (!has_valid(id)) return seterr(E_BUF), 0;
    memcpy(d, g.valid, (size_t)g.nx * g.ny);
    return 1;
}

/* ---------- slope-Y histogram ---------- */
int CuttingTool_GetNumSlopeYHistogramPoints(unsigned char filtered) { return !g.res ? (seterr(E_NOTAVAIL), -1) : (seterr(0), filtered ? 177 : 181); }
double CuttingTool_GetSlopeYHistogramValue(int i, unsigned char filtered)
{
    if (!g.res) return seterr(E_NOTAVAIL), NAN;
    if (i < 0 || i >= (filtered ? 177 : 181)) return seterr(E_INDEX), NAN;
    return seterr(0), filtered ? g.hflt[i] : g.hist[i];
}
int CuttingTool_GetNumSlopeYHistogramPeaks(void) { return g.res ? g.np : 0; }
int CuttingTool_GetNumSlopeYHistogramValleys(void) { return g.res ? g.nv : 0; }
int CuttingTool_GetSlopeYHistogramPeakValue(int i) { return g.res && i >= 0 && i < g.np ? (seterr(0), g.peak[i]) : (seterr(E_INDEX), -1); }
int CuttingTool_GetSlopeYHistogramValleyValue(int i) { return g.res && i >= 0 && i < g.nv ? (seterr(0), g.valley[i]) : (seterr(E_INDEX), -1); }
