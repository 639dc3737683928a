/*
 * Stand-in for NeatHID.dll and the TREX 2G unit behind it (USB HID), for running TREX 2G Programmer
 * under Mono on Linux. Not part of the product. Built as libNeatHID.so beside the exe, where Mono
 * finds it for DllImport("NeatHID.dll"). Only the functions the program imports; 0 is success.
 *
 * The simulated unit is its memory, kept in the file named by NEATHID_UNIT; without that file no
 * unit is attached and connect fails. Memory never written reads 0. Addresses as the program uses them:
 *   0x00000000-0x000FFFFF  internal flash (parameters at 0x2000, read-only area at 0x3400, application
 *                          at 0x10000), file offset = address
 *   0x30000000-0x300FFFFF  external flash (interface), file offset = 0x100000 + (address - 0x30000000)
 * A transmitter heard by catch_radio_id / catch_long_radio_id is the first line (a hex code) of the
 * file named by NEATHID_RADIO; the line is taken out. None there: 0, as when nothing is heard.
 * What the unit does besides memory transfers is said on stderr, one line each.
 */
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <time.h>

#define INTMEM_SIZE  0x100000u
#define EXTMEM_BASE  0x30000000u
#define EXTMEM_SIZE  0x100000u
#define CMD_START_APPLICATION 0x16u

static int connected;

static int say(const char *what)
{
	fprintf(stderr, "NeatHID stand-in: %s\n", what);
	return 0;
}

/* File offset of a range of unit memory, or -1 when it lies outside the unit's memory. */
static long unit_offset(uint32_t addr, uint32_t n)
{
	if ((uint64_t)addr + n <= INTMEM_SIZE)
		return (long)addr;
	if (addr >= EXTMEM_BASE && (uint64_t)addr - EXTMEM_BASE + n <= EXTMEM_SIZE)
		return (long)(INTMEM_SIZE + addr - EXTMEM_BASE);
	return -1;
}

/* The program passes Windows paths; here '\' is '/'. */
static char *local_path(const char *path)
{
	char *p = strdup(path), *c;

	for (c = p; c && *c; c++)
		if (*c == '\\')
			*c = '/';
	return p;
}

static FILE *open_file(const char *path, const char *mode)
{
	char *p = local_path(path);
	FILE *f = p ? fopen(p, mode) : NULL;

	free(p);
	return f;
}

static FILE *open_unit(const char *mode)
{
	const char *unit = getenv("NEATHID_UNIT");

	return unit ? fopen(unit, mode) : NULL;
}

int connect(void)
{
	FILE *f = open_unit("rb");

	if (f == NULL)
		return 1;
	fclose(f);
	connected = 1;
	return 0;
}

void disconnect(void)
{
	connected = 0;
}

int read_to_file(const char *abs_path, uint32_t addr, uint32_t nbr_bytes)
{
	long off = unit_offset(addr, nbr_bytes);
	FILE *unit, *out;
	uint32_t i;
	int c, err;

	if (!connected || off < 0 || (unit = open_unit("rb")) == NULL)
		return 1;
	if ((out = open_file(abs_path, "wb")) == NULL) {
		fclose(unit);
		return 2;
	}
	fseek(unit, off, SEEK_SET);
	for (i = 0; i < nbr_bytes; i++) {
		c = fgetc(unit);
		fputc(c == EOF ? 0 : c, out);
	}
	err = ferror(out);
	fclose(unit);
	return (fclose(out) != 0 || err) ? 2 : 0;
}

int write_from_file(const char *abs_path, uint32_t addr)
{
	FILE *in, *unit;
	long size, off, end;
	int c, err;

	if (!connected || (in = open_file(abs_path, "rb")) == NULL)
		return 1;
	fseek(in, 0, SEEK_END);
	size = ftell(in);
	rewind(in);
	if ((off = unit_offset(addr, (uint32_t)size)) < 0 || (unit = open_unit("r+b")) == NULL) {
		fclose(in);
		return 1;
	}
	fseek(unit, 0, SEEK_END);
	for (end = ftell(unit); end < off; end++)
		fputc(0, unit);
	fseek(unit, off, SEEK_SET);
	while ((c = fgetc(in)) != EOF)
		fputc(c, unit);
	err = ferror(unit);
	fclose(in);
	return (fclose(unit) != 0 || err) ? 2 : 0;
}

int rtc_update(void)
{
	char line[64];
	time_t now = time(NULL);

	if (!connected)
		return 1;
	strftime(line, sizeof line, "clock set to %Y-%m-%d %H:%M:%S", localtime(&now));
	return say(line);
}

int reset_unit(void)
{
	return connected ? say("unit reset, bootloader running") : 1;
}

int refresh_parameters(void)
{
	return connected ? say("parameters reloaded") : 1;
}

int send_message(uint32_t cmd, uint32_t data)
{
	char line[64];

	if (!connected)
		return 1;
	if (cmd == CMD_START_APPLICATION)
		return say("application started");
	snprintf(line, sizeof line, "command 0x%X (data 0x%X) accepted", cmd, data);
	return say(line);
}

/* The next queued transmitter code, taken out of the queue; 0 when none. */
static uint64_t next_radio_id(void)
{
	const char *queue = getenv("NEATHID_RADIO");
	char first[64], rest[4096];
	uint64_t code = 0;
	FILE *f;
	size_t n;
	char *tail = NULL;
	size_t len = 0;

	if (!connected || queue == NULL || (f = fopen(queue, "rb")) == NULL)
		return 0;
	if (fgets(first, sizeof first, f) != NULL)
		code = strtoull(first, NULL, 16);
	while ((n = fread(rest, 1, sizeof rest, f)) > 0) {
		tail = realloc(tail, len + n);
		memcpy(tail + len, rest, n);
		len += n;
	}
	fclose(f);
	if ((f = fopen(queue, "wb")) != NULL) {
		fwrite(tail, 1, len, f);
		fclose(f);
	}
	free(tail);
	return code;
}

int catch_radio_id(unsigned char timeout)
{
	(void)timeout;
	return (int)next_radio_id();
}

uint64_t catch_long_radio_id(unsigned char timeout)
{
	(void)timeout;
	return next_radio_id();
}
