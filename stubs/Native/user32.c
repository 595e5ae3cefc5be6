/* Stand-in for the user32.dll calls AccountsManagement makes (DispResolution.MonitorFromPoint, MyTime.SendMessageTimeout),
   built as libuser32.so, the name Mono looks for. Monitors are the X display's screens. */
#include <stdint.h>
#include "x11.h"

typedef struct { int32_t x, y; } POINT;

#define MONITOR_DEFAULTTONULL 0

/* The screen that holds the point, as handle screen + 1; outside every screen the default screen unless
   the flags ask for none. NULL without a display. */
void *MonitorFromPoint(POINT pt, uint32_t dwFlags)
{
    x11_t *x = x11();
    if (!x) return NULL;
    int s = x->DefaultScreen(x->dpy);
    if ((pt.x < 0 || pt.y < 0 || pt.x >= x->DisplayWidth(x->dpy, s) || pt.y >= x->DisplayHeight(x->dpy, s))
        && dwFlags == MONITOR_DEFAULTTONULL)
        return NULL;
    return (void *)(intptr_t)(s + 1);
}

/* Broadcasting a setting change: no window here listens for Windows messages, so it is delivered to
   none and succeeds at once. */
intptr_t SendMessageTimeout(void *hWnd, uint32_t Msg, intptr_t wParam, const void *lParam,
                            uint32_t fuFlags, uint32_t uTimeout, intptr_t *lpdwResult)
{
    if (lpdwResult) *lpdwResult = 0;
    return 1;
}
