/*
 * Resource record from a DNS message's answer section; the constructor only passes the
 * RecordReader to RR.
 */
namespace Jallavik.Shared.Common.DNS
{
    // Wraps Answer section
    public class AnswerRR : RR
    {
        public AnswerRR( RecordReader br ) : base( br )
        {

        }
    }
}
