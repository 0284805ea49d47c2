using BradaZa;

namespace RennoTro.Model
{
    /// <summary>
    /// This object represents a list of a contact and its capabilities you can subscribe to
    /// </summary>
    [System.Obsolete("use ClietnCapabilitiesV2List instead")]
    public class ClientCapabilitiesList
    {
        /// <summary>
        /// Parsed capability entries in the order they came from the server.
        /// </summary>
        internal ClientCapabilityData[] capabilitiesList;
        /// <summary>
        /// Called when the PDU is servver side
        /// </summary>
        /// <param name="asnArgument"></param>
        internal ClientCapabilitiesList(AsnClientCapabilitiesChangedArgument asnArgument)
        {
            // Both constructors expect a non-null element list; an empty list yields an empty
            // array.
            int count = asnArgument.listCapabilities.elements.Length;
            capabilitiesList = new ClientCapabilityData[count];
            for (int i = 0; i < count; i++)
            {
                capabilitiesList[i] = new ClientCapabilityData(asnArgument.listCapabilities.elements[i]);
            }
        }

        internal ClientCapabilitiesList(AsnClientCapabilitiesList asnList)
        {
            int count = asnList.elements.Length;
            capabilitiesList = new ClientCapabilityData[count];
            for (int i = 0; i < count; i++)
            {
                capabilitiesList[i] = new ClientCapabilityData(asnList.elements[i]);
            }
        }
    }
}
