/*
 * Stand-in for the two kernel32.dll functions that 002's sample browser calls to load its
 * licence library, for Mono on Linux (002's application config maps kernel32.dll here).
 * LoadLibrary turns the Windows path's '\' into '/' and opens the library with dlopen;
 * GetProcAddress looks the name up with dlsym.
 */
#include <dlfcn.h>
#include <stdlib.h>
#include <string.h>

void *LoadLibrary(const char *fileName)
{
    char *path = strdup(fileName);
    for (char *c = path; *c; c++)
    {
        if (*c == '\\')
        {
            *c = '/';
        }
    }
    void *module = dlopen(path, RTLD_NOW);
    free(path);
    return module;
}

void *GetProcAddress(void *module, const char *procName)
{
    return dlsym(module, procName);
}
