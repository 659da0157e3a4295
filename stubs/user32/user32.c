/* Stands in for Windows user32.dll under Mono (built into libuser32.so beside V4.exe, which Mono
   loads for DllImport("user32.dll")). The windows call these to drag their borderless frame
   (ReleaseCapture + SendMessage WM_NCLBUTTONDOWN/HT_CAPTION) and to forward the mouse wheel
   (WindowFromPoint + SendMessage). Mono's System.Windows.Forms has no Win32 window manager on
   Linux, so each call does nothing and returns a harmless value: no window under the point, so
   the wheel goes its normal way. */
#include <stdint.h>

typedef struct { int x, y; } POINT;

intptr_t SendMessage(void *hwnd, int msg, intptr_t wparam, intptr_t lparam) { return 0; }
int ReleaseCapture(void) { return 1; }
void *WindowFromPoint(POINT pt) { return 0; }
int MoveWindow(void *hwnd, int x, int y, int width, int height, int repaint) { return 1; }
