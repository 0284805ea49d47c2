/*
 * Event data carrying a reason text and a UCAddressInformation value for a connection state
 * change.
 */
using System;
using System.Net.Sockets;
using System.Security.Cryptography.X509Certificates;
using Jallavik.Shared.Common;

namespace IxmeRen
{
	public class ConnectionStateEventArgs : EventArgs
	{
		public string sReason;
		public UCAddressInformation AddressInformation;

		public ConnectionStateEventArgs(string sReasonIN, UCAddressInformation AddressInformationIN)
		{
			sReason = sReasonIN;
			AddressInformation = AddressInformationIN;
		}
	}
}
