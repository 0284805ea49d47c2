/*
 * Pairs a user ID with an auto-logoff interval in seconds and a last-used time, which the
 * constructor sets to local DateTime.Now.
 */
using System;

namespace RennoTro
{
    /// <summary>
    /// Holder for user center specific infomation
    /// </summary>
    internal class ClientUserInfo
    {
        public Guid UserId { get; set; }
        public int iAutoLogoffTimeInSeconds { get; set; }
        public DateTime dtLastUsed { get; set; }


        internal ClientUserInfo(Guid userId, int autoLogoffInSeconds)
        {
            this.UserId = userId;
            this.iAutoLogoffTimeInSeconds = autoLogoffInSeconds;
            this.dtLastUsed = DateTime.Now;
        }
    }
}
