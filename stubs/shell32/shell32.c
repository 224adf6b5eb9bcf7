/* Stand-in for Windows' Shell32.dll under Mono: SHGetKnownFolderPath, as BriveVik.UpdateSearch
   calls it for the Downloads folder. Gives $HOME/Downloads (created when missing) as UTF-16.
   Built by src/BriveVik/BriveVik.csproj into libShell32.so beside the program. */
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/stat.h>

int SHGetKnownFolderPath(const void *rfid, unsigned flags, void *token, uint16_t **path)
{
	const char *home = getenv("HOME");
	char dir[4096];
	const unsigned char *s;
	uint16_t *w;
	size_t n = 0;

	(void)rfid; (void)flags; (void)token;
	snprintf(dir, sizeof dir, "%s/Downloads", home ? home : ".");
	mkdir(dir, 0755);

	/* UTF-8 to UTF-16, for the characters of the basic plane */
	w = malloc((strlen(dir) + 1) * sizeof *w);
	if (w == NULL)
		return -1;
	for (s = (const unsigned char *)dir; *s; n++) {
		if (*s < 0x80)
			w[n] = *s++;
		else if ((*s & 0xE0) == 0xC0 && s[1])
			w[n] = ((s[0] & 0x1F) << 6) | (s[1] & 0x3F), s += 2;
		else if ((*s & 0xF0) == 0xE0 && s[1] && s[2])
			w[n] = ((s[0] & 0x0F) << 12) | ((s[1] & 0x3F) << 6) | (s[2] & 0x3F), s += 3;
		else
			w[n] = '?', s++;
	}
	w[n] = 0;
	*path = w;
	return 0;
}
