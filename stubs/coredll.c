/* Stand-in for Windows CE's coredll.dll, the device's core library, which these machines lack.
   It holds only the calls that src/Program.cs declares: each prints the call and its arguments
   and returns what success is on the device. It changes no power state. */
#include <stdio.h>

int PowerPolicyNotify(int dwMessage, int option)
{
    printf("PowerPolicyNotify(%d, %d)\n", dwMessage, option);
    fflush(stdout);
    return 1;
}

void SystemIdleTimerReset(void)
{
    printf("SystemIdleTimerReset()\n");
    fflush(stdout);
}

int SetSystemPowerState(const char *psState, int StateFlags, int Options)
{
    printf("SetSystemPowerState(%s, 0x%08X, %d)\n", psState ? psState : "NULL", StateFlags, Options);
    fflush(stdout);
    return 0;
}
