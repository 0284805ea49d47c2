namespace Jallavik.Shared.Common.DNS
{
    /// <summary>
    /// CLASS fields appear in resource records. 
    /// QCLASS values are a superset of CLASS values; every CLASS is
    /// a valid QCLASS.
    /// </summary>
    /// <remarks>
    /// 3.2.5. QCLASS values
    /// 
    /// QCLASS fields appear in the question section of a query.  QCLASS values
    /// are a superset of CLASS values; every CLASS is a valid QCLASS.  In
    /// addition to CLASS values, the following QCLASSes are defined:
    /// 
    /// *               255 any class
    /// </remarks>
    public enum QClass : ushort
    {
        /// <summary>
        /// Values 1 to 4 equal those of Class, so a Class casts to QClass unchanged. ANY (255)
        /// exists only here, so a cast back to Class needs a check first.
        /// </summary>
        IN = 1,
        /// <summary>
        /// CS  2 the CSNET class (Obsolete - used only for examples in
        /// some obsolete RFCs)
        /// </summary>
        CS = 2,

        /// <summary>
        /// CH  3 the CHAOS class
        /// </summary>
        CH = 3,

        /// <summary>
        /// HS  4 Hesiod [Dyer 87]
        /// </summary>
        HS = 4,
        /// <summary>
        /// Any Class
        /// </summary>
        ANY = 255
    }
}
