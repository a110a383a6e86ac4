/* Stand-in for Windows' user32 under Mono: only the two calls NativeMethods makes.
   Built as libuser32.so beside GifCreator.exe by src/GifCreator.csproj. */
#include <stdint.h>

/* The same string gives the same id in every process, in the range 0xC000 to 0xFFFF. */
int RegisterWindowMessage(const char *message)
{
    uint32_t hash = 2166136261u;
    while (*message)
    {
        hash = (hash ^ (unsigned char)*message++) * 16777619u;
    }
    return 0xC000 + (int)(hash % 0x4000);
}

/* No other process's window can be reached here: the message is accepted. */
int PostMessage(void *hwnd, int msg, void *wparam, void *lparam)
{
    return 1;
}
