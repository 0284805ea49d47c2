/*
 * Declares shared service types: a configuration-change callback, an IP address family choice, a
 * sequential SERVICE_STATUS struct for native service calls, service state codes and custom
 * command numbers.
 */
using System.ServiceProcess;
using System.Configuration.Install;
using System.Runtime.InteropServices;


using System.Resources;
using DrabeRa.Services.DataExport;
using DrabeRa.Services.TaskScheduler;
using DrabeRa.RSS;
using HttpServer;

namespace DrabeRa
{
	public delegate void ConfigurationChanged(ConfigurationManager.ConfigurationCategory category);

	public enum E_IpAddressFamily
	{
		IPv4 = 4,
		IPv6 = 6,
		/// <summary>
		/// Both is 10, which is not a bitwise OR of 4 and 6 (that gives 6), so compare with
		/// equality rather than flag tests.
		/// </summary>
		Both = 10
	};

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
	};

	public enum State
	{
		SERVICE_STOPPED = 0x00000001,
		SERVICE_START_PENDING = 0x00000002,
		SERVICE_STOP_PENDING = 0x00000003,
		SERVICE_RUNNING = 0x00000004,
		SERVICE_CONTINUE_PENDING = 0x00000005,
		SERVICE_PAUSE_PENDING = 0x00000006,
		SERVICE_PAUSED = 0x00000007,
	};

	public enum SimpleServiceCustomCommands
	{
		/// <summary>
		/// Windows accepts custom service commands only in the range 128–255, so these start at
		/// 128.
		/// </summary>
		StopWorker = 128,
		RestartWorker = 129,
		CheckWorker = 130
	};
}
