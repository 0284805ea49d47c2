// Stand-in for the UC server: connection negotiation and logon against the users of the data file.
using System.Linq;
using BradaZa;
using Com.Garlabex.Asn1.Runtime;

namespace UcServerStandIn
{
    public partial class UcServerSession
    {
        public override InvokeResult OnInvoke_asnNegotiateServerConnection(AsnNegotiateServerConnectionArgument argument, AsnNegotiateServerConnectionResult result, AsnNegotiateServerConnectionError error)
        {
            Print($"{Name}: NegotiateServerConnection, client protocol {argument.iClientProtocolVersion?.mValue}");
            result.iServerProtocolVersion = new Asn1Integer(argument.iClientProtocolVersion?.mValue ?? 0);
            result.sServerAuthentication = new Asn1OctetString(System.Text.Encoding.ASCII.GetBytes(ServerAuthentication));
            result.optionalParams = ServerParameters();
            Complete(result);
            return InvokeResult.returnResult;
        }

        public override InvokeResult OnInvoke_asnLogon(AsnLogonArgument argument, AsnLogonResult result, AsnLogonError error)
        {
            LogonCredentials(argument, out string name, out string password);
            UcUser user = UcServerData.Current.users.FirstOrDefault(u => u.name == name && u.password == password);
            if (user == null)
            {
                Print($"{Name}: Logon of '{name}' refused");
                error.iErrorDetail = new Asn1Integer(1);
                error.u8sErrorString = new Asn1UTF8String("Logon failed: unknown user or wrong password");
                error.u8sFailedUser = new Asn1UTF8String(name ?? "");
                Complete(error);
                return InvokeResult.returnError;
            }

            User = user;
            Print($"{Name}: Logon as {user.contactId} from {argument.u8sClientComputerName?.mValue}");
            result.u8sLoggedInUser = new Asn1UTF8String(user.name);
            result.iValidContact = new Asn1Integer(1);
            result.ownContact = new AsnContact { u8sContactId = new Asn1UTF8String(user.contactId) };
            Complete(result.ownContact);
            Complete(result);
            return InvokeResult.returnResult;
        }
    }
}
