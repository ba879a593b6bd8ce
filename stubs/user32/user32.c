/* Stand-in for the two user32.dll functions that Win32.EnableCloseButton calls. Mono has no
   user32.dll; the build compiles this file into libuser32.dll.so beside the exe, where Mono looks.
   Windows under Mono have no System menu, so there is no close item to grey. */

void *GetSystemMenu(void *window, int revert)
{
    return 0;
}

int EnableMenuItem(void *menu, int item, int status)
{
    return -1;
}
