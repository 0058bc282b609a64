/* Stand-in (not OSAI's code): the native CNC link library MileviaLink.dll (and Cndexlink.dll) that BriteRa.Milevia
 * calls through P/Invoke, built with gcc to libMileviaLink.so. It exports only the functions the public wrappers of
 * BriteRa.Milevia call, with the C types their DllImports declare, and keeps an in-memory CNC in this process: a session
 * table, word/double/text variables and named variables, boot phase and mode, processes (mode, status, overrides, MDI,
 * DNC), the part-program name table, a LogFS file system over local folders, monitoring channels and statistics.
 * Every call returns 1 when done; else 0 with the error class/number outputs set (class 10 with Milevia.DLL_INTERFACE_ERR
 * for the library's own errors, class 2 for the CNC's, class 5 with errno for the file system's). */
#define _GNU_SOURCE
#include <stdint.h>
#include <stdlib.h>
#include <string.h>
#include <stdio.h>
#include <time.h>
#include <errno.h>
#include <fnmatch.h>
#include <dirent.h>
#include <sys/stat.h>
#include <sys/time.h>
#include <utime.h>
#include <unistd.h>

#define EXPORT __attribute__((visibility("default")))
#define ERR int32_t *pErrClass, int32_t *pErrNum
#define FAIL(c, n) return fail(pErrClass, pErrNum, c, n)
#define OK return ok(pErrClass, pErrNum)
#define SESSION(s) if (!session_open(s)) FAIL(DLL_CLASS, ERR_SERVER_NOT_CREATED)
#define RUNNING(s) SESSION(s); if (cnc.phase != PHASE_RUNNING) FAIL(CNC_CLASS, CNC_BOOT_PHASE)
#define PROCESS(p) if ((p) < 1 || (p) > NPROC) FAIL(CNC_CLASS, CNC_NO_PROCESS)
#define CHECK(cond) if (!(cond)) FAIL(DLL_CLASS, ERR_INVALID_PARAMETER)
#define STATE(cond) if (!(cond)) FAIL(CNC_CLASS, CNC_WRONG_STATUS)
#define FS_ERROR() FAIL(FS_CLASS, errno)

/* error classes and numbers */
enum { DLL_CLASS = 10, ERR_SERVER_NOT_CREATED = 3, ERR_INVALID_PARAMETER = 4 };
enum { CNC_CLASS = 2, CNC_NO_PROCESS = 6, CNC_BOOT_PHASE = 25, CNC_WRONG_STATUS = 27 };
enum { FS_CLASS = 5 };

/* codes of Milevia.cs: modes, status, memories, boot */
enum { MDI = 1, AUTO = 2, SEMI = 3, HOME = 7 };
enum { IDLE = 1, CYCLE = 2, HOLDA = 3, INPUT = 10 };
enum { BOOT_EMERGENCY_MODE = 1, BOOT_RUN_MODE = 2 };
enum { PHASE_OFF = 0, PHASE_BOOT = 1, PHASE_EMERGENCY = 2, PHASE_RUNNING = 4 };
enum { PPDIR_OEM = 3 };
enum { FILE_ATTRIBUTE_READONLY = 0x01, FILE_ATTRIBUTE_DIRECTORY = 0x10, FILE_ATTRIBUTE_NORMAL = 0x80 };

#define NSESSION 8
#define NPROC 4                 /* configured processes 1..NPROC; process 0 addresses the global memories */
#define AXES "XYZ"              /* axes of each process; AxisId = (process - 1) * 3 + 1.. */
#define NAXIS (NPROC * 3)
#define MEM_WORDS 10000
#define MEM_DOUBLES 10000
#define MEM_TEXT 4096
#define TICKS 1000000ULL        /* base frequency of statistics and monitoring times: microseconds */
#define MAX_PATH 1024

static const int word_codes[] = { 20, 21, 22, 62, 63 };     /* MW GW SW PW UW */
static const int double_codes[] = { 40, 41, 42, 43, 44 };   /* MD GD SD PD UD */
#define SC_CODE 50

/* structures of BriteRa.Milevia, in their sequential layout */
typedef struct { int32_t attr, lowC, highC, lowA, highA, lowW, highW, sizeHigh, sizeLow; uint16_t name[260]; } FILE_FIND_DATA;
typedef struct { int16_t ChannelNum, OSWireTaskNum, LogicTaskNum, AsyncAxisTaskNum, SyncAxisTaskNum, OSWireVarNum, LogicVarNum,
    AxisVarNum, Reserved1, Reserved2; int32_t Reserved3, Reserved4; double Reserved5, Reserved6; } MON_DEBUG_INFO;
typedef struct { int16_t Number; int32_t LineNum[9], NumBlks[9]; uint8_t MarkerName[153], PPname[1188]; int32_t breakVal, free[8]; } MARKER_INFO;
typedef struct { uint8_t str_match[24]; int16_t range_int[3]; int32_t range_long[3]; int16_t range_uint[3]; int32_t range_ulong[3];
    double range_float[3], range_double[3]; uint8_t range_byte[3]; } DE_FIELD_CONTROL;
typedef struct { uint8_t conv; DE_FIELD_CONTROL value; } DE_FIELD_CHECK;
typedef struct { int16_t row, col; uint8_t type, myId; int16_t size, disSize; DE_FIELD_CHECK check; } DE_FIELD;
typedef struct { int16_t row, col, len; uint8_t text[127]; } DE_FRAME;
typedef struct { uint8_t abort[2], confirm1[2], confirm2[2], confirm3[2], reset1[2], inc_res[2]; } DE_KEY;
typedef struct { int16_t myId; uint8_t iniRow, iniCol, totRow, totCol, myType, totFrame, help[4], totField; DE_KEY key;
    DE_FIELD fld[8]; DE_FRAME frm[9]; uint8_t strDef[1024]; int32_t de_color[3]; } USER_INP_TAB;
typedef struct { int16_t Process; uint8_t isInInput; USER_INP_TAB Data; } INPUT_INFO;
typedef struct { uint8_t Passw[20], EnabStr[10], Ctrl[2]; } LEVEL_C4;
typedef struct { uint16_t SecurLevel; uint8_t EnabStr[10], Key1[20], Key2[20], Key3[20]; } SECUR_C4;
typedef struct { LEVEL_C4 LevelInfo[7]; SECUR_C4 SecurInfo; } SECUR_DATA_C4;
typedef struct { uint8_t VarType; int16_t PhysAddr; uint8_t PhysBit; int16_t LogicAddr; uint8_t LogicBit, Mode;
    int32_t RiseTime, FallTime, Value, IOMsgId; uint8_t IOClass; int32_t CurrPhysValue, CurrLogicValue; } REMAP_DEF;

/* the in-memory CNC */
typedef struct { int open, inServer, securityLevel; } Session;
typedef struct { int16_t mode, status, feedOver, rapidOver, speedOver, manFeedOver, manDirection; uint8_t axis;
    char mdi[128]; char program[MAX_PATH]; int dnc, dncEof, lines; char ptech[MAX_PATH]; int32_t ptechSize[3]; } Proc;
typedef struct NamedVar { uint16_t proc; char name[64]; int16_t index2, index3; char kind; int size, count; uint8_t *data;
    struct NamedVar *next; } NamedVar;
typedef struct { char name[51], ext[6], phys[11]; int16_t dir; } PPName;
typedef struct { char name[64], path[MAX_PATH]; int temporary, level; } Drive;
typedef struct { char path[MAX_PATH]; int32_t attrib; } Attrib;
typedef struct { FILE *file; char path[MAX_PATH]; int16_t dosDate, dosTime; } OpenFile;
typedef struct { char **names; int count, next; char folder[MAX_PATH]; } Finder;
typedef struct { int used; int16_t axis, code; double period; int16_t trigger; double threshold; int64_t preTrigger; int64_t read; } MonVar;
typedef struct { int sampling; uint64_t start, stop; MonVar vars[16]; } MonChannel;
typedef struct { int type, count; REMAP_DEF defs[256]; } RemapTable;

static struct {
    Session sessions[NSESSION + 1];
    int phase, bootMode, ackGo, endSession;
    time_t clockOffset;
    int16_t words[5][NPROC + 1][MEM_WORDS];
    double doubles[5][NPROC + 1][MEM_DOUBLES];
    uint8_t text[NPROC + 1][MEM_TEXT];
    NamedVar *namedVars;
    Proc procs[NPROC + 1];
    int16_t selected;
    double servo[NAXIS + 1][256];
    PPName pp[256]; int ppCount;
    Drive drives[32]; int driveCount;
    Attrib attribs[256]; int attribCount;
    OpenFile files[32];
    Finder finders[32];
    MonChannel channels[4];
    RemapTable remaps[8]; int remapCount;
    SECUR_DATA_C4 security;
    char registry[16][3][256]; int registryCount;
    uint64_t bootTicks, cycles, resets, dncBlocks, namedReads, namedWrites;
} cnc;

static int16_t fail(ERR, int32_t c, int32_t n) { *pErrClass = c; *pErrNum = n; return 0; }
static int16_t ok(ERR) { *pErrClass = 0; *pErrNum = 0; return 1; }
static int session_open(int16_t s) { return s >= 1 && s <= NSESSION && cnc.sessions[s].open; }

