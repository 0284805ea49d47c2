using System.IO;

namespace Com.Garlabex.Asn1.Runtime
{
    /// <summary>
    /// Source of an XML document or external entity: a byte stream or a system identifier (URI).
    /// </summary>
    public class XmlSource
    {
        public XmlSource(Stream byteStream)
        {
            ByteStream = byteStream;
        }

        public XmlSource(string systemId)
        {
            SystemId = systemId;
        }

        public Stream ByteStream { get; set; }

        public string SystemId { get; set; }
    }
}
