/* Stand-in helper for the native Windows API stand-ins: the X display the programs run on, reached
   through libX11 opened at run time (no X headers needed to build). */
#ifndef X11_STANDIN_H
#define X11_STANDIN_H
#include <dlfcn.h>
#include <stddef.h>

typedef struct {
    void *dpy;
    int (*DefaultScreen)(void *);
    int (*DisplayWidth)(void *, int);
    int (*DisplayHeight)(void *, int);
    int (*DisplayWidthMM)(void *, int);
    char *(*ResourceManagerString)(void *);
} x11_t;

/* Opens the display named by $DISPLAY once; NULL when there is none. */
static x11_t *x11(void)
{
    static x11_t x;
    static int tried;
    if (!tried) {
        void *lib = dlopen("libX11.so.6", RTLD_NOW);
        void *(*open)(const char *) = lib ? (void *(*)(const char *))dlsym(lib, "XOpenDisplay") : NULL;
        tried = 1;
        if (!open) return NULL;
        x.DefaultScreen = (int (*)(void *))dlsym(lib, "XDefaultScreen");
        x.DisplayWidth = (int (*)(void *, int))dlsym(lib, "XDisplayWidth");
        x.DisplayHeight = (int (*)(void *, int))dlsym(lib, "XDisplayHeight");
        x.DisplayWidthMM = (int (*)(void *, int))dlsym(lib, "XDisplayWidthMM");
        x.ResourceManagerString = (char *(*)(void *))dlsym(lib, "XResourceManagerString");
        x.dpy = open(NULL);
    }
    return x.dpy ? &x : NULL;
}
#endif
