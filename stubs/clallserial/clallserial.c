/*
 * Stand-in for the Camera Link frame grabber's serial DLL (clallserial.dll), built as
 * libclallserial.so so that Mono finds it beside the assemblies that call it.
 *
 * It offers one serial port (index 0) with a simulated camera on it:
 *   "<addr hex>,RQ\r"          answers the register's value in hex and "\r"
 *   "<addr hex>,<value hex>\r"  stores the value and answers ACK (0x06) and "\r"
 *   anything else              answers NAK (0x15) and "\r"
 * Registers start at 0, or at the values of the text file named by CLALLSERIAL_CAMERA
 * ("address=value" lines in hex; a quoted string fills consecutive addresses with its
 * characters), read when the port opens under a file name not read before. The pixel-defect
 * table: a data write goes to the entry the address register points at and advances it, an
 * entry never written reads FFFFFFFF, the reset register clears the table. A raw block that is
 * not a register command is acknowledged and appended to the file named by CLALLSERIAL_RAWFILE,
 * when that variable is set.
 */
#include <ctype.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <unistd.h>

#define CL_ERR_NO_ERR 0
#define CL_ERR_BUFFER_TOO_SMALL -10001
#define CL_ERR_MANU_DOES_NOT_EXIST -10002
#define CL_ERR_PORT_IN_USE -10003
#define CL_ERR_TIMEOUT -10004
#define CL_ERR_INVALID_INDEX -10005
#define CL_ERR_INVALID_REFERENCE -10006
#define CL_ERR_ERROR_NOT_FOUND -10007
#define CL_ERR_BAUD_RATE_NOT_SUPPORTED -10008
#define CL_ERR_OUT_OF_MEMORY -10009
#define CL_ERR_UNABLE_TO_LOAD_DLL -10098
#define CL_ERR_FUNCTION_NOT_FOUND -10099

#define CL_DLL_VERSION_1_1 3

#define REG_COUNT 0x1000
#define PIXDEF_COUNT 0x1000
/* The pixel-defect registers of the 0x100 series table (CameraControl). */
#define REG_PIXDEF_ADDRESS 0xD2
#define REG_PIXDEF_DATA 0xD4
#define REG_PIXDEF_RESET 0xD9

static const char MANUFACTURER[] = "CLSerialStandIn";
static const char PORT_ID[] = "SimulatedCamera#0";

static struct port {
    int open;
    unsigned int baud;
    char out[4096];
    int out_len;
} the_port;

static unsigned int regs[REG_COUNT];
static unsigned int pixdef[PIXDEF_COUNT];
static char loaded_path[1024];

static void pixdef_reset(void)
{
    int i;
    for (i = 0; i < PIXDEF_COUNT; i++)
        pixdef[i] = 0xFFFFFFFFu;
}

/* Seeds the camera from CLALLSERIAL_CAMERA once per file name. */
static void load_camera(void)
{
    const char *path = getenv("CLALLSERIAL_CAMERA");
    char line[1024];
    FILE *f;

    if (path == NULL || strcmp(path, loaded_path) == 0)
        return;
    snprintf(loaded_path, sizeof loaded_path, "%s", path);
    memset(regs, 0, sizeof regs);
    pixdef_reset();
    f = fopen(path, "r");
    if (f == NULL)
        return;
    while (fgets(line, sizeof line, f) != NULL) {
        char *eq = strchr(line, '=');
        unsigned long addr;
        if (eq == NULL)
            continue;
        *eq = '\0';
        addr = strtoul(line, NULL, 16);
        eq++;
        while (*eq == ' ')
            eq++;
        if (*eq == '"') {
            for (eq++; *eq != '\0' && *eq != '"' && addr < REG_COUNT; eq++)
                regs[addr++] = (unsigned char)*eq;
            if (addr < REG_COUNT)
                regs[addr] = 0;
        } else if (addr < REG_COUNT) {
            regs[addr] = (unsigned int)strtoul(eq, NULL, 16);
        }
    }
    fclose(f);
}

static void reply(const char *text)
{
    int n = (int)strlen(text);
    if (the_port.out_len + n > (int)sizeof the_port.out)
        return;
    memcpy(the_port.out + the_port.out_len, text, n);
    the_port.out_len += n;
}

