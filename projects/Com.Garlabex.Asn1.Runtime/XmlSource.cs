namespace Com.Garlabex.Asn1.Runtime
{
    /// <summary>
    /// Source of an XML document or external entity, as XmlSaxDefaultHandler.ResolveEntity returns
    /// it (null there: the parser resolves entities itself).
    /// </summary>
    public class XmlSource
    {
    }
}
