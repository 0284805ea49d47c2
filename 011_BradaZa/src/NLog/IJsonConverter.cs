using System.Text;
using NLog;

namespace NLog
{
   /// <summary>
   /// Interface for a JSON converter. This Interface should be 
   /// used by all applications in the same way when logging an object.
   /// </summary>
   [System.Runtime.InteropServices.ComVisible( false )]
   public interface IJsonConverter
   {
      /// <summary>
      /// Serializes an object to json.
      /// </summary>
      /// <param name="value">Object to serialize</param>
      /// <param name="builder">StringBuilder which was appended with the serialized string</param>
      /// <returns>Returns true if value was serialized succesfuly</returns>
      bool SerializeObject(object value, StringBuilder builder);
   }
}
