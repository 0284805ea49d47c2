using System.Runtime.InteropServices;

namespace Jallavik.Shared.Common.DNS
{
    /// <summary>
    /// Represents an authority resource record.
    /// </summary>
	[ComVisible(false)]
	public class AuthorityRR : RR
    {
        /// <summary>
        /// Initializes a new instance of the AuthorityRR class.
        /// </summary>
        /// <param name="br">A RecordReader object.</param>
        public AuthorityRR(RecordReader br)
            : base(br)
        {
        }
    }
}
