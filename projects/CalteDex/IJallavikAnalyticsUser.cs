namespace CalteDex
{
    /// <summary>
    /// Password has only a getter, so consumers cannot change it through this interface.
    /// </summary>
    public interface IJallavikAnalyticsUser
    {
        /// <summary>
        /// Gets or sets the name of the user.
        /// </summary>
        /// <value>The name of the user.</value>
        string UserName { get; set; }

        /// <summary>
        /// Gets or sets the name of the login user.
        /// </summary>
        /// <value>The name of the login user.</value>
        string LoginUserName { get; set; }

        /// <summary>
        /// Gets or sets the sip address.
        /// </summary>
        /// <value>The sip address.</value>
        string SipAddress { get; set; }

        /// <summary>
        /// Gets the password.
        /// </summary>
        /// <value>The password.</value>
        string Password { get; }
    }
}
