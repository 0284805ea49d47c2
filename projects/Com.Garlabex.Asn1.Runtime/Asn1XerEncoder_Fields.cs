namespace Com.Garlabex.Asn1.Runtime
{
    /// <summary>
    /// States of an XER encoder: what was written last, which decides whether the next tag starts
    /// on a new indented line.
    /// </summary>
    public sealed class Asn1XerEncoder_Fields
    {
        public const int XERINIT = 0;
        public const int XERSTART = 1;
        public const int XEREND = 2;
        public const int XERDATA = 3;
    }
}
