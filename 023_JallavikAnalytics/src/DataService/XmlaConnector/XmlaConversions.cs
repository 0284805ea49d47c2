using System;
using System.Linq;
using System.Text;
using MelmeDex.SDK;
using Jallavik.Analytics.Xmla;
using Jallavik.Analytics.Structures.XMLA;

namespace Jallavik.Analytics.DataService.XmlaConnector
{
    internal class XmlaConversions
    {
        /// <summary>
        /// Converts a xmla Command to the IJallavikAnalyticsCommand
        /// </summary>
        /// <param name="xmlaCommand"></param>
        /// <returns></returns>
        public IJallavikAnalyticsCommand ToJallavikStatisticCommand(ICommand xmlaCommand)
        {
            JallavikAnalyticsCommand jallavikStatisticCommand = new JallavikAnalyticsCommand(xmlaCommand.ID,xmlaCommand.Statement);
            return jallavikStatisticCommand;
        }

       
        /// <summary>
        /// Expects Base64 of "user:password"; text without a colon makes the index 1 access throw.
        /// </summary>
        public IAuthorisizedUser ToAuthorisizedStatisticUser(string authorisizedUser)
        {
            string userName = System.Text.Encoding.UTF8.GetString(System.Convert.FromBase64String(authorisizedUser));

            // Fall back to ISO-8859-1 when the data is not valid UTF-8
            char unknownChar = Convert.ToChar(0xFFFD);
            // A U+FFFD character means the bytes were not valid UTF-8, so they are read again as
            // ISO-8859-1, where every byte maps to one character.
            if (userName.ToCharArray().Contains(unknownChar))
            {
                var bytes = Convert.FromBase64String(authorisizedUser);
                var encIso = Encoding.GetEncoding("ISO-8859-1");
                var encUtf8 = Encoding.UTF8;
                var convertedBytes = Encoding.Convert(encIso, encUtf8, bytes);
                var utf8 = new UTF8Encoding();
                userName = utf8.GetString(convertedBytes);
            }

            // The text is split at the first colon only, so a password may itself contain ':'.
            string[] splittedAuthenticationData = userName.Split(new[] { ':' }, 2);
            AuthorisizedUser user = new AuthorisizedUser(splittedAuthenticationData[0], splittedAuthenticationData[1]);
            return user;
        }

        /// <summary>
        /// Converts a IAuthorisizedUser to the IJallavikAnalyticsUser
        /// </summary>
        /// <param name="authorisizedUser"></param>
        /// <returns></returns>
        public IJallavikAnalyticsUser ToJallavikStatisticUser(IAuthorisizedUser authorisizedUser, string sip, string loginUserName)
        {
            // The sip and login name given here come from the domain and full name that
            // VerifyUserAccount returns.
            JallavikAnalyticsUser jallavikStatisticUser = new JallavikAnalyticsUser(authorisizedUser.UserName, authorisizedUser.Password, sip, loginUserName);
            return jallavikStatisticUser;
        }

        /// <summary>
        /// Converts a JallavikStatisticModule to a Cube
        /// </summary>
        /// <param name="analyticsModule"></param>
        /// <returns></returns>
        public ICube ToCube(IJallavikAnalyticsModule analyticsModule)
        {
            return new Cube()
            {
                Catalog = analyticsModule.Catalog, //moduleId
                Name = analyticsModule.Name, //cubename
                Description = analyticsModule.Description,
                Version = analyticsModule.Version,
                Author = analyticsModule.Author 
            };
        }


    }
}
