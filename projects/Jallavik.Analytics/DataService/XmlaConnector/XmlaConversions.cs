/*
 * Converts between the XMLA layer types and the analytics types: commands, users and modules are
 * copied field by field, and a Base64 "user:password" header is decoded into an authorised user.
 */
using CalteDex;
using Jallavik.Analytics.Structures.XMLA;
using System;
using System.Linq;
using System.Text;

namespace Jallavik.Analytics.DataService.XmlaConnector
{
    class XmlaConversions
    {
        public IJallavikAnalyticsCommand ToJallavikStatisticCommand(Xmla.ICommand xmlaCommand)
        {
            return new JallavikAnalyticsCommand(xmlaCommand.ID, xmlaCommand.Statement);
        }
        public Xmla.IAuthorisizedUser ToAuthorisizedStatisticUser(string base64EncodedUserPwd)
        {
            // Decoded as UTF-8 first; invalid Base64 throws FormatException. A U+FFFD replacement
            // character means the bytes were not valid UTF-8, so they are re-read as ISO-8859-1.
            string consoleHeader = Encoding.UTF8.GetString(Convert.FromBase64String(base64EncodedUserPwd));
            char unknownCharacter = Convert.ToChar(0xFFFD);
            if (consoleHeader.ToCharArray().Contains(unknownCharacter))
            {
                var byte64EncodedArray = Convert.FromBase64String(base64EncodedUserPwd);

                var from = Encoding.GetEncoding("ISO-8859-1");
                var to = Encoding.UTF8;
                // Encoding.Convert turns the ISO-8859-1 bytes into the equivalent UTF-8 bytes,
                // which the next line then decodes without replacement characters.
                var bytes = Encoding.Convert(from, to, byte64EncodedArray);

                consoleHeader = new UTF8Encoding().GetString(bytes);
            }

            // Splits at the first colon only, so a password may contain colons: "u:a:b" gives user
            // "u" and password "a:b". Input without a colon throws IndexOutOfRangeException on the
            // index 1 access.
            string[] userAndpwd = consoleHeader.Split(new[] { ':' }, 2);
            return new AuthorisizedUser(userAndpwd[0], userAndpwd[1]);
        }

        public IJallavikAnalyticsUser ToJallavikStatisticUser(Xmla.IAuthorisizedUser authorisizedUser, string sip, string loginUserName)
        {
            return new JallavikAnalyticsUser(authorisizedUser.UserName, authorisizedUser.Password, sip, loginUserName);
        }

        public Xmla.ICube ToCube(IJallavikAnalyticsModule analyticsModule)
        {
            Xmla.ICube cube = new Structures.XMLA.Cube
            {
                Catalog = analyticsModule.Catalog,
                Name = analyticsModule.Name,
                Description = analyticsModule.Description,
                Version = analyticsModule.Version,
                Author = analyticsModule.Author,
            };
            return cube;
        }
    }
}