static int is_hex(const char *s, int n)
{
    int i;
    if (n <= 0 || n > 8)
        return 0;
    for (i = 0; i < n; i++)
        if (!isxdigit((unsigned char)s[i]))
            return 0;
    return 1;
}

static unsigned int read_register(unsigned int addr)
{
    if (addr == REG_PIXDEF_DATA) {
        unsigned int entry = regs[REG_PIXDEF_ADDRESS];
        return entry < PIXDEF_COUNT ? pixdef[entry] : 0xFFFFFFFFu;
    }
    return regs[addr];
}

static void write_register(unsigned int addr, unsigned int value)
{
    if (addr == REG_PIXDEF_DATA) {
        unsigned int entry = regs[REG_PIXDEF_ADDRESS];
        if (entry < PIXDEF_COUNT)
            pixdef[entry] = value;
        regs[REG_PIXDEF_ADDRESS] = entry + 1;
        return;
    }
    if (addr == REG_PIXDEF_RESET)
        pixdef_reset();
    regs[addr] = value;
}

/* One register command "<addr>,RQ\r" or "<addr>,<value>\r"; returns 0 when it is not one. */
static int register_command(const char *buf, int len)
{
    const char *comma = memchr(buf, ',', len);
    char text[16];
    unsigned long addr;
    int addr_len, value_len;

    if (len < 2 || buf[len - 1] != '\r' || comma == NULL)
        return 0;
    addr_len = (int)(comma - buf);
    value_len = len - 1 - addr_len - 1;
    if (!is_hex(buf, addr_len))
        return 0;
    memcpy(text, buf, addr_len);
    text[addr_len] = '\0';
    addr = strtoul(text, NULL, 16);
    if (addr >= REG_COUNT)
        return 0;
    if (value_len == 2 && comma[1] == 'R' && comma[2] == 'Q') {
        snprintf(text, sizeof text, "%02X\r", read_register((unsigned int)addr));
        reply(text);
        return 1;
    }
    if (!is_hex(comma + 1, value_len))
        return 0;
    memcpy(text, comma + 1, value_len);
    text[value_len] = '\0';
    write_register((unsigned int)addr, (unsigned int)strtoul(text, NULL, 16));
    reply("\x06\r");
    return 1;
}

static void camera_receive(const char *buf, int len)
{
    const char *raw_path = getenv("CLALLSERIAL_RAWFILE");

    if (register_command(buf, len))
        return;
    if (raw_path != NULL && raw_path[0] != '\0') {
        FILE *f = fopen(raw_path, "ab");
        if (f != NULL) {
            fwrite(buf, 1, len, f);
            fclose(f);
            reply("\x06\r");
            return;
        }
    }
    reply("\x15\r");
}

static int check_ref(void *serialRef)
{
    return (serialRef == &the_port && the_port.open) ? CL_ERR_NO_ERR : CL_ERR_INVALID_REFERENCE;
}

static int copy_text(char *dest, unsigned int *size, const char *text)
{
    unsigned int need = (unsigned int)strlen(text) + 1;
    if (dest == NULL || *size < need) {
        *size = need;
        return CL_ERR_BUFFER_TOO_SMALL;
    }
    memcpy(dest, text, need);
    *size = need;
    return CL_ERR_NO_ERR;
}

int clGetNumPorts(unsigned int *numPorts)
{
    *numPorts = 1;
    return CL_ERR_NO_ERR;
}

int clGetPortInfo(unsigned int index, char *manufacturerName, unsigned int *nameBytes,
                  char *portID, unsigned int *IDBytes, unsigned int *version)
{
    int err;
    if (index != 0)
        return CL_ERR_INVALID_INDEX;
    err = copy_text(manufacturerName, nameBytes, MANUFACTURER);
    if (copy_text(portID, IDBytes, PORT_ID) != CL_ERR_NO_ERR)
        err = CL_ERR_BUFFER_TOO_SMALL;
    *version = CL_DLL_VERSION_1_1;
    return err;
}

