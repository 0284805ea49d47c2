using System.Runtime.InteropServices;

namespace Jallavik.Shared.Common.DNS
{
    /// <summary>
    /// Represents an additional resource record.
    /// </summary>
	[ComVisible(false)]
	public class AdditionalRR : RR
    {
        /// <summary>
        /// Initializes a new instance of the AdditionalRR class.
        /// </summary>
        /// <param name="br">A RecordReader object.</param>
        public AdditionalRR(RecordReader br)
            : base(br)
        {
        }
    }
}
