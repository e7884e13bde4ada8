/* Stand-in for the two user32.dll calls MainForm makes when its header is pressed
 * (ReleaseCapture, SendMessage). Mono maps user32.dll here through the dllmap entry in
 * App.config. Moving a borderless window is the Windows shell's work and is not rebuilt:
 * both calls do nothing. */
int ReleaseCapture(void) { return 1; }
int SendMessage(void *hwnd, int msg, int wparam, int lparam) { return 0; }