static uint64_t now_ticks(void)
{
    struct timespec t;
    clock_gettime(CLOCK_MONOTONIC, &t);
    return (uint64_t)t.tv_sec * TICKS + (uint64_t)t.tv_nsec / 1000;
}

static void boot(void)
{
    int p;
    cnc.phase = PHASE_RUNNING;
    cnc.bootMode = BOOT_RUN_MODE;
    cnc.bootTicks = now_ticks();
    cnc.selected = 1;
    for (p = 1; p <= NPROC; p++) {
        Proc *pr = &cnc.procs[p];
        memset(pr, 0, sizeof *pr);
        pr->mode = AUTO; pr->status = IDLE; pr->axis = AXES[0];
        pr->feedOver = pr->rapidOver = pr->speedOver = pr->manFeedOver = 100;
    }
    for (p = 0; p < 4; p++) cnc.channels[p].sampling = 0;
}

static void copy_text(uint8_t *to, int size, const char *from)
{
    memset(to, 0, size);
    strncpy((char *)to, from, size - 1);
}

/* ---------------------------------------------------------------- session, identity, date/time */

EXPORT int16_t OpenSession_C(const char *RemoteName, int16_t *pUserSession, ERR)
{
    int16_t s;
    CHECK(RemoteName && *RemoteName);
    if (!cnc.bootTicks) boot();
    for (s = 1; s <= NSESSION; s++)
        if (!cnc.sessions[s].open) {
            cnc.sessions[s].open = 1;
            cnc.sessions[s].inServer = 0;
            cnc.sessions[s].securityLevel = 6;      /* SECURITY_LEV_USER_SERVICE_C */
            *pUserSession = s;
            OK;
        }
    FAIL(DLL_CLASS, ERR_SERVER_NOT_CREATED);
}

EXPORT int16_t CloseSession_C(int16_t s, ERR)
{
    SESSION(s);
    cnc.sessions[s].open = 0;
    OK;
}

EXPORT int16_t GetCodeNumber_C(int16_t s, uint8_t *pCodeNumber, uint8_t *pSwVersion, ERR)
{
    SESSION(s);
    copy_text(pCodeNumber, 20, "MILEVIA-STANDIN");
    copy_text(pSwVersion, 20, "1.0.0");
    OK;
}

EXPORT int16_t GetOptions_C(int16_t s, uint8_t *pOption, uint8_t *pSecurLevel, uint8_t *pSwVersion, ERR)
{
    SESSION(s);
    memset(pOption, 1, 20);                         /* every option enabled */
    memset(pSecurLevel, 0, 8);
    pSecurLevel[0] = (uint8_t)cnc.sessions[s].securityLevel;
    copy_text(pSwVersion, 20, "1.0.0");
    OK;
}

/* the buffers are the caller's (no wrapper sizes them): only the strings and their NULs are written */
EXPORT int16_t GetHWKey_C(int16_t s, uint8_t *pHwKey, uint8_t *pSecurLevel, uint8_t *pRelease, ERR)
{
    SESSION(s);
    strcpy((char *)pHwKey, "HK-MLV000001");
    pSecurLevel[0] = (uint8_t)cnc.sessions[s].securityLevel;
    strcpy((char *)pRelease, "1.0.0");
    OK;
}

EXPORT int16_t GetSerialNumber_C(int16_t s, uint8_t *pSerialNumber, ERR)
{
    SESSION(s);
    copy_text(pSerialNumber, 12, "MLV000001");
    OK;
}

EXPORT int16_t GetDateTime_C(int16_t s, int16_t *pYear, int16_t *pMonth, int16_t *pDay, int16_t *pHour, int16_t *pMinute,
    int16_t *pSecond, ERR)
{
    time_t t = time(NULL) + cnc.clockOffset;
    struct tm tm;
    SESSION(s);
    localtime_r(&t, &tm);
    *pYear = tm.tm_year + 1900; *pMonth = tm.tm_mon + 1; *pDay = tm.tm_mday;
    *pHour = tm.tm_hour; *pMinute = tm.tm_min; *pSecond = tm.tm_sec;
    OK;
}

EXPORT int16_t SetDateTime_C(int16_t s, int16_t Year, int16_t Month, int16_t Day, int16_t Hour, int16_t Minute, int16_t Second, ERR)
{
    struct tm tm = { 0 };
    SESSION(s);
    tm.tm_year = Year - 1900; tm.tm_mon = Month - 1; tm.tm_mday = Day;
    tm.tm_hour = Hour; tm.tm_min = Minute; tm.tm_sec = Second; tm.tm_isdst = -1;
    time_t t = mktime(&tm);
    /* mktime normalises a date out of range: such a date is refused */
    CHECK(t != (time_t)-1 && tm.tm_year == Year - 1900 && tm.tm_mon == Month - 1 && tm.tm_mday == Day && tm.tm_hour == Hour
        && tm.tm_min == Minute && tm.tm_sec == Second);
    cnc.clockOffset = t - time(NULL);
    OK;
}

/* the CNC's registry: SetIpAddress_C writes the network settings under the key "Network" */
static const char *registry_value(const char *key, const char *sub)
{
    int i;
    for (i = 0; i < cnc.registryCount; i++)
        if (!strcmp(cnc.registry[i][0], key) && !strcmp(cnc.registry[i][1], sub)) return cnc.registry[i][2];
    return NULL;
}

static void registry_set(const char *key, const char *sub, const char *value)
{
    char *old = (char *)registry_value(key, sub);
    if (!old && cnc.registryCount < 16) {
        strcpy(cnc.registry[cnc.registryCount][0], key);
        strcpy(cnc.registry[cnc.registryCount][1], sub);
        old = cnc.registry[cnc.registryCount++][2];
    }
    if (old) snprintf(old, 256, "%s", value ? value : "");
}

EXPORT int16_t SetIpAddress_C(int16_t s, const char *IpAddress, const char *SubNetMask, const char *DefaultGateway, const char *Dns,
    const char *Wins, const char *Net, ERR)
{
    SESSION(s);
    CHECK(IpAddress && *IpAddress);
    registry_set("Network", "IpAddress", IpAddress);
    registry_set("Network", "SubNetMask", SubNetMask);
    registry_set("Network", "DefaultGateway", DefaultGateway);
    registry_set("Network", "Dns", Dns);
    registry_set("Network", "Wins", Wins);
    registry_set("Network", "Net", Net);
    OK;
}

/* UTF-16 strings of the LPWStr parameters */
static void from_wide(const uint16_t *w, char *to, int size)
{
    int i = 0;
    for (; w && *w && i < size - 1; w++) to[i++] = *w < 0x80 ? (char)*w : '?';
    to[i] = 0;
}

static void to_wide(const char *from, uint16_t *w, int size)
{
    int i = 0;
    for (; *from && i < size - 1; from++) w[i++] = (uint8_t)*from;
    w[i] = 0;
}

EXPORT int16_t GetCNCRegKey_C(int16_t s, const uint16_t *Key, const uint16_t *SubKey, int32_t *pValueLen, uint16_t *pValue, ERR)
{
    char key[256], sub[256];
    const char *value;
    SESSION(s);
    from_wide(Key, key, sizeof key);
    from_wide(SubKey, sub, sizeof sub);
    value = registry_value(key, sub);
    if (!value) FAIL(CNC_CLASS, ENOENT);
    to_wide(value, pValue, *pValueLen > 0 ? *pValueLen : 1);
    *pValueLen = (int32_t)strlen(value);
    OK;
}

EXPORT int16_t GetSecurityData_C(int16_t s, SECUR_DATA_C4 *pData, ERR)
{
    SESSION(s);
    *pData = cnc.security;
    OK;
}

EXPORT int16_t SetSecurityData_C(int16_t s, const SECUR_DATA_C4 *pData, int32_t Flag, ERR)
{
    SESSION(s);
    cnc.security = *pData;
    OK;
}

EXPORT int16_t GetServoPar_C(int16_t s, int16_t AxisId, int16_t ParId, double *pValue, ERR)
{
    SESSION(s);
    CHECK(AxisId >= 1 && AxisId <= NAXIS && ParId >= 0 && ParId < 256);
    *pValue = cnc.servo[AxisId][ParId];
    OK;
}

EXPORT int16_t SetServoPar_C(int16_t s, int16_t AxisId, int16_t ParId, double Value, ERR)
{
    SESSION(s);
    CHECK(AxisId >= 1 && AxisId <= NAXIS && ParId >= 0 && ParId < 256);
    cnc.servo[AxisId][ParId] = Value;
    OK;
}

/* ---------------------------------------------------------------- variables */

static int area(const int *codes, int code)
{
    int i;
    for (i = 0; i < 5; i++) if (codes[i] == code) return i;
    return -1;
}

#define VAR_CHECKS(codes, size) int a = area(codes, Code); \
    RUNNING(s); \
    CHECK(a >= 0); \
    if (Process < 0 || Process > NPROC) FAIL(CNC_CLASS, CNC_NO_PROCESS); \
    CHECK(Index >= 0 && NumVar > 0 && Index + NumVar <= size)

