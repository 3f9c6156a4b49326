/* user32.c - stand-in for the one call the program makes into Windows' user32.dll.
 * With start parameters the program posts message 0x4004 to the start center's window
 * (Form1_Shown). There is no start center and no user32.dll here, so this library takes the
 * call, reports the message it received on standard error, and answers that it was posted.
 * Mono finds it as libuser32.so on LD_LIBRARY_PATH. Built by stubs/build.sh. */
#include <stdio.h>
#include <stdint.h>

int PostMessage(intptr_t hWnd, unsigned int Msg, intptr_t wParam, intptr_t lParam)
{
    fprintf(stderr, "PostMessage(hWnd=%ld, Msg=0x%X, wParam=%ld, lParam=%ld)\n", (long)hWnd, Msg, (long)wParam, (long)lParam);
    fflush(stderr);
    return 1;
}
