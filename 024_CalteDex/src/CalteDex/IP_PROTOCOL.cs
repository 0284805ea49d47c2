namespace CalteDex
{
    /// <summary>
    /// Describes the internet protocol to use
    /// </summary>
    public enum IP_PROTOCOL
    {
        /// <summary>
        /// Unspecified internet protocol - Use Ipv4 or Ipv6
        /// </summary>
        AF_UNSPEC = 0,

        /// <summary>
        /// IPv4
        /// </summary>
        AF_INET = 2,    // AF_INET should be 2 according to msdn

        /// <summary>
        /// IPv6
        /// </summary>
        AF_INET6 = 23   // AF_INET6 should be 23 according to msdn
    }

}
