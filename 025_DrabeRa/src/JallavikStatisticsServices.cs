/*
 * Declares the Windows service state codes, a SERVICE_STATUS record laid out for native interop,
 * and the custom commands for the worker.
 */
using System.Runtime.InteropServices;
using System.ServiceModel;
using NLog;

using XmlaRequest;
using Jallavik.Analytics;



namespace DrabeRa
{
    public enum State
    {
        SERVICE_STOPPED = 0x00000001,
        SERVICE_START_PENDING = 0x00000002,
        SERVICE_STOP_PENDING = 0x00000003,
        SERVICE_RUNNING = 0x00000004,
        SERVICE_CONTINUE_PENDING = 0x00000005,
        SERVICE_PAUSE_PENDING = 0x00000006,
        SERVICE_PAUSED = 0x00000007,
    }

    /// <summary>
    /// Sequential layout keeps the seven int fields in declaration order, so the struct matches the
    /// native SERVICE_STATUS layout when passed to native code.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct SERVICE_STATUS
    {
        public int serviceType;
        public int currentState;
        public int controlsAccepted;
        public int win32ExitCode;
        public int serviceSpecificExitCode;
        public int checkPoint;
        public int waitHint;
    }
    /// <summary>
    /// Windows accepts custom service commands only in the range 128 to 255, so these take 128, 129
    /// and 130.
    /// </summary>
    public enum SimpleServiceCustomCommands { StopWorker = 128, RestartWorker, CheckWorker };
}
