/*
 * Wraps a System.IO.Stream as a BER decode buffer that also implements Asn1InputStream. Mark,
 * Reset and Skip go to the base buffer, while Available, Close and MarkSupported act on the stream
 * from GetInputStream and treat a null stream as empty.
 */
namespace Com.Garlabex.Asn1.Runtime
{
	/* This class implements an ASN.1 BER encoded input stream.*/
	
	[System.Runtime.InteropServices.ComVisibleAttribute(false)]
	public class Asn1BerInputStream:Asn1BerDecodeBuffer, Asn1InputStream
	{
		public Asn1BerInputStream(System.IO.Stream istream):base(istream)
		{
		}
		
		public virtual int Available()
		{
			System.IO.Stream inStream = GetInputStream();
			if (inStream != null)
			{
				// Bytes left are Length minus Position, e.g. 100 - 40 = 60; Length needs a
				// seekable stream.
				return (int) (inStream.Length - inStream.Position);
			}
			else
				return 0;
		}
		
		public virtual void  Close()
		{
			System.IO.Stream inStream = GetInputStream();
			if (inStream != null)
			{
				inStream.Close();
			}
		}
		
		public override void Mark()
		{
			base.Mark();
		}
		public virtual bool MarkSupported()
		{
			System.IO.Stream inStream = GetInputStream();
			return (inStream != null && inStream.CanSeek);
		}
		
		public override void Reset()
		{
			base.Reset();
		}
		
		public override long Skip(long nbytes)
		{
			return base.Skip(nbytes);
		}
	}
}
