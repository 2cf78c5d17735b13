/*
 * Stand-in for NorbeLia.dll, the module's native half, which can't be had here. It holds only
 * the entry point that TorreZa.Utility calls, _DllMainCRTStartup, and does with it what the C
 * runtime does: it counts the attaches of the module. Built by gcc as libNorbeLia.so.
 */

#define DLL_PROCESS_DETACH 0
#define DLL_PROCESS_ATTACH 1

static int attached = 0;

/* Answers 1 (success) on attach and on a detach while something is attached; a detach with
   nothing attached answers 0 (failure). Thread attach and detach change nothing. */
int _DllMainCRTStartup(void *module, unsigned int reason, void *reserved)
{
    (void)module;
    (void)reserved;

    if (reason == DLL_PROCESS_ATTACH)
    {
        ++attached;
        return 1;
    }
    if (reason == DLL_PROCESS_DETACH)
    {
        if (attached == 0)
            return 0;
        --attached;
    }
    return 1;
}
