// Start step of the analytics web server (not part of the product): writes the port the web
// server listens on into the registry settings it reads (Mono keeps HKLM in /etc/mono/registry).
// Run from the repository root: csharp stubs/AnalyticsWebserverSetup/setup.cs
using Microsoft.Win32;
var key = Registry.LocalMachine.CreateSubKey(Environment.Is64BitOperatingSystem ? @"SOFTWARE\Wow6432Node\JALLAVIK\Analytics" : @"SOFTWARE\JALLAVIK\Analytics");
key.SetValue("WebserverPort", 8090, RegistryValueKind.DWord);
key.Close();
Console.WriteLine("analytics web server settings written");
