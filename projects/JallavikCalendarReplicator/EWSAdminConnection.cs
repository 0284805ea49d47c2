/*
 * Publishes the replication status to other processes through a named shared-memory block, created
 * on the first call and cached in a static field. Each write lays down a fixed 29-byte record with
 * the status, two counters and the local time. The record is framed by matching leading and
 * trailing indicator bytes, whose value changes after every write.
 */
using System;
using System.Security.Cryptography.X509Certificates;
using System.Net.Security;
using System.DirectoryServices;
using Microsoft.Win32;
using Microsoft.Exchange.WebServices.Data;
using NLog;
using RennoTro;

namespace Jallavik.Client.CalendarReplicator
{
    internal class EWSAdminConnection
    {
        /// <summary>
        /// Holds the block for the process lifetime; it stays null while creation keeps failing, so
        /// each later call retries.
        /// </summary>
        private static System.IO.MemoryMappedFiles.MemoryMappedFile _file = null;
        /// <summary>
        /// The same value is written at offset 0 and offset 28, so equal bytes mark a record whose
        /// write finished.
        /// </summary>
        private static byte byCompleteInd = 1;

        /// <summary>
        /// Writes the replication status into a shared memory file for the administration
        /// </summary>
        public static void WriteReplicationStatus(Common.Status eStatus, Int32 userCounter, Int32 appointmentCounter)
        {
            try
            {
                if (_file == null)
                {
                    //create new shared memory file
                    _file = System.IO.MemoryMappedFiles.MemoryMappedFile.CreateNew("Global\\EWSCalendarStatus",
                       System.Int32.MaxValue,
                       System.IO.MemoryMappedFiles.MemoryMappedFileAccess.ReadWrite);
                }

                if (_file != null)
                {
                    using (System.IO.MemoryMappedFiles.MemoryMappedViewAccessor accessor = _file.CreateViewAccessor(0, 100))
                    {
                        // The layout is: offset 0 indicator, 1 flag, 2 status, 6 users, 10
                        // appointments, then Int16 fields at 14 year, 16 month, 18 day of week, 20
                        // day, 22 hour, 24 minute, 26 second, and 28 indicator.
                        int counter = 0;

                        //Write the leading completion indicator
                        accessor.Write(counter, byCompleteInd);
                        counter = counter + 1;

                        //Write a byte flag
                        accessor.Write(counter, (byte)1);
                        counter = counter + 1;

                        accessor.Write(counter, Convert.ToInt32(eStatus));
                        counter = counter + 4;

                        accessor.Write(counter, userCounter);
                        counter = counter + 4;

                        accessor.Write(counter, appointmentCounter);
                        counter = counter + 4;

                        accessor.Write(counter, Convert.ToInt16(DateTime.Now.Year));
                        counter = counter + 2;

                        accessor.Write(counter, Convert.ToInt16(DateTime.Now.Month));
                        counter = counter + 2;

                        // Converts the day of week to its enum number, for example Sunday as 0 and
                        // Saturday as 6.
                        accessor.Write(counter, Convert.ToInt16(DateTime.Now.DayOfWeek));
                        counter = counter + 2;

                        accessor.Write(counter, Convert.ToInt16(DateTime.Now.Day));
                        counter = counter + 2;

                        accessor.Write(counter, Convert.ToInt16(DateTime.Now.Hour));
                        counter = counter + 2;

                        accessor.Write(counter, Convert.ToInt16(DateTime.Now.Minute));
                        counter = counter + 2;

                        accessor.Write(counter, Convert.ToInt16(DateTime.Now.Second));
                        counter = counter + 2;


                        //Write the trailing completion indicator
                        accessor.Write(counter, byCompleteInd);

                        accessor.Flush();

                        unchecked
                        {
                            // Changing the indicator after each record means consecutive records
                            // differ; after 255 it wraps to 0.
                            byCompleteInd++;
                        }
                    }
                }
            }catch(Exception e)
            {
                // Any failure, including a creation error, is only reported as a warning and
                // swallowed, so replication continues without status output.
                WEL.Warn("Can't open shared memory file. No status messages for administration possible. Error: " + e.Message);
            }

        }



    }
}
