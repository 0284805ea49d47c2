using System.Runtime.InteropServices;

namespace Jallavik.Shared.Common.DNS
{
    /// <summary>
    /// Represents an answer resource record.
    /// </summary>
	[ComVisible(false)]
	public class AnswerRR : RR
    {
        /// <summary>
        /// Initializes a new instance of the AnswerRR class.
        /// </summary>
        /// <param name="br">A RecordReader object.</param>
        public AnswerRR(RecordReader br)
            : base( br )
        {
        }
    }
}
