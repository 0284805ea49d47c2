/*
 * Encodes and decodes a BER SEQUENCE OF agent-group records held in elements. Decode reads records
 * until the bounded context is used up and copies them into a fresh array; Encode writes them last
 * to first under one optional SEQUENCE header.
 */
using System;
using System.IO;
using System.Collections;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnAgentGroupInfoList : Asn1Type
	{
		public AsnAgentGroupInfo[] elements;


		public AsnAgentGroupInfoList() 
		{
			elements = null;
			SetKey(_UC_Server_Access_Protocol_AgentValues._rtkey);
		}

		public AsnAgentGroupInfoList(int numRecords)
		{
			elements = new AsnAgentGroupInfo[numRecords];
			SetKey(_UC_Server_Access_Protocol_AgentValues._rtkey);
		}

		public AsnAgentGroupInfoList(AsnAgentGroupInfo[] elements_) 
		{
			elements = elements_;
			SetKey(_UC_Server_Access_Protocol_AgentValues._rtkey);
		}

		public override void  Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int bytes_decoded = (explicitTagging)?MatchTag(buffer, Asn1Tag.SEQUENCE):implicitLength;
			ArrayList tmpVector = new ArrayList();;
			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer,bytes_decoded);

			int _len = 0;
			// Each record reads its own SEQUENCE tag because explicit tagging is passed, so _len
			// stays 0; empty content yields a zero-length array, not null.
			while (!context.Expired()) {
				AsnAgentGroupInfo atmpbuf = new AsnAgentGroupInfo();
				atmpbuf.Decode(buffer,true,_len);
				tmpVector.Add(atmpbuf);
			}
			elements = new AsnAgentGroupInfo[tmpVector.Count];
			Asn1Util.ToArray(tmpVector, elements);
			if (explicitTagging && (bytes_decoded == -9999))
			 MatchTag(buffer, Asn1Tag.EOC);
		}

		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int totalEncodedLen = 0;
			// Looping backwards keeps wire order equal to array order; elements must be non-null
			// here.
			for(int _i = elements.Length - 1; _i >= 0; _i--) {
				int tmpEncodedLen = elements[_i].Encode(buffer, true);
				totalEncodedLen += tmpEncodedLen;
			}
			if (explicitTagging)
			 totalEncodedLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalEncodedLen);
			return totalEncodedLen;
		}


		public override void Print(TextWriter _out, String _varName, int _level)
		{
			if (elements != null) {
				for(int _i = 0; _i < elements.Length; _i++) {
					String newVarName = _varName + "[" + _i.ToString() + "]";
					// Items print at the same level, named by index, such as list[0].
					elements[_i].Print(_out, newVarName, _level);
				}
			}
		}
	}
}