EXPORT int16_t ReadVarWord_C(int16_t s, int16_t Code, int16_t Process, int16_t Index, int16_t NumVar, int16_t *pValue, ERR)
{
    VAR_CHECKS(word_codes, MEM_WORDS);
    memcpy(pValue, &cnc.words[a][Process][Index], NumVar * sizeof *pValue);
    OK;
}

EXPORT int16_t WriteVarWord_C(int16_t s, int16_t Code, int16_t Process, int16_t Index, int16_t NumVar, const int16_t *pValue, ERR)
{
    VAR_CHECKS(word_codes, MEM_WORDS);
    memcpy(&cnc.words[a][Process][Index], pValue, NumVar * sizeof *pValue);
    OK;
}

EXPORT int16_t WriteVarWordBit_C(int16_t s, int16_t Code, int16_t Process, int16_t Index, int16_t BitIndex, int16_t BitValue, ERR)
{
    int16_t NumVar = 1;
    VAR_CHECKS(word_codes, MEM_WORDS);
    CHECK(BitIndex >= 0 && BitIndex < 16);
    if (BitValue) cnc.words[a][Process][Index] |= (int16_t)(1 << BitIndex);
    else cnc.words[a][Process][Index] &= (int16_t)~(1 << BitIndex);
    OK;
}

EXPORT int16_t ReadVarDouble_C(int16_t s, int16_t Code, int16_t Process, int16_t Index, int16_t NumVar, double *pValue, ERR)
{
    VAR_CHECKS(double_codes, MEM_DOUBLES);
    memcpy(pValue, &cnc.doubles[a][Process][Index], NumVar * sizeof *pValue);
    OK;
}

EXPORT int16_t WriteVarDouble_C(int16_t s, int16_t Code, int16_t Process, int16_t Index, int16_t NumVar, const double *pValue, ERR)
{
    VAR_CHECKS(double_codes, MEM_DOUBLES);
    memcpy(&cnc.doubles[a][Process][Index], pValue, NumVar * sizeof *pValue);
    OK;
}

/* SC: the characters of the string memory, Index the first one */
EXPORT int16_t ReadVarText_C(int16_t s, int16_t Code, int16_t Process, int16_t Index, int16_t Size, uint8_t *Text, ERR)
{
    RUNNING(s);
    CHECK(Code == SC_CODE);
    if (Process < 0 || Process > NPROC) FAIL(CNC_CLASS, CNC_NO_PROCESS);
    CHECK(Index >= 0 && Size > 0 && Index + Size <= MEM_TEXT);
    memcpy(Text, &cnc.text[Process][Index], Size);
    Text[Size] = 0;
    OK;
}

EXPORT int16_t WriteVarText_C(int16_t s, int16_t Code, int16_t Process, int16_t Index, int16_t Len, const uint8_t *Text, ERR)
{
    RUNNING(s);
    CHECK(Code == SC_CODE);
    if (Process < 0 || Process > NPROC) FAIL(CNC_CLASS, CNC_NO_PROCESS);
    CHECK(Index >= 0 && Len > 0 && Index + Len <= MEM_TEXT);
    memset(&cnc.text[Process][Index], 0, Len);
    memcpy(&cnc.text[Process][Index], Text, strnlen((const char *)Text, Len));
    OK;
}

/* GRead/GWrite: the bytes of a global memory (MemId: its code), Offset in bytes */
static uint8_t *memory_bytes(int16_t memId, int *size)
{
    int a;
    if ((a = area(word_codes, memId)) >= 0) { *size = sizeof cnc.words[0][0]; return (uint8_t *)cnc.words[a][0]; }
    if ((a = area(double_codes, memId)) >= 0) { *size = sizeof cnc.doubles[0][0]; return (uint8_t *)cnc.doubles[a][0]; }
    if (memId == SC_CODE) { *size = MEM_TEXT; return cnc.text[0]; }
    return NULL;
}

EXPORT int16_t GRead_C(int16_t s, int16_t MemId, int16_t Offset, int16_t Length, uint8_t *pBuffer, int16_t *pBufferLength, ERR)
{
    int size;
    uint8_t *mem = memory_bytes(MemId, &size);
    RUNNING(s);
    CHECK(mem && Offset >= 0 && Length > 0 && Offset + Length <= size && Length <= *pBufferLength);
    memcpy(pBuffer, mem + Offset, Length);
    *pBufferLength = Length;
    OK;
}

EXPORT int16_t GWrite_C(int16_t s, int16_t MemId, int16_t Offset, int16_t Length, const uint8_t *pBuffer, int16_t *pBufferLength, ERR)
{
    int size;
    uint8_t *mem = memory_bytes(MemId, &size);
    RUNNING(s);
    CHECK(mem && Offset >= 0 && Length > 0 && Offset + Length <= size && Length <= *pBufferLength);
    memcpy(mem + Offset, pBuffer, Length);
    *pBufferLength = Length;
    OK;
}

/* I/O remapping: the definitions of each Type, replaced by each write */
EXPORT int16_t ReadRemapDefinitions_C(int16_t s, int32_t ArraySize, REMAP_DEF *pArray, int32_t Type, int32_t *pDefinitionCnt, ERR)
{
    int i;
    RUNNING(s);
    CHECK(ArraySize >= 0);
    *pDefinitionCnt = 0;
    for (i = 0; i < cnc.remapCount; i++)
        if (cnc.remaps[i].type == Type) {
            *pDefinitionCnt = cnc.remaps[i].count < ArraySize ? cnc.remaps[i].count : ArraySize;
            memcpy(pArray, cnc.remaps[i].defs, *pDefinitionCnt * sizeof *pArray);
        }
    OK;
}

EXPORT int16_t WriteRemapDefinitions_C(int16_t s, int32_t ArraySize, const REMAP_DEF *pArray, int32_t Type, int32_t Mode, ERR)
{
    int i;
    RUNNING(s);
    CHECK(ArraySize >= 0 && ArraySize <= 256);
    for (i = 0; i < cnc.remapCount && cnc.remaps[i].type != Type; i++) ;
    CHECK(i < 8);
    if (i == cnc.remapCount) cnc.remapCount++;
    cnc.remaps[i].type = Type;
    cnc.remaps[i].count = ArraySize;
    memcpy(cnc.remaps[i].defs, pArray, ArraySize * sizeof *pArray);
    OK;
}

/* ---------------------------------------------------------------- named (free style) variables */

/* A named variable is created by its first write, with the type of that write; an array grows with the indexes written */
static NamedVar *named(uint16_t proc, const char *name, int16_t i2, int16_t i3, char kind, int size, int create)
{
    NamedVar *v;
    for (v = cnc.namedVars; v; v = v->next)
        if (v->proc == proc && !strcmp(v->name, name) && v->index2 == i2 && v->index3 == i3) return v->kind == kind ? v : NULL;
    if (!create || strlen(name) >= sizeof v->name) return NULL;
    v = calloc(1, sizeof *v);
    v->proc = proc; strcpy(v->name, name); v->index2 = i2; v->index3 = i3; v->kind = kind; v->size = size;
    v->next = cnc.namedVars;
    cnc.namedVars = v;
    return v;
}

static int16_t read_named(int16_t s, uint16_t proc, const char *name, uint16_t num, uint16_t i1, int16_t i2, int16_t i3, char kind,
    int size, void *value, ERR)
{
    NamedVar *v;
    RUNNING(s);
    if (proc > NPROC) FAIL(CNC_CLASS, CNC_NO_PROCESS);
    CHECK(name && num > 0);
    v = named(proc, name, i2, i3, kind, size, 0);
    CHECK(v && i1 + num <= v->count);
    memcpy(value, v->data + i1 * size, num * size);
    cnc.namedReads++;
    OK;
}

static int16_t write_named(int16_t s, uint16_t proc, const char *name, uint16_t num, uint16_t i1, int16_t i2, int16_t i3, char kind,
    int size, const void *value, ERR)
{
    NamedVar *v;
    RUNNING(s);
    if (proc > NPROC) FAIL(CNC_CLASS, CNC_NO_PROCESS);
    CHECK(name && *name && num > 0);
    v = named(proc, name, i2, i3, kind, size, 1);
    CHECK(v);
    if (i1 + num > v->count) {
        v->data = realloc(v->data, (i1 + num) * size);
        memset(v->data + v->count * size, 0, (i1 + num - v->count) * size);
        v->count = i1 + num;
    }
    memcpy(v->data + i1 * size, value, num * size);
    cnc.namedWrites++;
    OK;
}

#define NAMED(T, K, type) \
EXPORT int16_t ReadNamedVar##T##_C(int16_t s, uint16_t ProcNum, const char *VarName, uint16_t VarNum, uint16_t Index1, int16_t Index2, \
    int16_t Index3, type *Value, ERR) \
{ return read_named(s, ProcNum, VarName, VarNum, Index1, Index2, Index3, K, sizeof(type), Value, pErrClass, pErrNum); } \
EXPORT int16_t WriteNamedVar##T##_C(int16_t s, uint16_t ProcNum, const char *VarName, uint16_t VarNum, uint16_t Index1, int16_t Index2, \
    int16_t Index3, const type *Value, ERR) \
{ return write_named(s, ProcNum, VarName, VarNum, Index1, Index2, Index3, K, sizeof(type), Value, pErrClass, pErrNum); }

