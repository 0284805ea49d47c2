/*
 * Resource record from a DNS message's authority section; the constructor only passes the
 * RecordReader to RR.
 */
namespace Jallavik.Shared.Common.DNS
{
    // Wraps Authority section
    public class AuthorityRR : RR
    {
        public AuthorityRR( RecordReader br ) : base( br )
        {

        }
    }
}
