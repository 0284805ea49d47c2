namespace Com.Garlabex.Asn1.Runtime
{
    /// <summary>
    /// Decode buffer read from a stream, with the usual input stream operations.
    /// </summary>
    public interface Asn1InputStream
    {
        int Available();

        void Close();

        void Mark();

        bool MarkSupported();

        void Reset();

        long Skip(long nbytes);
    }
}