NAMED(Byte, 'b', uint8_t)
NAMED(Short, 's', int16_t)
NAMED(Word, 'w', uint16_t)
NAMED(Long, 'l', int32_t)
NAMED(Dword, 'd', uint32_t)
NAMED(Double, 'f', double)
NAMED(ByteArray, 'a', uint8_t)

EXPORT int16_t ReadNamedVarBool_C(int16_t s, uint16_t ProcNum, const char *VarName, uint16_t Index1, int16_t Index2, int16_t Index3,
    int32_t *Value, ERR)
{
    return read_named(s, ProcNum, VarName, 1, Index1, Index2, Index3, 'o', sizeof *Value, Value, pErrClass, pErrNum);
}

EXPORT int16_t WriteNamedVarBool_C(int16_t s, uint16_t ProcNum, const char *VarName, uint16_t Index1, int16_t Index2, int16_t Index3,
    int32_t Value, ERR)
{
    int32_t b = Value != 0;
    return write_named(s, ProcNum, VarName, 1, Index1, Index2, Index3, 'o', sizeof b, &b, pErrClass, pErrNum);
}

/* a string variable: an array of strings of up to 255 characters, Index1 the element */
EXPORT int16_t ReadNamedVarString_C(int16_t s, uint16_t ProcNum, const char *VarName, uint16_t Index1, int16_t Index2, int16_t Index3,
    char **Value, ERR)
{
    char text[256];
    int16_t r = read_named(s, ProcNum, VarName, 1, Index1, Index2, Index3, 'S', sizeof text, text, pErrClass, pErrNum);
    *Value = r ? strdup(text) : NULL;       /* freed by the caller's marshaller */
    return r;
}

EXPORT int16_t WriteNamedVarString_C(int16_t s, uint16_t ProcNum, const char *VarName, uint16_t VarNum, uint16_t Index1, int16_t Index2,
    int16_t Index3, const char *Value, ERR)
{
    char text[256] = { 0 };
    if (Value && strlen(Value) >= sizeof text) FAIL(DLL_CLASS, ERR_INVALID_PARAMETER);
    if (Value) memcpy(text, Value, VarNum < strlen(Value) ? VarNum : strlen(Value));
    return write_named(s, ProcNum, VarName, 1, Index1, Index2, Index3, 'S', sizeof text, text, pErrClass, pErrNum);
}

/* ---------------------------------------------------------------- boot */

EXPORT int16_t BootPhaseEnquiry_C(int16_t s, int16_t *pPhase, ERR)
{
    SESSION(s);
    *pPhase = (int16_t)cnc.phase;
    OK;
}

EXPORT int16_t BootStatus_C(int16_t s, int16_t *pPhase, int16_t *pAckGo, int16_t *pEndSession, ERR)
{
    SESSION(s);
    *pPhase = (int16_t)cnc.phase;
    *pAckGo = (int16_t)cnc.ackGo;
    *pEndSession = (int16_t)cnc.endSession;
    OK;
}

EXPORT int16_t BootEnterServer_C(int16_t s, ERR)
{
    SESSION(s);
    cnc.sessions[s].inServer = 1;
    OK;
}

EXPORT int16_t BootLeaveServer_C(int16_t s, ERR)
{
    SESSION(s);
    cnc.sessions[s].inServer = 0;
    OK;
}

/* the boot commands are given by a session in the boot server */
EXPORT int16_t BootMode_C(int16_t s, int16_t Mode, ERR)
{
    SESSION(s);
    STATE(cnc.sessions[s].inServer);
    CHECK(Mode == BOOT_EMERGENCY_MODE || Mode == BOOT_RUN_MODE);
    cnc.bootMode = Mode;
    OK;
}

/* reboot: the CNC waits in the boot phase for the go (BootAckGo_C), then runs in the boot mode set */
EXPORT int16_t BootReboot_C(int16_t s, ERR)
{
    int i, mode = cnc.bootMode;
    SESSION(s);
    STATE(cnc.sessions[s].inServer);
    for (i = 0; i < cnc.driveCount; )
        if (cnc.drives[i].temporary) cnc.drives[i] = cnc.drives[--cnc.driveCount];
        else i++;
    boot();
    cnc.bootMode = mode;
    cnc.phase = PHASE_BOOT;
    cnc.ackGo = 1;
    cnc.endSession = 0;
    OK;
}

EXPORT int16_t BootAckGo_C(int16_t s, ERR)
{
    SESSION(s);
    STATE(cnc.sessions[s].inServer && cnc.ackGo);
    cnc.ackGo = 0;
    cnc.phase = cnc.bootMode == BOOT_EMERGENCY_MODE ? PHASE_EMERGENCY : PHASE_RUNNING;
    OK;
}

EXPORT int16_t BootShutDown_C(int16_t s, ERR)
{
    SESSION(s);
    STATE(cnc.sessions[s].inServer);
    cnc.phase = PHASE_OFF;
    cnc.ackGo = 0;
    cnc.endSession = 1;
    OK;
}

/* ---------------------------------------------------------------- machine control */

#define PROC_CHECKS RUNNING(s); PROCESS(Process); Proc *p = &cnc.procs[Process]

static int running(const Proc *p) { return p->status == CYCLE || p->status == HOLDA; }

static int16_t start_cycle(Proc *p, ERR)
{
    if (p->status == HOLDA) { p->status = CYCLE; OK; }
    STATE(!running(p) && p->status != INPUT);
    STATE(p->mode != MDI || p->mdi[0]);
    STATE((p->mode != AUTO && p->mode != SEMI) || p->dnc || p->program[0]);
    p->status = CYCLE;
    cnc.cycles++;
    OK;
}

EXPORT int16_t Cycle_C(int16_t s, int16_t Process, int16_t Cmd, ERR)
{
    PROC_CHECKS;
    if (!Cmd) OK;                   /* the cycle button released */
    return start_cycle(p, pErrClass, pErrNum);
}

EXPORT int16_t SyncroCycle_C(int16_t s, int16_t Process, ERR)
{
    PROC_CHECKS;
    return start_cycle(p, pErrClass, pErrNum);
}

EXPORT int16_t Hold_C(int16_t s, int16_t Process, int16_t Cmd, ERR)
{
    PROC_CHECKS;
    STATE(Cmd ? p->status == CYCLE : p->status == HOLDA);
    p->status = Cmd ? HOLDA : CYCLE;
    OK;
}

EXPORT int16_t Reset_C(int16_t s, int16_t Process, ERR)
{
    PROC_CHECKS;
    p->status = IDLE;
    p->mdi[0] = 0;
    if (p->dnc) p->program[0] = 0;
    p->dnc = p->dncEof = 0;
    p->lines = 0;
    cnc.resets++;
    OK;
}

EXPORT int16_t SetProcessMode_C(int16_t s, int16_t Process, int16_t Mode, ERR)
{
    PROC_CHECKS;
    CHECK(Mode >= MDI && Mode <= HOME);
    STATE(!running(p));
    p->mode = Mode;
    OK;
}

EXPORT int16_t SetMdiString_C(int16_t s, int16_t Process, const uint8_t *pMdiString, ERR)
{
    PROC_CHECKS;
    CHECK(strlen((const char *)pMdiString) < sizeof p->mdi);
    STATE(p->mode == MDI && !running(p));
    strcpy(p->mdi, (const char *)pMdiString);
    OK;
}

#define OVERRIDE(name, field) \
EXPORT int16_t name(int16_t s, int16_t Process, int16_t Over, ERR) \
{ PROC_CHECKS; CHECK(Over >= 0 && Over <= 200); p->field = Over; OK; }

OVERRIDE(SetFeedRateOver_C, feedOver)
OVERRIDE(SetFeedRapidOver_C, rapidOver)
OVERRIDE(SetSpeedRateOver_C, speedOver)

EXPORT int16_t SetFeedManOver_C(int16_t s, int16_t Process, int16_t FeedManOver, int16_t Direction, ERR)
{
    PROC_CHECKS;
    CHECK(FeedManOver >= 0 && FeedManOver <= 200);
    p->manFeedOver = FeedManOver;
    p->manDirection = Direction;
    OK;
}

EXPORT int16_t SetManMovDirection_C(int16_t s, int16_t Process, int16_t Direction, ERR)
{
    PROC_CHECKS;
    p->manDirection = Direction;
    OK;
}

EXPORT int16_t SelectProcess_C(int16_t s, int16_t Process, ERR)
{
    RUNNING(s);
    PROCESS(Process);
    cnc.selected = Process;
    OK;
}

EXPORT int16_t GetSelectedProcess_C(int16_t s, int16_t *pProcNum, ERR)
{
    RUNNING(s);
    *pProcNum = cnc.selected;
    OK;
}

EXPORT int16_t SelectProcAxis_C(int16_t s, int16_t Process, uint8_t AxisName, ERR)
{
    PROC_CHECKS;
    CHECK(AxisName && strchr(AXES, AxisName));
    p->axis = AxisName;
    OK;
}

