/* Stand-in for the maker's native licensing library behind Licensing.NativeLicenseApi (part 007), which is not
 * in this repository. It exports only what NativeLicenseApi calls: this host's serial, the same value as the
 * managed licensing stand-in of part 001 (stubs/Licensing): the contents of the file named by
 * BRIMETO_MACHINE_ID_FILE (default /etc/machine-id), trimmed. Built by build/Brimeto.Ssi/Brimeto.Ssi.csproj. */
#include <ctype.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

/* Writes the serial into serial (size bytes with the terminating 0); returns 0, or 1 when it can't be read. */
int GetHostSerialNumber(char *serial, int size)
{
    const char *path = getenv("BRIMETO_MACHINE_ID_FILE");
    char buffer[256];
    FILE *file = fopen(path ? path : "/etc/machine-id", "r");
    size_t length = file ? fread(buffer, 1, sizeof buffer - 1, file) : 0;
    char *start = buffer;

    if (file)
        fclose(file);
    while (length > 0 && isspace((unsigned char)buffer[length - 1]))
        length--;
    buffer[length] = 0;
    while (isspace((unsigned char)*start))
        start++;
    if (*start == 0 || strlen(start) >= (size_t)size)
        return 1;
    strcpy(serial, start);
    return 0;
}
