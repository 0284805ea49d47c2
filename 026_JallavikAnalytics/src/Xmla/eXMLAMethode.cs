/*
 * Names the XMLA methods; the provider dispatches only Discover and Execute.
 */
namespace Jallavik.Analytics.Xmla
{
  public enum eXMLAMethode
  {
    Unknowned,
    Discover,
    Execute
  }
}