/* level 0: the program the process runs (DNC or selected), its lines (blocks received) */
EXPORT int16_t GetMarkerInfo_C(int16_t s, int16_t Process, uint8_t Request, MARKER_INFO *MarkerInfo, ERR)
{
    PROC_CHECKS;
    memset(MarkerInfo, 0, sizeof *MarkerInfo);
    if (p->program[0]) {
        MarkerInfo->Number = 1;
        MarkerInfo->LineNum[0] = p->lines;
        MarkerInfo->NumBlks[0] = p->lines;
        copy_text(MarkerInfo->PPname, 132, p->program);
    }
    OK;
}

EXPORT int16_t GetProcInInput_C(int16_t s, int16_t Process, INPUT_INFO *InputInfo, ERR)
{
    PROC_CHECKS;
    memset(InputInfo, 0, sizeof *InputInfo);
    InputInfo->Process = Process;
    InputInfo->isInInput = p->status == INPUT;
    OK;
}

EXPORT int16_t SndProcInpData_C(int16_t s, int16_t Process, int16_t keyPressed, int16_t numData, const uint8_t *arData, int16_t arSize, ERR)
{
    PROC_CHECKS;
    STATE(p->status == INPUT);
    p->status = CYCLE;
    OK;
}

/* ---------------------------------------------------------------- DNC, part programs */

EXPORT int16_t DncInit_C(int16_t s, int16_t Process, const uint8_t *pPathName, ERR)
{
    PROC_CHECKS;
    CHECK(pPathName[0] && strlen((const char *)pPathName) < 132);
    STATE(!p->dnc && !running(p));
    strcpy(p->program, (const char *)pPathName);
    p->dnc = 1; p->dncEof = 0; p->lines = 0;
    OK;
}

EXPORT int16_t DncData_C(int16_t s, int16_t Process, const uint8_t *pData, ERR)
{
    const char *c;
    PROC_CHECKS;
    STATE(p->dnc && !p->dncEof);
    for (c = (const char *)pData; *c; c++) if (*c == '\n') p->lines++, cnc.dncBlocks++;
    if (c > (const char *)pData && c[-1] != '\n') p->lines++, cnc.dncBlocks++;
    OK;
}

EXPORT int16_t DncEof_C(int16_t s, int16_t Process, ERR)
{
    PROC_CHECKS;
    STATE(p->dnc && !p->dncEof);
    p->dncEof = 1;
    OK;
}

EXPORT int16_t DncStop_C(int16_t s, int16_t Process, ERR)
{
    PROC_CHECKS;
    STATE(p->dnc);
    p->dnc = p->dncEof = 0;
    p->program[0] = 0;
    p->lines = 0;
    if (running(p)) p->status = IDLE;
    OK;
}

/* ---------------------------------------------------------------- LogFS: drives are local folders, paths DRIVE\dir\file */

static Drive *drive(const char *name)
{
    int i;
    for (i = 0; i < cnc.driveCount; i++) if (!strcasecmp(cnc.drives[i].name, name)) return &cnc.drives[i];
    return NULL;
}

/* local path of a LogFS path (UTF-16); 0 when its drive does not exist */
static int local_path(const uint16_t *w, char *local)
{
    char path[MAX_PATH], *rest, *c;
    Drive *d;
    from_wide(w, path, sizeof path);
    for (c = path; *c; c++) if (*c == '\\') *c = '/';
    rest = strchr(path, '/');
    if (rest) *rest++ = 0;
    if ((c = strchr(path, ':'))) *c = 0;
    if (!(d = drive(path))) { errno = ENODEV; return 0; }
    snprintf(local, MAX_PATH, "%s%s%s", d->path, rest ? "/" : "", rest ? rest : "");
    return 1;
}

#define LOCAL(w, local) char local[MAX_PATH]; if (!local_path(w, local)) FS_ERROR()

static Attrib *attrib_entry(const char *local, int create)
{
    int i;
    for (i = 0; i < cnc.attribCount; i++) if (!strcmp(cnc.attribs[i].path, local)) return &cnc.attribs[i];
    if (!create || cnc.attribCount == 256) return NULL;
    snprintf(cnc.attribs[cnc.attribCount].path, MAX_PATH, "%s", local);
    return &cnc.attribs[cnc.attribCount++];
}

static int32_t attributes(const char *local, const struct stat *st)
{
    Attrib *a = attrib_entry(local, 0);
    int32_t bits = a ? a->attrib & ~FILE_ATTRIBUTE_DIRECTORY : 0;
    if (S_ISDIR(st->st_mode)) bits |= FILE_ATTRIBUTE_DIRECTORY;
    return bits ? bits : FILE_ATTRIBUTE_NORMAL;
}

static int read_only(const char *local)
{
    Attrib *a = attrib_entry(local, 0);
    return a && (a->attrib & FILE_ATTRIBUTE_READONLY);
}

EXPORT int16_t LogFSSetSecurityLevel_C(int16_t s, const uint8_t *Password, int32_t SecurityLevel, int32_t *pOldSecurityLevel, ERR)
{
    SESSION(s);
    CHECK(SecurityLevel >= 1 && SecurityLevel <= 6);
    /* the password of each level is the one of the security data (SetSecurityData_C) */
    if (strncmp((const char *)Password, (const char *)cnc.security.LevelInfo[SecurityLevel].Passw, 20)) FAIL(FS_CLASS, EACCES);
    *pOldSecurityLevel = cnc.sessions[s].securityLevel;
    cnc.sessions[s].securityLevel = SecurityLevel;
    OK;
}

EXPORT int16_t LogFSGetSecurityLevel_C(int16_t s, int32_t *pSecurityLevel, ERR)
{
    SESSION(s);
    *pSecurityLevel = cnc.sessions[s].securityLevel;
    OK;
}

EXPORT int16_t LogFSLongFileNames_C(int16_t s, int16_t *pUseLongFileNames, ERR)
{
    SESSION(s);
    *pUseLongFileNames = 1;
    OK;
}

EXPORT int16_t LogFSReloadDriveList_C(int16_t s, ERR)
{
    SESSION(s);
    OK;
}

/* a drive is hidden from a session whose level is lower (a greater number) than the drive's */
static Drive *listed(int16_t s, int hidden, int index)
{
    int i;
    for (i = 0; i < cnc.driveCount; i++)
        if ((cnc.sessions[s].securityLevel > cnc.drives[i].level) == hidden && index-- == 0) return &cnc.drives[i];
    return NULL;
}

EXPORT int16_t LogFSGetNumDrive_C(int16_t s, int16_t *pNumHiddenDrive, int16_t *pNumUserDrive, ERR)
{
    SESSION(s);
    for (*pNumHiddenDrive = 0; listed(s, 1, *pNumHiddenDrive); ++*pNumHiddenDrive) ;
    for (*pNumUserDrive = 0; listed(s, 0, *pNumUserDrive); ++*pNumUserDrive) ;
    OK;
}

static int16_t drive_list(int16_t s, uint16_t *DriveName, int16_t index, int hidden, ERR)
{
    Drive *d;
    SESSION(s);
    CHECK((d = listed(s, hidden, index)) != NULL);
    to_wide(d->name, DriveName, 257);
    OK;
}

EXPORT int16_t LogFSGetDriveList_C(int16_t s, uint16_t *DriveName, int16_t index, ERR)
{
    return drive_list(s, DriveName, index, 0, pErrClass, pErrNum);
}

EXPORT int16_t LogFSGetHiddenDriveList_C(int16_t s, uint16_t *DriveName, int16_t index, ERR)
{
    return drive_list(s, DriveName, index, 1, pErrClass, pErrNum);
}

EXPORT int16_t LogFSAddDrive_C(int16_t s, const uint16_t *DriveName, const uint16_t *PathName, int32_t Temporary, int32_t SecurityLevel, ERR)
{
    Drive d = { 0 };
    struct stat st;
    SESSION(s);
    from_wide(DriveName, d.name, sizeof d.name);
    from_wide(PathName, d.path, sizeof d.path);
    CHECK(d.name[0] && !strpbrk(d.name, "\\/:") && SecurityLevel >= 1 && SecurityLevel <= 6);
    if (drive(d.name)) FAIL(FS_CLASS, EEXIST);
    if (stat(d.path, &st) || !S_ISDIR(st.st_mode)) FAIL(FS_CLASS, ENOENT);
    CHECK(cnc.driveCount < 32);
    d.temporary = Temporary != 0;
    d.level = SecurityLevel;
    cnc.drives[cnc.driveCount++] = d;
    OK;
}

static Drive *drive_at_level(const uint16_t *DriveName, int32_t SecurityLevel)
{
    char name[64];
    Drive *d;
    from_wide(DriveName, name, sizeof name);
    d = drive(name);
    if (!d) errno = ENODEV;
    else if (SecurityLevel > d->level) { errno = EACCES; d = NULL; }
    return d;
}

EXPORT int16_t LogFSGetDrivePath_C(int16_t s, const uint16_t *DriveName, uint16_t *PathName, int32_t SecurityLevel, ERR)
{
    Drive *d;
    SESSION(s);
    if (!(d = drive_at_level(DriveName, SecurityLevel))) FS_ERROR();
    to_wide(d->path, PathName, 257);
    OK;
}

