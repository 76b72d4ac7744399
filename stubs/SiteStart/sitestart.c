/*
 * Stand-in for the native code-protection runtime that MivoVikSiteStart.Startup() loads
 * (KERNEL32.DLL GetModuleHandleA / SetEnvironmentVariableA and MivoVikSiteStart(64).dll
 * GetModuleBase / CheckRuntime / MainDLL). Built by gcc during the build and mapped by the
 * <dllmap> lines of MivoVik.exe.config. It reports the runtime present and started; it has no
 * EncryptString.
 */
#include <stdlib.h>

static char module_base;

/* No Windows module is loaded under Mono: every name is unknown. */
void *GetModuleHandleA(const char *module_name)
{
    (void)module_name;
    return NULL;
}

int SetEnvironmentVariableA(const char *name, const char *value)
{
    return setenv(name, value, 1) == 0;
}

/* The runtime's own lookup: a non-null base for the protected image. */
void *GetModuleBase(const char *module_name)
{
    (void)module_name;
    return &module_base;
}

/* 0: the runtime is present. */
int CheckRuntime(void *image_base)
{
    (void)image_base;
    return 0;
}

/* Starts the runtime: reports success (a C int, which marshals as a .NET bool). */
int MainDLL(void *runtime_handle, void *image_base)
{
    (void)runtime_handle;
    (void)image_base;
    return 1;
}
