namespace Jallavik.Analytics.Reporting
{
    /// <summary>
    /// This class holds the allowed custom commands that can be send to this Windows service.
    /// </summary>
    public enum SimpleServiceCustomCommands
    {
        /// <summary>
        /// The custom command for stopping the worker.
        /// </summary>
        StopWorker = 128, // Command numbers 128 up to 255 are allowed by the OS.

        /// <summary>
        /// The custom command for restarting the worker.
        /// </summary>
        RestartWorker = 129,

        /// <summary>
        /// The custom command for checking the worker.
        /// </summary>
        CheckWorker = 130
    }
}