EXPORT int16_t LogFSRemoveDrive_C(int16_t s, const uint16_t *DriveName, int32_t SecurityLevel, ERR)
{
    Drive *d;
    SESSION(s);
    if (!(d = drive_at_level(DriveName, SecurityLevel))) FS_ERROR();
    *d = cnc.drives[--cnc.driveCount];
    OK;
}

EXPORT int16_t LogFSCreateDir_C(int16_t s, const uint16_t *PathName, ERR)
{
    SESSION(s);
    LOCAL(PathName, local);
    if (mkdir(local, 0777)) FS_ERROR();
    OK;
}

EXPORT int16_t LogFSCreateFile_C(int16_t s, const uint16_t *PathName, ERR)
{
    FILE *f;
    SESSION(s);
    LOCAL(PathName, local);
    if (read_only(local)) FAIL(FS_CLASS, EACCES);
    if (!(f = fopen(local, "w"))) FS_ERROR();
    fclose(f);
    OK;
}

EXPORT int16_t LogFSGetFileSize_C(int16_t s, const uint16_t *PathName, int32_t *pSize, ERR)
{
    struct stat st;
    SESSION(s);
    LOCAL(PathName, local);
    if (stat(local, &st)) FS_ERROR();
    *pSize = (int32_t)st.st_size;
    OK;
}

EXPORT int16_t LogFSGetFileAttrib_C(int16_t s, const uint16_t *PathName, int32_t *pAttrib, ERR)
{
    struct stat st;
    SESSION(s);
    LOCAL(PathName, local);
    if (stat(local, &st)) FS_ERROR();
    *pAttrib = attributes(local, &st);
    OK;
}

static int16_t set_attributes(int16_t s, const uint16_t *PathName, int32_t add, int32_t remove, int replace, ERR)
{
    struct stat st;
    Attrib *a;
    SESSION(s);
    LOCAL(PathName, local);
    if (stat(local, &st)) FS_ERROR();
    CHECK((a = attrib_entry(local, 1)) != NULL);
    a->attrib = ((replace ? 0 : a->attrib) | add) & ~remove & ~(FILE_ATTRIBUTE_DIRECTORY | FILE_ATTRIBUTE_NORMAL);
    OK;
}

EXPORT int16_t LogFSSetFileAttrib_C(int16_t s, const uint16_t *PathName, int32_t Attrib, ERR)
{
    return set_attributes(s, PathName, Attrib, 0, 1, pErrClass, pErrNum);
}

EXPORT int16_t LogFSChangeFileAttrib_C(int16_t s, const uint16_t *PathName, int32_t Add, int32_t Remove, ERR)
{
    return set_attributes(s, PathName, Add, Remove, 0, pErrClass, pErrNum);
}

static void find_data(const char *local, const char *name, FILE_FIND_DATA *f)
{
    struct stat st;
    uint64_t t;
    memset(f, 0, sizeof *f);
    if (stat(local, &st)) return;
    t = ((uint64_t)st.st_mtime + 11644473600ULL) * 10000000ULL;     /* FILETIME */
    f->attr = attributes(local, &st);
    f->lowC = f->lowA = f->lowW = (int32_t)(uint32_t)t;
    f->highC = f->highA = f->highW = (int32_t)(t >> 32);
    if (!S_ISDIR(st.st_mode)) {
        f->sizeLow = (int32_t)(uint32_t)st.st_size;
        f->sizeHigh = (int32_t)((uint64_t)st.st_size >> 32);
    }
    to_wide(name, f->name, 260);
}

static int16_t find_next(Finder *fd, FILE_FIND_DATA *pFindData)
{
    char local[MAX_PATH];
    if (fd->next >= fd->count) { memset(pFindData, 0, sizeof *pFindData); return 0; }
    snprintf(local, sizeof local, "%s/%s", fd->folder, fd->names[fd->next]);
    find_data(local, fd->names[fd->next++], pFindData);
    return 1;
}

static void find_close(Finder *fd)
{
    while (fd->count) free(fd->names[--fd->count]);
    free(fd->names);
    memset(fd, 0, sizeof *fd);
}

/* PathName: a folder and a pattern (DRIVE\dir\*.nc) */
EXPORT int16_t LogFSFindFirst_C8(int16_t s, const uint16_t *PathName, FILE_FIND_DATA *pFindData, int32_t *pHFinder, ERR)
{
    char *slash;
    int h;
    DIR *dir;
    struct dirent *e;
    SESSION(s);
    LOCAL(PathName, local);
    for (h = 0; h < 32 && cnc.finders[h].names; h++) ;
    CHECK(h < 32);
    Finder *fd = &cnc.finders[h];
    slash = strrchr(local, '/');
    *slash = 0;
    snprintf(fd->folder, MAX_PATH, "%s", local);
    if (!(dir = opendir(fd->folder))) FS_ERROR();
    fd->names = calloc(1, sizeof(char *));
    while ((e = readdir(dir)))
        if (strcmp(e->d_name, ".") && strcmp(e->d_name, "..") && !fnmatch(slash[1] ? slash + 1 : "*", e->d_name, FNM_CASEFOLD)) {
            fd->names = realloc(fd->names, (fd->count + 1) * sizeof(char *));
            fd->names[fd->count++] = strdup(e->d_name);
        }
    closedir(dir);
    if (!find_next(fd, pFindData)) { find_close(fd); FAIL(FS_CLASS, ENOENT); }
    *pHFinder = h + 1;
    OK;
}

EXPORT int16_t LogFSFindNext_C8(int16_t s, FILE_FIND_DATA *pFindData, int32_t hFinder, int32_t *pFound, ERR)
{
    SESSION(s);
    CHECK(hFinder >= 1 && hFinder <= 32 && cnc.finders[hFinder - 1].names);
    *pFound = find_next(&cnc.finders[hFinder - 1], pFindData);
    OK;
}

EXPORT int16_t LogFSFindClose_C(int16_t s, int32_t hFinder, ERR)
{
    SESSION(s);
    CHECK(hFinder >= 1 && hFinder <= 32 && cnc.finders[hFinder - 1].names);
    find_close(&cnc.finders[hFinder - 1]);
    OK;
}

static void forget_attributes(const char *local, const char *moved)
{
    Attrib *a = attrib_entry(local, 0);
    if (!a) return;
    if (moved) snprintf(a->path, MAX_PATH, "%s", moved);
    else *a = cnc.attribs[--cnc.attribCount];
}

/* PathName: the folder, FileName: the file in it */
EXPORT int16_t LogFSRemoveFile_C(int16_t s, const uint16_t *PathName, const uint16_t *FileName, ERR)
{
    char name[256], file[2 * MAX_PATH];
    SESSION(s);
    LOCAL(PathName, local);
    from_wide(FileName, name, sizeof name);
    snprintf(file, sizeof file, "%s/%s", local, name);
    if (read_only(file)) FAIL(FS_CLASS, EACCES);
    if (unlink(file)) FS_ERROR();
    forget_attributes(file, NULL);
    OK;
}

EXPORT int16_t LogFSRemoveDir_C(int16_t s, const uint16_t *PathName, ERR)
{
    SESSION(s);
    LOCAL(PathName, local);
    if (rmdir(local)) FS_ERROR();
    OK;
}

EXPORT int16_t LogFSRename_C(int16_t s, const uint16_t *PathName, const uint16_t *NewPathName, ERR)
{
    SESSION(s);
    LOCAL(PathName, local);
    LOCAL(NewPathName, target);
    if (rename(local, target)) FS_ERROR();
    forget_attributes(local, target);
    OK;
}

static int copy_file(const char *from, const char *to, int failIfExists)
{
    char buffer[8192];
    size_t n;
    FILE *in, *out;
    if (failIfExists && access(to, F_OK) == 0) { errno = EEXIST; return 0; }
    if (!(in = fopen(from, "rb"))) return 0;
    if (!(out = fopen(to, "wb"))) { fclose(in); return 0; }
    while ((n = fread(buffer, 1, sizeof buffer, in)) > 0) fwrite(buffer, 1, n, out);
    fclose(in);
    return fclose(out) == 0;
}

EXPORT int16_t LogFSCopyFile_C(int16_t s, const uint16_t *PathName, const uint16_t *NewPathName, int32_t FailIfExists, ERR)
{
    SESSION(s);
    LOCAL(PathName, local);
    LOCAL(NewPathName, target);
    if (!copy_file(local, target, FailIfExists)) FS_ERROR();
    OK;
}

/* file transfer between targets: an empty target name is this computer's file system, any other the CNC's LogFS */
EXPORT int16_t LogFSTransferFileW_C(const uint16_t *SourceTargetName, const uint16_t *SourceFilePath, const uint16_t *DestTargetName,
    const uint16_t *DestFilePath, ERR)
{
    char from[MAX_PATH], to[MAX_PATH];
    if (SourceTargetName && *SourceTargetName) { if (!local_path(SourceFilePath, from)) FS_ERROR(); }
    else from_wide(SourceFilePath, from, sizeof from);
    if (DestTargetName && *DestTargetName) { if (!local_path(DestFilePath, to)) FS_ERROR(); }
    else from_wide(DestFilePath, to, sizeof to);
    if (!copy_file(from, to, 0)) FS_ERROR();
    OK;
}

