/* Stand-in for Windows' user32.dll, which these machines lack: RegisterHotKey accepts every key.
 * Built by gcc under the DLL's name beside the program. */
int RegisterHotKey(void *window, int id, unsigned modifiers, unsigned key) {
    return 1;
}
