/* Stand-in for the shcore.dll call AccountsManagement makes (DispResolution.GetDpiForMonitor), built as libshcore.so,
   the name Mono looks for. Effective DPI is the X desktop's Xft.dpi setting (96 when unset, as on
   Windows at 100%); raw and angular DPI come from the screen's size in pixels and millimetres. */
#include <stdint.h>
#include <stdlib.h>
#include <string.h>
#include "x11.h"

#define MDT_EFFECTIVE_DPI 0
#define S_OK 0
#define E_INVALIDARG ((int32_t)0x80070057)

int32_t GetDpiForMonitor(void *hmonitor, int32_t dpiType, uint32_t *dpiX, uint32_t *dpiY)
{
    x11_t *x = x11();
    if (!x || !hmonitor || !dpiX || !dpiY) return E_INVALIDARG;
    int s = (int)(intptr_t)hmonitor - 1;
    uint32_t dpi = 96;
    if (dpiType == MDT_EFFECTIVE_DPI) {
        char *res = x->ResourceManagerString(x->dpy);
        char *at = res ? strstr(res, "Xft.dpi:") : NULL;
        if (at && atoi(at + 8) > 0) dpi = (uint32_t)atoi(at + 8);
    } else if (x->DisplayWidthMM(x->dpy, s) > 0) {
        dpi = (uint32_t)(x->DisplayWidth(x->dpy, s) * 25.4 / x->DisplayWidthMM(x->dpy, s) + 0.5);
    }
    *dpiX = *dpiY = dpi;
    return S_OK;
}