/* Command 0: attributes, size, number of entries (of a folder), last write time (seconds since 1970) */
EXPORT int16_t LogFSGetInfo_C(int16_t s, const uint16_t *PathName, int16_t Command, int32_t ItemCounter, int32_t *pBuffer, ERR)
{
    struct stat st;
    int32_t info[4] = { 0 }, i;
    DIR *dir;
    SESSION(s);
    LOCAL(PathName, local);
    CHECK(Command == 0 && ItemCounter >= 0 && ItemCounter <= 4);
    if (stat(local, &st)) FS_ERROR();
    info[0] = attributes(local, &st);
    info[1] = (int32_t)st.st_size;
    if (S_ISDIR(st.st_mode) && (dir = opendir(local))) {
        struct dirent *e;
        while ((e = readdir(dir))) if (strcmp(e->d_name, ".") && strcmp(e->d_name, "..")) info[2]++;
        closedir(dir);
        info[1] = 0;
    }
    info[3] = (int32_t)st.st_mtime;
    for (i = 0; i < ItemCounter; i++) pBuffer[i] = info[i];
    OK;
}

/* files opened for reading or (bWriteMode) writing; the DOS date/time, when given, is the last write time set on closing */
EXPORT int16_t LogFSOpenFile_C(int16_t s, const uint16_t *PathName, int32_t bWriteMode, int16_t DOSDateLastWrite, int16_t DOSTimeLastWrite,
    int16_t *pFileID, ERR)
{
    int id;
    SESSION(s);
    LOCAL(PathName, local);
    for (id = 0; id < 32 && cnc.files[id].file; id++) ;
    CHECK(id < 32);
    if (bWriteMode && read_only(local)) FAIL(FS_CLASS, EACCES);
    if (!(cnc.files[id].file = fopen(local, bWriteMode ? "wb" : "rb"))) FS_ERROR();
    snprintf(cnc.files[id].path, MAX_PATH, "%s", local);
    cnc.files[id].dosDate = bWriteMode ? DOSDateLastWrite : 0;
    cnc.files[id].dosTime = DOSTimeLastWrite;
    *pFileID = (int16_t)(id + 1);
    OK;
}

#define FILE_CHECK SESSION(s); CHECK(FileID >= 1 && FileID <= 32 && cnc.files[FileID - 1].file); OpenFile *f = &cnc.files[FileID - 1]

EXPORT int16_t LogFSCloseFile_C(int16_t s, int16_t FileID, int16_t Transaction, ERR)
{
    FILE_CHECK;
    fclose(f->file);
    f->file = NULL;
    if (f->dosDate) {
        uint16_t d = (uint16_t)f->dosDate, t = (uint16_t)f->dosTime;
        struct tm tm = { 0 };
        struct utimbuf times;
        tm.tm_year = (d >> 9) + 80; tm.tm_mon = ((d >> 5) & 15) - 1; tm.tm_mday = d & 31;
        tm.tm_hour = t >> 11; tm.tm_min = (t >> 5) & 63; tm.tm_sec = (t & 31) * 2; tm.tm_isdst = -1;
        times.actime = times.modtime = mktime(&tm);
        utime(f->path, &times);
    }
    OK;
}

EXPORT int16_t LogFSReadRecord_C(int16_t s, int16_t FileID, int16_t Transaction, int32_t RecordLen, int32_t *pDataSize, uint8_t *pRecord, ERR)
{
    FILE_CHECK;
    CHECK(RecordLen >= 0);
    *pDataSize = (int32_t)fread(pRecord, 1, RecordLen, f->file);
    if (ferror(f->file)) FS_ERROR();
    OK;
}

EXPORT int16_t LogFSWriteRecord_C(int16_t s, int16_t FileID, int16_t Transaction, int32_t RecordLen, const uint8_t *pRecord, ERR)
{
    FILE_CHECK;
    CHECK(RecordLen >= 0);
    if (fwrite(pRecord, 1, RecordLen, f->file) != (size_t)RecordLen) FS_ERROR();
    OK;
}

/* a part program of a process: ManagePartProgram_C selects the file of PPPath (LogFS) for the process */
EXPORT int16_t ManagePartProgram_C(int16_t s, int16_t Process, int16_t Mode, const uint8_t *PPPath, uint8_t *ErrString, ERR)
{
    uint16_t wide[MAX_PATH];
    char local[MAX_PATH];
    struct stat st;
    PROC_CHECKS;
    memset(ErrString, 0, 185);
    to_wide((const char *)PPPath, wide, MAX_PATH);
    if (!local_path(wide, local) || stat(local, &st) || (!S_ISREG(st.st_mode) && (errno = EISDIR))) {
        snprintf((char *)ErrString, 184, "%s: %s", (const char *)PPPath, strerror(errno));
        FS_ERROR();
    }
    STATE(!running(p) && !p->dnc && strlen((const char *)PPPath) < 132);
    strcpy(p->program, (const char *)PPPath);
    p->lines = 0;
    OK;
}

/* the technology table of a part program: Sheet x Line x Column values, as big as what has been loaded */
EXPORT int16_t LoadPTech_C(int16_t s, int16_t Process, const uint8_t *PPPathName, int16_t WriteMode, int16_t Sheet, int16_t Line,
    int16_t Column, int16_t NumVar, const double *pData, ERR)
{
    PROC_CHECKS;
    CHECK(PPPathName[0] && strlen((const char *)PPPathName) < MAX_PATH && Sheet >= 0 && Line >= 0 && Column >= 0 && NumVar > 0);
    if (strcmp(p->ptech, (const char *)PPPathName)) {
        strcpy(p->ptech, (const char *)PPPathName);
        memset(p->ptechSize, 0, sizeof p->ptechSize);
    }
    if (Sheet + 1 > p->ptechSize[0]) p->ptechSize[0] = Sheet + 1;
    if (Line + 1 > p->ptechSize[1]) p->ptechSize[1] = Line + 1;
    if (Column + NumVar > p->ptechSize[2]) p->ptechSize[2] = Column + NumVar;
    OK;
}

EXPORT int16_t GetPTechSizes_C(int16_t s, int16_t Process, int32_t *Ind1, int32_t *Ind2, int32_t *Ind3, ERR)
{
    PROC_CHECKS;
    *Ind1 = p->ptechSize[0]; *Ind2 = p->ptechSize[1]; *Ind3 = p->ptechSize[2];
    OK;
}

/* ---------------------------------------------------------------- monitoring: channels 0..3, axis variables sampled in time */

#define CHANNEL_CHECK RUNNING(s); CHECK(ChannelID >= 0 && ChannelID < 4); MonChannel *ch = &cnc.channels[ChannelID]
#define VARIABLE(id) ((id) >= 1 && (id) <= 16 && ch->vars[(id) - 1].used ? &ch->vars[(id) - 1] : NULL)

EXPORT int16_t MonAddAxisVariable_C(int16_t s, int32_t ChannelID, int16_t AxisID, int16_t VariableCode, double SamplingTime,
    int16_t *pVariableID, ERR)
{
    int i;
    CHANNEL_CHECK;
    CHECK(AxisID >= 1 && AxisID <= NAXIS && SamplingTime > 0);
    for (i = 0; i < 16 && ch->vars[i].used; i++) ;
    CHECK(i < 16);
    memset(&ch->vars[i], 0, sizeof ch->vars[i]);
    ch->vars[i].used = 1;
    ch->vars[i].axis = AxisID;
    ch->vars[i].code = VariableCode;
    ch->vars[i].period = SamplingTime;
    *pVariableID = (int16_t)(i + 1);
    OK;
}

EXPORT int16_t MonDeleteVariable_C(int16_t s, int32_t ChannelID, int16_t VariableID, ERR)
{
    MonVar *v;
    CHANNEL_CHECK;
    CHECK((v = VARIABLE(VariableID)) != NULL);
    v->used = 0;
    OK;
}

EXPORT int16_t MonStartSampling_C(int16_t s, int32_t ChannelID, ERR)
{
    int i, any = 0;
    CHANNEL_CHECK;
    for (i = 0; i < 16; i++) if (ch->vars[i].used) any = 1, ch->vars[i].read = 0;
    STATE(any && !ch->sampling);
    ch->sampling = 1;
    ch->start = now_ticks();
    OK;
}

EXPORT int16_t MonStopSampling_C(int16_t s, int32_t ChannelID, ERR)
{
    CHANNEL_CHECK;
    STATE(ch->sampling);
    ch->sampling = 0;
    ch->stop = now_ticks();
    OK;
}

/* trigger: 0 none, 1 value at or above the threshold, 2 value at or below it */
EXPORT int16_t MonActivateTrigger_C(int16_t s, int32_t ChannelID, int16_t VariableID, int16_t TriggerType, double Threshold,
    int64_t PreTriggerWindow, ERR)
{
    MonVar *v;
    CHANNEL_CHECK;
    CHECK((v = VARIABLE(VariableID)) != NULL && TriggerType >= 0 && TriggerType <= 2 && PreTriggerWindow >= 0);
    v->trigger = TriggerType;
    v->threshold = Threshold;
    v->preTrigger = PreTriggerWindow;
    OK;
}

