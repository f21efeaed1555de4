/* Stand-in for Windows' user32.dll under Mono: the functions the add-in imports (Command.cs,
   HYProcessTools.SetForegroundWindow). There is no Windows desktop to act on: each does nothing and returns 0.
   Built with gcc into libuser32.so beside the add-in, where Mono finds it for "user32.dll". */
#include <stdint.h>

intptr_t SetFocus(intptr_t hwnd) { return 0; }
int64_t SetParent(intptr_t child, intptr_t parent) { return 0; }
int ShowWindow(intptr_t hwnd, int cmdShow) { return 0; }
void keybd_event(uint8_t vk, uint8_t scan, int flags, int extraInfo) { }
int SendMessageA(intptr_t hwnd, int msg, intptr_t wParam, intptr_t lParam) { return 0; }
int SetForegroundWindow(intptr_t hwnd) { return 0; }
