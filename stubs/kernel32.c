/*
 * Stand-in for kernel32.dll's SetThreadExecutionState, Windows' power manager, which Mono can't
 * reach here. The program's .config maps kernel32.dll to this library (a dllmap), so
 * WindowsIdleQues.Prevent runs. Like the real call, it keeps the flags and returns the ones set
 * before; nothing on this machine is kept awake by it.
 */
static unsigned int state = 0x80000000u; /* ES_CONTINUOUS */

unsigned int SetThreadExecutionState(unsigned int flags)
{
    unsigned int previous = state;
    state = flags;
    return previous;
}