int clSerialInit(unsigned int serialIndex, void **serialRefPtr)
{
    if (serialIndex != 0)
        return CL_ERR_INVALID_INDEX;
    if (the_port.open)
        return CL_ERR_PORT_IN_USE;
    load_camera();
    the_port.open = 1;
    the_port.baud = 1;
    the_port.out_len = 0;
    *serialRefPtr = &the_port;
    return CL_ERR_NO_ERR;
}

void clSerialClose(void *serialRef)
{
    if (check_ref(serialRef) == CL_ERR_NO_ERR)
        the_port.open = 0;
}

int clSetBaudRate(void *serialRef, unsigned int baudRate)
{
    int err = check_ref(serialRef);
    if (err != CL_ERR_NO_ERR)
        return err;
    /* Exactly one of the eight CL_BAUDRATE flags (1 << 0 .. 1 << 7). */
    if (baudRate == 0 || baudRate > 128 || (baudRate & (baudRate - 1)) != 0)
        return CL_ERR_BAUD_RATE_NOT_SUPPORTED;
    the_port.baud = baudRate;
    return CL_ERR_NO_ERR;
}

int clFlushPort(void *serialRef)
{
    int err = check_ref(serialRef);
    if (err == CL_ERR_NO_ERR)
        the_port.out_len = 0;
    return err;
}

int clSerialWrite(void *serialRef, char *buffer, unsigned int *bufferSize, unsigned int serialTimeout)
{
    int err = check_ref(serialRef);
    (void)serialTimeout;
    if (err != CL_ERR_NO_ERR)
        return err;
    camera_receive(buffer, (int)*bufferSize);
    return CL_ERR_NO_ERR;
}

int clGetNumBytesAvail(void *serialRef, unsigned int *numBytes)
{
    int err = check_ref(serialRef);
    if (err == CL_ERR_NO_ERR)
        *numBytes = (unsigned int)the_port.out_len;
    return err;
}

int clSerialRead(void *serialRef, char *buffer, unsigned int *numBytes, unsigned int serialTimeout)
{
    int err = check_ref(serialRef);
    unsigned int n;
    if (err != CL_ERR_NO_ERR)
        return err;
    if (the_port.out_len == 0) {
        usleep(serialTimeout * 1000u);
        *numBytes = 0;
        return CL_ERR_TIMEOUT;
    }
    n = *numBytes < (unsigned int)the_port.out_len ? *numBytes : (unsigned int)the_port.out_len;
    memcpy(buffer, the_port.out, n);
    memmove(the_port.out, the_port.out + n, the_port.out_len - n);
    the_port.out_len -= (int)n;
    *numBytes = n;
    return CL_ERR_NO_ERR;
}

int clGetErrorText(const char *manuName, int errorCode, char *errorText, unsigned int *errorTextSize)
{
    const char *text;
    (void)manuName;
    switch (errorCode) {
    case CL_ERR_NO_ERR: text = "No error."; break;
    case CL_ERR_BUFFER_TOO_SMALL: text = "The buffer is too small."; break;
    case CL_ERR_MANU_DOES_NOT_EXIST: text = "The manufacturer's DLL does not exist."; break;
    case CL_ERR_PORT_IN_USE: text = "The port is already in use."; break;
    case CL_ERR_TIMEOUT: text = "Timeout occurred before any data was read."; break;
    case CL_ERR_INVALID_INDEX: text = "Invalid port index."; break;
    case CL_ERR_INVALID_REFERENCE: text = "Invalid serial reference."; break;
    case CL_ERR_ERROR_NOT_FOUND: text = "Invalid error code."; break;
    case CL_ERR_BAUD_RATE_NOT_SUPPORTED: text = "The baud rate is not supported."; break;
    case CL_ERR_OUT_OF_MEMORY: text = "Out of memory."; break;
    case CL_ERR_UNABLE_TO_LOAD_DLL: text = "Unable to load the DLL."; break;
    case CL_ERR_FUNCTION_NOT_FOUND: text = "Function not found in the DLL."; break;
    default: return CL_ERR_ERROR_NOT_FOUND;
    }
    return copy_text(errorText, errorTextSize, text);
}
