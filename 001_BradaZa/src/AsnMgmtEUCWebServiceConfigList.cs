/*
 * Converts a SEQUENCE OF web-service config records to and from BER and stores them in a plain
 * array. Decode reads records until the enclosing length runs out, buffering them in an ArrayList
 * before copying them into the array. Encode walks the array backwards so the back-to-front buffer
 * yields the records in array order.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
    public class AsnMgmtEUCWebServiceConfigList : Asn1Type
    {
		public AsnMgmtEUCWebServiceConfig[] elements;

        public AsnMgmtEUCWebServiceConfigList()
        {
            elements = null;
		    SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        /// <summary>
        /// Makes an array of numRecords null slots. Each slot must be filled before Encode, which
        /// calls each element without a null check.
        /// </summary>
        public AsnMgmtEUCWebServiceConfigList(int numRecords)
        {
            elements = new AsnMgmtEUCWebServiceConfig[numRecords];
		    SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public AsnMgmtEUCWebServiceConfigList (AsnMgmtEUCWebServiceConfig[] elements_)
        {
            elements = elements_;
		    SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, Boolean explicitTagging, int implicitLength)
        {
	        int implLen = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
	        System.Collections.ArrayList dcdSeqOf = new System.Collections.ArrayList();

	        Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, implLen);
	        AsnMgmtEUCWebServiceConfig elem;

		    int elemNo = 0;
	        // An empty SEQUENCE leaves the loop at once and yields a zero-length array, not null.
	        while (!context.Expired ())
            {
                elem = new AsnMgmtEUCWebServiceConfig();
		        // Each record reads its own SEQUENCE header under explicit tagging, so elemNo,
		        // which stays 0, is ignored as a length.
		        elem.Decode (buffer, true, elemNo);
		        dcdSeqOf.Add (elem);
	        }

	        elements = new AsnMgmtEUCWebServiceConfig[dcdSeqOf.Count];
            Asn1Util.ToArray(dcdSeqOf, elements);

	        if (explicitTagging && implLen == -9999)
            {
		        MatchTag (buffer, Asn1Tag.EOC);
            }
        }

        public override int Encode(Asn1BerEncodeBuffer buffer, Boolean explicitTagging)
        {
            int totalLength = 0, len;

	        // Runs from the last index down to 0. For example, records A and B are written B
	        // first, then A, and the output reads A, B.
	        for (int i = elements.Length - 1; i >= 0; i--) 
            {
		        len = elements[i].Encode (buffer,true);
		        totalLength += len;
	        }

	        if (explicitTagging)
            {
		        totalLength += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalLength);
	        }

            return totalLength;
        }

        /// <summary>
        /// Prints no braces of its own. Each element prints at the caller's level under the name
        /// var[i], and a null array prints nothing.
        /// </summary>
        public override void Print(System.IO.TextWriter _out, String _varName, int _level) 
        {
	        if (elements != null)
            {
		        for (int i = 0; i < elements.Length; i++) 
                {
			        string tmpVarName  = _varName + "[" + i + "]";
			        elements[i].Print(_out, tmpVarName, _level);
		        }
	        }
        }
    }
}
