#if !NbcBralatro_Std
using System.Runtime.InteropServices;
#endif
namespace Com.Garlabex.Asn1.Runtime
{ 
   /// <summary>
   /// This interface specifies callback facilities used by the ASYSC runtime.
   /// </summary>
   [ComVisible(false)]
   public interface Asn1NamedEventHandler
   {
      void  StartElement( string name, int index );
      void  EndElement( string name, int index );
      void  Characters( string svalue, short typeCode );
   }
}
