/*
 * Stand-in for the Windows print spooler's raw API (winspool.drv) that RawPrinterHelper calls.
 * Mono loads it for "winspool.Drv" through the dllmap in src/App.config. Every raw document is
 * written as one file in a folder named after the printer, under $WINSPOOL_DIR (default
 * /tmp/winspool): <dir>/<printer>/<time>-<pid>-<n>.raw.
 */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <time.h>
#include <unistd.h>
#include <sys/stat.h>

typedef struct { char *pDocName; char *pOutputFile; char *pDataType; } DOCINFOA;
typedef struct { char folder[4096]; FILE *file; } PRINTER;

static int jobs = 0;

int OpenPrinterA(const char *name, PRINTER **printer, void *defaults)
{
    const char *dir = getenv("WINSPOOL_DIR");
    if (name == NULL || *name == '\0' || strchr(name, '/') != NULL) return 0;
    if (dir == NULL || *dir == '\0') dir = "/tmp/winspool";
    mkdir(dir, 0777);
    *printer = calloc(1, sizeof(PRINTER));
    snprintf((*printer)->folder, sizeof((*printer)->folder), "%s/%s", dir, name);
    mkdir((*printer)->folder, 0777);
    return 1;
}

int StartDocPrinterA(PRINTER *printer, int level, DOCINFOA *info)
{
    char path[4200];
    snprintf(path, sizeof(path), "%s/%ld-%d-%d.raw", printer->folder, (long)time(NULL), (int)getpid(), ++jobs);
    printer->file = fopen(path, "wb");
    return printer->file != NULL;
}

int StartPagePrinter(PRINTER *printer) { return printer->file != NULL; }

int WritePrinter(PRINTER *printer, const void *bytes, int count, int *written)
{
    *written = (int)fwrite(bytes, 1, (size_t)count, printer->file);
    return *written == count;
}

int EndPagePrinter(PRINTER *printer) { return 1; }

int EndDocPrinter(PRINTER *printer)
{
    int ok = printer->file != NULL && fclose(printer->file) == 0;
    printer->file = NULL;
    return ok;
}

int ClosePrinter(PRINTER *printer)
{
    if (printer->file != NULL) fclose(printer->file);
    free(printer);
    return 1;
}
