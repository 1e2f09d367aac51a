/*
 * Zastępnik shell32.dll (powłoka Windows) dla Mono na Linuksie: tylko SHGetFileInfo, którego
 * FmMenadzerZdjec używa po ikonę i nazwę typu folderu oraz pliku (wg rozszerzenia).
 * Mono ładuje go zamiast "shell32.dll" przez <dllmap> w App.config; buduje go gcc (cel
 * ZbudujShell32 w Artykuly.csproj). Ikona to mała (16x16) bitmapa libgdiplus zamieniona na
 * HICON przez GdipCreateHICONFromBitmap - pod libgdiplus uchwyt ikony to obraz GDI+, więc
 * Icon.FromHandle Mono (GdipCreateBitmapFromHICON) go przyjmuje. Ikona jest zawsze mała,
 * także bez SHGFI_SMALLICON; typ pliku: kilka typów obrazów, reszta "Plik EXT".
 * Napisy jak w SHFILEINFO z CharSet.Auto, które Mono poza Windows przekazuje jako char (UTF-8).
 */
#include <stdint.h>
#include <stdio.h>
#include <string.h>
#include <strings.h>
#include <sys/stat.h>

#define SHGFI_ICON 0x100
#define SHGFI_TYPENAME 0x400
#define SHGFI_USEFILEATTRIBUTES 0x10
#define FILE_ATTRIBUTE_DIRECTORY 0x10

typedef struct
{
    void *hIcon;
    int iIcon;
    uint32_t dwAttributes;
    char szDisplayName[260];
    char szTypeName[80];
} SHFILEINFO;

extern int GdipCreateBitmapFromScan0(int szer, int wys, int krok, int format, uint8_t *piksele, void **bitmapa);
extern int GdipCreateHICONFromBitmap(void *bitmapa, void **ikona);
extern int GdipDisposeImage(void *obraz);

/* Kolor piksela ARGB: żółty folder z zakładką albo biała kartka z szarą ramką. */
static uint32_t Piksel(int folder, int x, int y)
{
    if (folder)
    {
        if ((y >= 2 && y <= 3 && x >= 1 && x <= 6) || (y >= 4 && y <= 13 && x >= 1 && x <= 14))
            return (y == 2 || y == 13 || x == 1 || x == 14 || (y == 4 && x > 6)) ? 0xFFB08020 : 0xFFF0C850;
        return 0;
    }
    if (y >= 1 && y <= 14 && x >= 3 && x <= 12)
        return (y == 1 || y == 14 || x == 3 || x == 12) ? 0xFF808080 : 0xFFFFFFFF;
    return 0;
}

/* Jedna ikona na rodzaj, tworzona raz; jak ikony powłoki nie wymaga zwalniania przez wołającego. */
static void *Ikona(int folder)
{
    static void *ikony[2];
    uint32_t piksele[16 * 16];
    void *bitmapa;
    int x, y;

    if (ikony[folder])
        return ikony[folder];
    for (y = 0; y < 16; y++)
        for (x = 0; x < 16; x++)
            piksele[y * 16 + x] = Piksel(folder, x, y);
    /* 0x26200A = PixelFormat32bppARGB */
    if (GdipCreateBitmapFromScan0(16, 16, 16 * 4, 0x26200A, (uint8_t *)piksele, &bitmapa) != 0)
        return NULL;
    GdipCreateHICONFromBitmap(bitmapa, &ikony[folder]);
    GdipDisposeImage(bitmapa);
    return ikony[folder];
}

static void NazwaTypu(const char *sciezka, char *typ, size_t rozmiar)
{
    const char *kropka = strrchr(sciezka, '.');
    const char *ukosnik = strrchr(sciezka, '/');
    const char *ukosnikWin = strrchr(sciezka, '\\');
    char ext[16];
    size_t i;

    if (!kropka || kropka < ukosnik || kropka < ukosnikWin || !kropka[1] || strlen(kropka + 1) >= sizeof(ext))
    {
        snprintf(typ, rozmiar, "Plik");
        return;
    }
    for (i = 0; kropka[i + 1]; i++)
        ext[i] = (kropka[i + 1] >= 'a' && kropka[i + 1] <= 'z') ? kropka[i + 1] - 32 : kropka[i + 1];
    ext[i] = 0;
    if (!strcmp(ext, "JPG") || !strcmp(ext, "JPEG"))
        snprintf(typ, rozmiar, "Obraz JPEG");
    else if (!strcmp(ext, "PNG") || !strcmp(ext, "GIF") || !strcmp(ext, "BMP") || !strcmp(ext, "TIF"))
        snprintf(typ, rozmiar, "Obraz %s", ext);
    else
        snprintf(typ, rozmiar, "Plik %s", ext);
}

uintptr_t SHGetFileInfo(const char *sciezka, uint32_t atrybuty, SHFILEINFO *info, uint32_t rozmiar, uint32_t flagi)
{
    struct stat st;
    int folder;

    if (!sciezka || !info || rozmiar < sizeof(SHFILEINFO))
        return 0;
    /* Bez SHGFI_USEFILEATTRIBUTES powłoka sprawdza samą ścieżkę. */
    if (flagi & SHGFI_USEFILEATTRIBUTES)
        folder = (atrybuty & FILE_ATTRIBUTE_DIRECTORY) != 0;
    else
        folder = stat(sciezka, &st) == 0 && S_ISDIR(st.st_mode);
    if (flagi & SHGFI_ICON)
        info->hIcon = Ikona(folder);
    if (flagi & SHGFI_TYPENAME)
    {
        if (folder)
            snprintf(info->szTypeName, sizeof(info->szTypeName), "Folder plików");
        else
            NazwaTypu(sciezka, info->szTypeName, sizeof(info->szTypeName));
    }
    return 1;
}
