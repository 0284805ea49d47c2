/*
 * Issues and checks short-lived access tokens tied to a user name. GetTemporaryAccessToken accepts
 * a key only if it equals the decimal hash code of the installed version joined to the user name
 * with "$". The token is the user name, the current UTC time and the key joined with "$",
 * encrypted with EDefaultEncryptionWithMAC under Common.MStatusString and prefixed with "T!§!".
 * VerifyTemporaryAccessToken removes that prefix, decrypts the rest, and checks both the user name
 * and the TOKEN_EXPIRE_TIME age limit.
 */
using Jallavik.Analytics.DataService;
using System;
using System.ServiceModel;

using Jallavik.Analytics.Configuration;
using CalteDex;
using RennoTro.Crypto;

namespace MelmeDex.Security
{
    internal class TokenGenerator
    {
        private static NLog.Logger _log = NLog.LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Token lifetime in minutes, added to the creation time stored in the token during
        /// verification.
        /// </summary>
        public const int TOKEN_EXPIRE_TIME = 5;

        internal string GetTemporaryAccessToken(string userName, string authorisationKey)
        {
            _log.Trace("Create tempory access token for user: {0}", userName);

            // The expected key is recomputed from the installed version and the exact user name.
            // It is compared as the hash code's decimal text, which can be negative, for example
            // "-1234567".
            string hashedValue = (ConfigurationManager.GetInstalledVersion() + "$" + userName).GetHashCode().ToString();

            if (hashedValue.Equals(authorisationKey))
            {
                // Verification splits on '$'. A user name that contains '$' shifts the fields, so
                // values[0] no longer equals the name and the user check fails.
                string newToken = userName + "$" + DateTime.UtcNow.ToString() + "$" + authorisationKey;
                // EncryptString returns null on failure, and the concatenation then yields only
                // the prefix.
                return "T!§!" + EncryptString(newToken, Jallavik.Analytics.DataService.Common.MStatusString);
            }
            else
            {
                _log.Error("Invalid access key, the caller is not authorized to create a token");
                throw new UnauthorizedAccessException();
            }
        }

        internal bool VerifyTemporaryAccessToken(string userName, string accessToken)
        {
            _log.Trace("Verify the token for user: {0}", userName);

            // Removes the four-character prefix without checking it. A token shorter than four
            // characters makes Substring throw ArgumentOutOfRangeException.
            accessToken = accessToken.Substring(4); //because of "tempory access-token" has the header "T!§!" 

            string decODATAd = DecryptString(accessToken, Jallavik.Analytics.DataService.Common.MStatusString);

            if (decODATAd != null)
            {
                // values[0] holds the user name, values[1] the creation time and values[2] the
                // key. Any further fields are ignored.
                string[] values = decODATAd.Split('$');

                if (values.Length < 3)
                {
                    _log.Error("The Token for user: {0} is invalid!", userName);
                    return false;
                }

                if (values[0] != userName)
                {
                    _log.Error("The token is not created for the user: {0} it´s invalid!", userName);
                    return false;
                }

                DateTime dtTokenCreateTime = DateTime.MinValue;

                // ToString at creation and TryParse here both use the current culture, so the two
                // must match. For example, a token created at 10:00 UTC is rejected after 10:05
                // UTC.
                if (DateTime.TryParse(values[1], out dtTokenCreateTime))
                {
                    DateTime dtValidUntil = dtTokenCreateTime.AddMinutes(TOKEN_EXPIRE_TIME);
                    if (dtValidUntil < DateTime.UtcNow)
                    {
                        _log.Error("The token of user: {0} is expired!", userName);
                        return false;
                    }
                }

                _log.Trace("The token for user: {0} is ok. Validation passed.", userName);

                return true;

            }
            else
            {
                _log.Error("The Token for user: {0} is invalid!", userName);
                return false;
            }
        }

        private string EncryptString(string text, string key)
        {
            try
            {
                string strRes = "";

                // Encode writes its result into strRes through the ref parameter. An exception is
                // logged and turns into a null result.
                EDefaultEncryptionWithMAC.Encode(text, key, ref strRes);

                return strRes;
            }
            catch (Exception exc)
            {
                _log.Error("EncryptFailed: " + exc.Message, exc);
            }
            return null;
        }

        private string DecryptString(string text, string key)
        {
            try
            {
                string strRes = "";

                // A false result from Decode and an exception both give null, which
                // VerifyTemporaryAccessToken treats as an invalid token.
                if (!EDefaultEncryptionWithMAC.Decode(text, key, ref strRes))
                {
                    return null;
                }

                return strRes;
            }
            catch (Exception exc)
            {
                _log.Error("DecryptFailed: " + exc.Message, exc);
            }
            return null;
        }
    }
}
