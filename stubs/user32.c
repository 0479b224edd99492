/* Stand-in for user32.dll's SystemParametersInfoW, for running SCM where there is no Windows desktop
 * (Mono resolves user32.dll to libuser32.so). It does only the two actions that ChangeWallPaper calls:
 * SPI_SETDESKWALLPAPER (20) keeps the path it is given, SPI_GETDESKWALLPAPER (115) hands the kept path
 * back. The path is kept, as UTF-16, in the file that SCM_WALLPAPER_FILE names, else ~/.scm-wallpaper. */
#include <stdio.h>
#include <stdlib.h>
#include <stdint.h>

static FILE *open_store(const char *mode)
{
    char path[4096];
    const char *file = getenv("SCM_WALLPAPER_FILE");
    if (!file || !*file) {
        const char *home = getenv("HOME");
        snprintf(path, sizeof path, "%s/.scm-wallpaper", home ? home : ".");
        file = path;
    }
    return fopen(file, mode);
}

int SystemParametersInfoW(unsigned int uiAction, unsigned int uiParam, uint16_t *pvParam, unsigned int fWinIni)
{
    FILE *f;
    size_t n = 0;
    (void)fWinIni;
    if (uiAction == 20) {
        if (!(f = open_store("wb")))
            return 0;
        while (pvParam[n])
            n++;
        fwrite(pvParam, sizeof *pvParam, n, f);
        return fclose(f) == 0;
    }
    if (uiAction == 115) {
        if (uiParam == 0)
            return 0;
        if ((f = open_store("rb"))) {
            n = fread(pvParam, sizeof *pvParam, uiParam - 1, f);
            fclose(f);
        }
        pvParam[n] = 0;
        return 1;
    }
    return 0;
}
