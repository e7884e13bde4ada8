/* Stand-in for the two user32.dll calls MainForm makes when its header is pressed
 * (ReleaseCapture, SendMessage). Mono finds it as libuser32.so next to the exe.
 * Moving a borderless window is the Windows shell's work and is not rebuilt:
 * both calls do nothing. */
int ReleaseCapture(void) { return 1; }
int SendMessage(void *hwnd, int msg, int wparam, int lparam) { return 0; }
