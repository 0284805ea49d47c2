// Example of the RennoTro client SDK: logs on to a UC server as administrator, lists the user
// profiles and writes an appointment list for one user.
// Usage: mono RennoTroExample.exe <host> <port> <admin> <password> <user>
using System;
using System.Collections.Generic;
using RennoTro;
using RennoTro.Model;

namespace RennoTroExample
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            // Exit codes are 2 for too few arguments, 1 for a failed logon or a failed write, and
            // 0 when the appointments were written.
            if (args.Length < 5)
            {
                Console.WriteLine("usage: RennoTroExample <host> <port> <admin> <password> <user>");
                return 2;
            }
            var admin = new User(E_CLIENTAPPID.CALENDAR_REPLICATOR);
            // Login takes user, password, host and port in that order. The port goes through
            // int.Parse, so a non-numeric port ends the program with a FormatException.
            if (!admin.Admin.Login(args[2], args[3], args[0], int.Parse(args[1]), E_TLSSecurityOption.TLSNotRequired))
            {
                Console.WriteLine("logon failed: " + admin.LastError.GetError4Log());
                return 1;
            }
            Console.WriteLine("logged on to UC server " + admin.UCServerVersion);

            foreach (UserProfile profile in admin.Admin.GetUserProfiles(E_USERPROFILE_FILTER.NONE, false))
                Console.WriteLine($"user {profile.sUserName} {profile.sSIPUri}");

            // The appointment starts at 09:00 UTC the next day, and dateEnd is one hour later,
            // matching lDuration 60.
            DateTime start = DateTime.UtcNow.Date.AddDays(1).AddHours(9);
            var appointments = new List<AppointmentEntry>
            {
                new AppointmentEntry { sOwner = args[4], sEntryID = "example-1", sSubject = "Planning", dateStart = start, dateEnd = start.AddHours(1), lDuration = 60, bIsValid = true, eState = E_APPOINTMENTSTATE.BUSY },
            };
            bool written = admin.Appointments.SetEntryList(args[4], "EXAMPLE", appointments);
            Console.WriteLine(written ? $"wrote {appointments.Count} appointment(s) for {args[4]}" : "writing the appointments failed: " + admin.LastError?.GetError4Log());

            // Logoff runs whether or not the write succeeded; the exit code reflects only the
            // write.
            admin.Admin.Logoff();
            return written ? 0 : 1;
        }
    }
}
