/* Stand-in for Windows' user32.dll under Mono: the two calls the program makes to drag its
   borderless windows. Windows moves the window itself; here they return and do nothing else. */
long ReleaseCapture(void) { return 1; }
long SendMessageA(void *hWnd, int wMsg, int wParam, int lParam) { return 0; }
