/*
 * Keeps Windows from sleeping or turning off the display by setting the calling thread's execution
 * state with Continuous, so the request stays in force until the state is set again.
 */
using System;
using System.Runtime.InteropServices;

namespace SpeedReaderEnhanced {
    static class WindowsIdleQues {

        [FlagsAttribute]
        enum ExecutionState : uint {
            SystemRequired = 0x00000001,
            DisplayRequired = 0x00000002,
            AwayModeRequired = 0x00000040,
            Continuous = 0x80000000,
        }

        [DllImport("kernel32.dll", CharSet = CharSet.Auto, SetLastError = true)]
        static extern ExecutionState SetThreadExecutionState(ExecutionState flags);

        public static void Prevent() {
            ExecutionState state = SetThreadExecutionState(ExecutionState.SystemRequired |
                                                           ExecutionState.DisplayRequired |
                                                           ExecutionState.AwayModeRequired |
                                                           ExecutionState.Continuous);

            // A zero result means the call failed. It is retried without the away-mode flag and
            // still keeps the system and display awake.
            if (state == 0) {
                SetThreadExecutionState(ExecutionState.SystemRequired | ExecutionState.DisplayRequired |
                                        ExecutionState.Continuous);
            }
        }
    }
}
