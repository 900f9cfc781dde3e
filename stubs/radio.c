/* Stand-in for the 16-channel radio on its serial line. It opens a pty, prints the pty's path,
 * and answers the programming protocol: "PTCD2188" -> 0x06; 0x02 -> 8 ident bytes; 0xA5 -> 0x5A;
 * 'R' hi lo n -> 'W' hi lo n, n bytes of memory, checksum (low byte of their sum);
 * 'W' hi lo n, n bytes, checksum -> stored, 0x06; 'b' ends a session -> 0x06, and the 0x200
 * bytes of memory, loaded from FILE at start (0xFF where there is none), are written back to it.
 * Usage: radio FILE. Build: gcc -o radio radio.c */
#define _XOPEN_SOURCE 600
#define _DEFAULT_SOURCE
#include <fcntl.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <termios.h>
#include <unistd.h>

static int line;
static unsigned char memory[0x200];

static void get(unsigned char *buffer, int count)
{
	while (count > 0) {
		ssize_t n = read(line, buffer, count);
		if (n <= 0)
			exit(0);
		buffer += n;
		count -= n;
	}
}

static void put(const unsigned char *buffer, int count)
{
	if (write(line, buffer, count) != count)
		exit(1);
}

int main(int argc, char **argv)
{
	if (argc != 2) {
		fprintf(stderr, "usage: radio FILE\n");
		return 2;
	}
	memset(memory, 0xFF, sizeof memory);
	FILE *file = fopen(argv[1], "rb");
	if (file) {
		fread(memory, 1, sizeof memory, file);
		fclose(file);
	}
	line = posix_openpt(O_RDWR | O_NOCTTY);
	if (line < 0 || grantpt(line) || unlockpt(line))
		return 1;
	/* The radio's end stays open, so the pty lives on while the program opens and closes it. */
	int port = open(ptsname(line), O_RDWR | O_NOCTTY);
	struct termios raw;
	tcgetattr(port, &raw);
	cfmakeraw(&raw);
	tcsetattr(port, TCSANOW, &raw);
	printf("%s\n", ptsname(line));
	fflush(stdout);
	const unsigned char ack = 0x06, ident[8] = "RADIO016", password_ok = 0x5A;
	unsigned char command, frame[3 + 256 + 1];
	for (;;) {
		get(&command, 1);
		switch (command) {
		case 'P':
			get(frame, 7);
			if (memcmp(frame, "TCD2188", 7) == 0)
				put(&ack, 1);
			break;
		case 0x02:
			put(ident, 8);
			break;
		case 0xA5:
			put(&password_ok, 1);
			break;
		case 'R': {
			get(frame + 1, 3);
			int address = frame[1] * 256 + frame[2], length = frame[3];
			unsigned char sum = 0;
			frame[0] = 'W';
			for (int i = 0; i < length; i++)
				sum += frame[4 + i] = memory[(address + i) % sizeof memory];
			frame[4 + length] = sum;
			put(frame, 5 + length);
			break;
		}
		case 'W': {
			get(frame + 1, 3);
			int address = frame[1] * 256 + frame[2], length = frame[3];
			get(frame + 4, length + 1);
			for (int i = 0; i < length; i++)
				memory[(address + i) % sizeof memory] = frame[4 + i];
			put(&ack, 1);
			break;
		}
		case 'b':
			put(&ack, 1);
			file = fopen(argv[1], "wb");
			if (file) {
				fwrite(memory, 1, sizeof memory, file);
				fclose(file);
			}
			break;
		}
	}
}
