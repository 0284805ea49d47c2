/*
 * Resource record from a DNS message's additional section; the constructor only passes the
 * RecordReader to RR.
 */
namespace Jallavik.Shared.Common.DNS
{
    // Wraps Additional section
    public class AdditionalRR : RR
    {
        public AdditionalRR( RecordReader br ) : base( br )
        {

        }
    }
}
