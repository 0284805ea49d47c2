// Start step of the analytics data service (not part of the product): writes the registry
// settings the service reads (Mono keeps HKLM in /etc/mono/registry): the UC server stand-in on
// 127.0.0.1, the SMTP sink on 127.0.0.1:2525 and the first port to scan. No SQL Server is set.
// Run from the repository root: csharp stubs/AnalyticsDataServiceSetup/setup.cs
using Microsoft.Win32;
var key = Registry.LocalMachine.CreateSubKey(Environment.Is64BitOperatingSystem ? @"SOFTWARE\Wow6432Node\JALLAVIK\Analytics" : @"SOFTWARE\JALLAVIK\Analytics");
key.SetValue("FreePortScanningVal", 8737, RegistryValueKind.DWord);
key.SetValue("InstallationLanguage", "en");
key.SetValue("LogDirLevel", "Debug");
key.SetValue("CtiServerHostname", "127.0.0.1");
key.SetValue("CtiServerPortnumber", 7222, RegistryValueKind.DWord);
key.SetValue("CtiServerAdminUser", "admin");
key.SetValue("CtiServerAdminPwd", "adminpass");
key.SetValue("SmtpServer", "127.0.0.1");
key.SetValue("SmtpServerPort", 2525, RegistryValueKind.DWord);
key.SetValue("SmtpSenderAddress", "analytics@standin.local");
key.Close();
Console.WriteLine("analytics data service settings written");
