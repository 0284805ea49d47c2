/*
 * Upgrades stored job XML by version: version 0 is wrapped in a CONFIG element with version 1 and
 * a fixed description, keeping the text from the first "<JOB" on; other versions return unchanged.
 */
using System;

namespace DrabeRa.Services
{
    public class JobMigrationService
    {
        public static string Migrate(int version, string xml)
        {
            if (version == 0)
            {
                return MigrateVersion0To1(xml);
            }

            return xml;
        }

        private static string MigrateVersion0To1(string xml)
        {
            // add description
            int firstTag = xml.IndexOf("<JOB");
            return string.Format("<CONFIG><VERSION>{0}</VERSION><DESCRIPTION>{1}</DESCRIPTION>{2}</CONFIG>", 1, "Beschreibung", xml.Substring(firstTag));
        }
    }
}
