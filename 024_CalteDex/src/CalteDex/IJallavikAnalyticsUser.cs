using System;


namespace CalteDex
{
        /// <summary>
        /// Password is read-only, while the other members can also be set.
        /// </summary>
        public interface IJallavikAnalyticsUser
        {
            /// <summary>
            /// ShortName of user
            /// </summary>
            String UserName { get; set; }

            /// <summary>
            /// SIP address
            /// </summary>
            String LoginUserName { get; set; }

            /// <summary>
            /// SIP address
            /// </summary>
            String SipAddress { get; set; }

            /// <summary>
            /// The user password
            /// </summary>
            String Password { get; }

            /// <summary>
            /// Is the user admin
            /// </summary>
            Boolean IsAdmin { get; set; }
        }
}
