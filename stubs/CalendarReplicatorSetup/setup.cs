// Start step of the calendar replicator (not part of the product): writes the settings the service
// reads from the registry when no calendarreplicationconfig.xml is found (Mono keeps HKLM in
// /etc/mono/registry), pointing at the stand-ins, with the UC server password in plain text (the
// service encrypts it and writes it back). Run from the repository root:
//   csharp stubs/CalendarReplicatorSetup/setup.cs
// UCPASSWORD / INTERVAL in the environment override the UC server password and the interval (seconds).
using Microsoft.Win32;
var root = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32).CreateSubKey(@"SOFTWARE\JALLAVIK\CalendarReplication");
var general = root.CreateSubKey("general");
general.SetValue("replicatorsvc-interval", Environment.GetEnvironmentVariable("INTERVAL") ?? "60");
general.SetValue("replicatorsvc-private", "1");
general.SetValue("replicatorsvc-private-freebusyonly", "1");
general.SetValue("replicatorsvc-log-level", "debug");
var uc = general.CreateSubKey("replicatorsvc-ctiserver");
uc.SetValue("Username", "admin");
uc.SetValue("Password", Environment.GetEnvironmentVariable("UCPASSWORD") ?? "adminpass");
uc.SetValue("Hostname", "127.0.0.1");
uc.SetValue("Portnumber", "7222");
uc.SetValue("TLSRequired", "0");
var ad = root.CreateSubKey(@"EWS\activedirectory");
ad.SetValue("Username", "cn=admin,dc=standin,dc=local");
ad.SetValue("Password", "ldappass");
ad.SetValue("Hostname", "127.0.0.1");
ad.SetValue("Portnumber", "3890");
ad.SetValue("UseSSL", 0, RegistryValueKind.DWord);
var ex = root.CreateSubKey(@"EWS\exchange");
ex.SetValue("Username", "ewsadmin");
ex.SetValue("Password", "ewspass");
ex.SetValue("Hostname", "127.0.0.1:8089");
ex.SetValue("UseSSL", 0, RegistryValueKind.DWord);
ex.SetValue("ExchangeVersion", "Exchange2010_SP1");
root.Close();
Console.WriteLine("calendar replicator settings written");
