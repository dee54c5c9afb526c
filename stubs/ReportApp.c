/* Stand-in for the native ReportApp DLL: answers from Idrs.cfg and Bst.cfg in the working folder. */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

static char *idrs, *bst;

/* Read once, kept until ReportApp_Dll_DeInit. */
static int load(char **cfg, const char *path)
{
    FILE *f;
    long n;
    if (*cfg) return 1;
    if (!(f = fopen(path, "rb"))) return 0;
    fseek(f, 0, SEEK_END);
    n = ftell(f);
    rewind(f);
    *cfg = calloc(n + 1, 1);
    fread(*cfg, 1, n, f);
    fclose(f);
    return 1;
}

static int names(const char *cfg, const char *word) { return cfg && strstr(cfg, word); }

int LoadIdrsConfig(void) { return load(&idrs, "Idrs.cfg"); }
int LoadBstConfig(void) { return load(&bst, "Bst.cfg"); }
int IsXmlToPdfSupported(void) { return names(bst, "XmlToPdf"); }
int IsBarcodeEnhancedInstalled(void) { return names(bst, "BarcodeEnhanced"); }
int BarGetHelperDLL(void) { return names(idrs, "BarHelper"); }

void ReportApp_Dll_DeInit(void)
{
    free(idrs);
    free(bst);
    idrs = bst = NULL;
}
