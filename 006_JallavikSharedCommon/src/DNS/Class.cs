namespace Jallavik.Shared.Common.DNS
{
    /// <summary>
    /// CLASS fields appear in resource records.
    /// </summary>
    /// <remarks>
    /// 3.2.4. CLASS values
    /// CLASS fields appear in resource records.  The following CLASS mnemonics
    /// and values are defined:
    /// 
    /// IN              1 the Internet
    /// CS              2 the CSNET class (Obsolete - used only for examples in
    /// some obsolete RFCs)
    /// CH              3 the CHAOS class
    /// HS              4 Hesiod [Dyer 87]
    /// </remarks>
    public enum Class : ushort
    {
        /// <summary>
        /// IN  1 the Internet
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
    }
}
