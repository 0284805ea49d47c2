using System.IO;

namespace Com.Garlabex.Asn1.Runtime
{
    /// <summary>An implementation of Asn1InputStream used for decoding ASN.1 data value notation</summary>
    /// <version>5.8.5</version>
    public class Asn1PerInputStream : Asn1PerDecodeBuffer, Asn1InputStream
    {
        /// <summary>Creates a PER input stream with the specified input stream.</summary>
        /// <param name="istream">The encoded data stream.</param>
        /// <param name="aligned">A flag indicating whether the PER encoding is aligned (TRUE) or unaligned (FALSE).</param>
        public Asn1PerInputStream(Stream istream, bool aligned) : base(istream, aligned)
        {
        }

        /// <summary /> 
        public virtual int Available()
        {
            Stream msgStrm = GetInputStream();

            if (msgStrm != null)
            {
                // This assumes a seekable stream; Length and Position throw on streams that cannot
                // seek.
                return (int)(msgStrm.Length - msgStrm.Position);
            }

            return 0;
        }

        /// <summary /> 
        public virtual void Close()
        {
            Stream msgStrm = GetInputStream();

            if (msgStrm != null)
            {
                msgStrm.Close();
            }
        }

        /// <summary /> 
        public override void Mark()
        {
            base.Mark();
        }

        /// <summary /> 
        public virtual bool MarkSupported()
        {
            Stream msgStrm = GetInputStream();
            return (msgStrm != null) && (msgStrm.CanSeek);
        }

        /// <summary /> 
        public override void Reset()
        {
            base.Reset();
        }


        /// <summary /> 
        public override long Skip(long nbytes)
        {
            return base.Skip(nbytes);
        }
    }
}
