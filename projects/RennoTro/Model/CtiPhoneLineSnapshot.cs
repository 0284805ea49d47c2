/*
 * Builds a snapshot of one phone line from a snapshot result. The line info, remote office state,
 * do-not-disturb flag, the calls on the line and its forwarding entries are each wrapped in their
 * model type.
 */
using System.Collections.Generic;

namespace RennoTro.Model
{
    public class CtiPhoneLineSnapshot
    {
        public CtiLineInfo lineInfo;
        public RemoteOfficeState remoteOfficeState;
        public bool bDoNotDisturb;
        public List<CtiCallInformation> seqCalls;
        public List<LineForward> seqLineForwards;

        internal CtiPhoneLineSnapshot()
        { }

        internal CtiPhoneLineSnapshot(BradaZa.AsnCtiSnapshotPhoneLineResult snapshotPhoneLineResult)
        {
            lineInfo = new CtiLineInfo(snapshotPhoneLineResult.lineInfo);
            // Only the exact value 1 counts as on; 0 and 2 both give false.
            bDoNotDisturb = (snapshotPhoneLineResult.iDoNotDisturb.mValue == 1);
            remoteOfficeState = new RemoteOfficeState(snapshotPhoneLineResult.remoteOfficeState);
            // Starts empty so a result without calls still yields an empty list, never null;
            // seqLineForwards below works the same way.
            seqCalls = new List<CtiCallInformation>(0);
            if (snapshotPhoneLineResult.seqCalls != null)
            {
                foreach (BradaZa.AsnCtiCallInformation asncall in snapshotPhoneLineResult.seqCalls.elements)
                {
                    seqCalls.Add(new CtiCallInformation(asncall));
                }
            }

            seqLineForwards = new List<LineForward>(0);
            if(snapshotPhoneLineResult.seqLineForwards != null)
            {
                foreach (BradaZa.AsnLineForward asnLineFwds in snapshotPhoneLineResult.seqLineForwards.elements)
                {
                    seqLineForwards.Add(new LineForward(asnLineFwds));
                }
            }
        }
    }
}
