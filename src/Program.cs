/*
 * Brings a Windows CE device's power state to on. It sends one power-policy notification, resets
 * the system idle timer, forces the on state, and then repeats the notification with its option
 * cleared.
 */
using System;
using System.Runtime.InteropServices;

namespace ReliPower
{
    static class Program
    {
        [DllImport("coredll.dll", SetLastError = true)]
        private static extern Int32 SetSystemPowerState(string psState, Int32 StateFlags, Int32 Options);

        [DllImport("coredll.dll")]
        public static extern void SystemIdleTimerReset();

        [DllImport("coredll.dll")]
        public static extern Int32 PowerPolicyNotify(Int32 dwMessage, Int32 option);

        private const Int32 POWER_STATE_ON = 0x00010000;
        private const Int32 POWER_STATE_OFF = 0x00020000;
        private const Int32 POWER_STATE_SUSPEND = 0x00200000;
        private const Int32 POWER_FORCE = 4096;
        private const Int32 POWER_STATE_RESET = 0x00800000;

        [MTAThread]
        static void Main()
        {
            // Paired with the closing call, which passes the same message with option 0, so the
            // two must stay in this order around the wake steps.
            InitPowerUnattended();
            SystemIdleTimerReset();
            // The null state name lets the flag bits choose the state, and POWER_FORCE goes in as
            // the options argument.
            SetSystemPowerState(null, POWER_STATE_ON, POWER_FORCE);
            DeinitPowerUnattended();
        }

        public static void InitPowerUnattended()
        {
            PowerPolicyNotify(3, 1);
        }

        public static void DeinitPowerUnattended()
        {
            PowerPolicyNotify(3, 0);
        }
    }
}