/* the value of an axis variable: the axes of this CNC stand still at 0 */
static double axis_value(const MonVar *v) { return 0.0; }

static int triggered(const MonVar *v)
{
    double value = axis_value(v);
    return v->trigger == 0 || (v->trigger == 1 ? value >= v->threshold : value <= v->threshold);
}

/* samples taken since the start (SamplingTime in seconds), times in ticks since the start */
static int64_t samples(const MonChannel *ch, const MonVar *v)
{
    uint64_t end = ch->sampling ? now_ticks() : ch->stop;
    if (!ch->start || !triggered(v)) return 0;
    return (int64_t)((double)(end - ch->start) / TICKS / v->period) + 1;
}

EXPORT int16_t MonGetVariable_C(int16_t s, int32_t ChannelID, int16_t VariableID, int16_t MaxSamples, int16_t *pNumSampleRead,
    double *pDataBuffer, int64_t *pTimeBuffer, ERR)
{
    MonVar *v;
    int64_t k, n;
    CHANNEL_CHECK;
    CHECK((v = VARIABLE(VariableID)) != NULL && MaxSamples >= 0);
    n = samples(ch, v) - v->read;
    if (n > MaxSamples) n = MaxSamples;
    for (k = 0; k < n; k++) {
        pDataBuffer[k] = axis_value(v);
        pTimeBuffer[k] = (int64_t)((v->read + k) * v->period * TICKS);
    }
    v->read += n;
    *pNumSampleRead = (int16_t)n;
    OK;
}

/* NumVar variables sampled at the times of the first; data sample by sample */
EXPORT int16_t MonGetSynchronizedData_C(int16_t s, int32_t ChannelID, int16_t NumVar, const int16_t *VarID, int16_t MaxSamples,
    int16_t *pNumSampleRead, double *pDataBuffer, int64_t *pTimeBuffer, ERR)
{
    MonVar *v[16];
    int64_t k, n;
    int i;
    CHANNEL_CHECK;
    CHECK(NumVar >= 1 && NumVar <= 16 && MaxSamples >= 0);
    for (i = 0; i < NumVar; i++) CHECK((v[i] = VARIABLE(VarID[i])) != NULL);
    n = samples(ch, v[0]) - v[0]->read;
    if (n > MaxSamples) n = MaxSamples;
    for (k = 0; k < n; k++) {
        for (i = 0; i < NumVar; i++) pDataBuffer[k * NumVar + i] = axis_value(v[i]);
        pTimeBuffer[k] = (int64_t)((v[0]->read + k) * v[0]->period * TICKS);
    }
    for (i = 0; i < NumVar; i++) v[i]->read = v[0]->read + n;
    *pNumSampleRead = (int16_t)n;
    OK;
}

EXPORT int16_t MonGetDebugInfo_C(int16_t s, MON_DEBUG_INFO *pDbgInfo, ERR)
{
    int c, i, used;
    RUNNING(s);
    memset(pDbgInfo, 0, sizeof *pDbgInfo);
    for (c = 0; c < 4; c++) {
        for (i = used = 0; i < 16; i++) used += cnc.channels[c].vars[i].used;
        pDbgInfo->ChannelNum += used > 0;
        pDbgInfo->AxisVarNum += used;
    }
    OK;
}

/* ---------------------------------------------------------------- statistics, in ticks of the base frequency */

/* OEM statistics: time since boot, cycles started, resets, DNC blocks received */
EXPORT int16_t ReadStatistics_C(int16_t s, int16_t NumVar, uint64_t *pValue, ERR)
{
    uint64_t values[4];
    SESSION(s);
    CHECK(NumVar >= 1 && NumVar <= 4);
    values[0] = now_ticks() - cnc.bootTicks; values[1] = cnc.cycles; values[2] = cnc.resets; values[3] = cnc.dncBlocks;
    memcpy(pValue, values, NumVar * sizeof *pValue);
    OK;
}

/* user library statistics: named variables read, written */
EXPORT int16_t ReadUserLibraryStatistics_C(int16_t s, int16_t NumVar, uint64_t *pValue, ERR)
{
    uint64_t values[2];
    SESSION(s);
    CHECK(NumVar >= 1 && NumVar <= 2);
    values[0] = cnc.namedReads; values[1] = cnc.namedWrites;
    memcpy(pValue, values, NumVar * sizeof *pValue);
    OK;
}

EXPORT int16_t ReadStatisticsBaseFrequency_C(int16_t s, uint64_t *baseFrequency, ERR)
{
    SESSION(s);
    *baseFrequency = TICKS;
    OK;
}

EXPORT int16_t ReadUserLibraryStatisticsBaseFrequency_C(int16_t s, uint64_t *baseFrequency, ERR)
{
    SESSION(s);
    *baseFrequency = TICKS;
    OK;
}

/* ---------------------------------------------------------------- part-program name table (PPDBS) */

static PPName *pp_find(const char *name, const char *ext, int dir)
{
    int i;
    for (i = 0; i < cnc.ppCount; i++)
        if (!strcasecmp(cnc.pp[i].name, name) && !strcasecmp(cnc.pp[i].ext, ext) && (dir < 0 || cnc.pp[i].dir == dir)) return &cnc.pp[i];
    return NULL;
}

#define PP_NOT_FOUND FAIL(CNC_CLASS, ENOENT)

EXPORT int16_t PPInsertName_C(int16_t s, const char *LogicalName, const char *LogicalExt, int16_t LogicalDir, const char *PhysicalName, ERR)
{
    int i;
    PPName *e;
    RUNNING(s);
    CHECK(LogicalName[0] && strlen(LogicalName) <= 50 && strlen(LogicalExt) <= 5 && PhysicalName[0] && strlen(PhysicalName) <= 10
        && LogicalDir >= 0 && LogicalDir <= PPDIR_OEM && cnc.ppCount < 256);
    for (i = 0; i < cnc.ppCount; i++) if (!strcasecmp(cnc.pp[i].phys, PhysicalName)) FAIL(CNC_CLASS, EEXIST);
    if (pp_find(LogicalName, LogicalExt, LogicalDir)) FAIL(CNC_CLASS, EEXIST);
    e = &cnc.pp[cnc.ppCount++];
    strcpy(e->name, LogicalName); strcpy(e->ext, LogicalExt); strcpy(e->phys, PhysicalName);
    e->dir = LogicalDir;
    OK;
}

/* the names matching LogicalName.LogicalExt (wildcards * and ?) in LogicalDir */
EXPORT int16_t PPDeleteName_C(int16_t s, const char *LogicalName, const char *LogicalExt, int16_t LogicalDir, int16_t *NumberOfNamesDeleted, ERR)
{
    int i;
    RUNNING(s);
    *NumberOfNamesDeleted = 0;
    for (i = 0; i < cnc.ppCount; )
        if (cnc.pp[i].dir == LogicalDir && !fnmatch(LogicalName, cnc.pp[i].name, FNM_CASEFOLD)
            && !fnmatch(LogicalExt, cnc.pp[i].ext, FNM_CASEFOLD)) {
            cnc.pp[i] = cnc.pp[--cnc.ppCount];
            ++*NumberOfNamesDeleted;
        }
        else i++;
    OK;
}

EXPORT int16_t PPGetLogicalName_C(int16_t s, const char *PhysicalName, uint8_t *LogicalName, uint8_t *LogicalExt, ERR)
{
    int i;
    RUNNING(s);
    for (i = 0; i < cnc.ppCount; i++)
        if (!strcasecmp(cnc.pp[i].phys, PhysicalName)) {
            copy_text(LogicalName, 51, cnc.pp[i].name);
            copy_text(LogicalExt, 6, cnc.pp[i].ext);
            OK;
        }
    PP_NOT_FOUND;
}

EXPORT int16_t PPGetPhysicalName_C(int16_t s, const char *LogicalName, const char *LogicalExt, int16_t LogicalDir, uint8_t *PhysicalName, ERR)
{
    PPName *e;
    RUNNING(s);
    if (!(e = pp_find(LogicalName, LogicalExt, LogicalDir))) PP_NOT_FOUND;
    copy_text(PhysicalName, 11, e->phys);
    OK;
}

EXPORT int16_t PPGetLogicalDir_C(int16_t s, const char *LogicalName, const char *LogicalExt, int16_t *LogicalDir, ERR)
{
    PPName *e;
    RUNNING(s);
    if (!(e = pp_find(LogicalName, LogicalExt, -1))) PP_NOT_FOUND;
    *LogicalDir = e->dir;
    OK;
}

/* moves the name to LogicalDir */
EXPORT int16_t PPUpdate_C(int16_t s, const char *LogicalName, const char *LogicalExt, int16_t LogicalDir, ERR)
{
    PPName *e;
    RUNNING(s);
    CHECK(LogicalDir >= 0 && LogicalDir <= PPDIR_OEM);
    if (!(e = pp_find(LogicalName, LogicalExt, -1))) PP_NOT_FOUND;
    e->dir = LogicalDir;
    OK;
}
