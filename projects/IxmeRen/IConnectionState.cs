using Jallavik.Shared.Common;
using NLog;
using Com.Garlabex.Asn1.Runtime;

#if !NbcBralatro_Std
using System.Runtime.InteropServices;
#endif
namespace IxmeRen
{
   /// <summary>Description of interface IConnectionState.
   /// Interface to get connection status. The ITransportLayer object will 
   /// throw a event with the correspond status.
   /// </summary>
   #region IConnectionState
   [ComVisible( false )]
   public interface IConnectionState
   {

      ///<summary>
      /// Connect event
      ///</summary> 
      event ConnectHandler ConnectEvent;
      
      ///<summary>
      /// Disconnect event
      ///</summary> 
      event DisconnectHandler DisconnectEvent;
   }
   #endregion
}
