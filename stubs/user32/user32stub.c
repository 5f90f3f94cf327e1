/* Stand-in for the two user32.dll functions DorderixComboBox calls (GetWindowDC, ReleaseDC).
 * user32 does not exist under Mono; src/App.config maps user32.dll to this library.
 * There is no window device context here, so GetWindowDC returns none (0) and the control
 * skips its custom painting; ReleaseDC has nothing to release and reports 0. */
#include <stdint.h>

void *GetWindowDC(void *hWnd)
{
    (void)hWnd;
    return (void *)0;
}

int ReleaseDC(void *hWnd, void *hDC)
{
    (void)hWnd;
    (void)hDC;
    return 0;
}
