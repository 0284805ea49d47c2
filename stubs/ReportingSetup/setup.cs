// Start step of the analytics reporting service (not part of the product): writes the registry
// settings the service reads (Mono keeps HKLM in /etc/mono/registry) and links wkhtmltopdf.exe,
// the converter the service starts from its own folder, to Debian's wkhtmltopdf.
// Run from the repository root: csharp stubs/ReportingSetup/setup.cs
using Microsoft.Win32;
var key = Registry.LocalMachine.CreateSubKey(Environment.Is64BitOperatingSystem ? @"SOFTWARE\Wow6432Node\JALLAVIK\Analytics" : @"SOFTWARE\JALLAVIK\Analytics");
key.SetValue("FreePortScanningVal", 8737, RegistryValueKind.DWord);
key.SetValue("InstallationLanguage", "en");
key.SetValue("LogDirLevel", "Debug");
key.Close();
System.Diagnostics.Process.Start("ln", "-sf /usr/bin/wkhtmltopdf bin/JallavikAnalyticsReporting/wkhtmltopdf.exe").WaitForExit();
Console.WriteLine("reporting service settings written");
