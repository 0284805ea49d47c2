using System.IO;

#if !NbcBralatro_Std
using System.Runtime.InteropServices;
#endif
namespace Com.Garlabex.Asn1.Runtime 
{
   /// <summary>
   /// This interface is part of an encapsulation of the per message buffer
   /// classes. It defines common functionality used by all different 
   /// encoding types. Please refer to the MessageBuffer and
   /// ChildMessageBuffer classes for more information.
   /// </summary>
   [ComVisible(false)]
   public interface Asn1PerMessageBuffer
   {
      /// <summary>
      /// Aligns the input stream to a byte boundary.
      /// </summary>
      /// 
      /// <exception cref="Com.Garlabex.Asn1.Runtime.Asn1Exception">
      /// If the input stream is already aligned.
      /// </exception>
      /// <exception cref="System.IO.IOException">
      /// If the input stream could not be aligned.
      /// </exception>
      void ByteAlign ();

      /// <summary>
      /// Returns the bit count of the encoded or decoded message.
      /// </summary>
      int MsgBitCnt
      {
         get;
      }

      /// <summary>
      /// Returns the <code>PerTraceHandler</code> object.
      /// </summary>
      Asn1PerTraceHandler TraceHandler
      { 	
         get;  	
      }

      /// <summary>
      /// Gets the MemoryStream of this MessageBuffer. 
      /// 
      /// Warning:
      /// This method is dangerous to use because it allows the client to reposition 
      /// the stream reader without affecting all of the other readers associated
      /// with this buffer. This may have unintentional side effects when using the
      /// stream.
      /// 
      /// </summary>
      /// <returns> the MemoryStream </returns>
      System.IO.Stream GetInputStream();

      /// <summary>
      /// This method determines if the every byte in the encoded or decoded 
      /// message was byte aligned.
      /// </summary>
      bool IsAligned();
   }
}
