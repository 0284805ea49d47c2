using System.IO;

namespace Com.Garlabex.Asn1.Runtime
{	
  /// <summary>
  /// CER InputStream
  /// This stream decodes data from stream in CER format
  /// </summary>
  public class Asn1CerInputStream : Asn1BerInputStream
  {
    /// <summary>Constructor</summary>
    /// <param name="istream">input stream</param>
    public Asn1CerInputStream(Stream istream)
      : base (istream)
    {
    }
  }
}
