/*
 * Holds a SEQUENCE with one required integer, iConnectorCrossRefID, plus any unknown trailing
 * elements kept in extElem1, and converts it to and from BER. Decode clears the fields with Init,
 * reads the integer, then gathers whatever is left in the sequence as extension data. Encode
 * writes the same parts in reverse order and adds the SEQUENCE header last, because the header
 * needs the summed content length. Print writes an indented text dump of the fields that are set.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	public class AsnDatabaseConnectorLoginResult : Asn1Type
	{
		public Asn1Integer iConnectorCrossRefID;
		public Asn1OpenExt extElem1;

		public AsnDatabaseConnectorLoginResult()
		{
			SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}


		public AsnDatabaseConnectorLoginResult(Asn1Integer iConnectorCrossRefID_)
		{
			iConnectorCrossRefID = iConnectorCrossRefID_;
			SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}


		public AsnDatabaseConnectorLoginResult(long iConnectorCrossRefID_)
		{
			iConnectorCrossRefID = new Asn1Integer(iConnectorCrossRefID_);
			SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}


		public void Init()
		{
			iConnectorCrossRefID = null;
			extElem1 = null;
		}


		public override void Decode(Asn1BerDecodeBuffer buffer,
                                    bool explicitTagging,
                                    int implicitLength)
		{
			int sequenceLength = explicitTagging ?
				MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

			// Clears both fields first, so a reused instance keeps nothing from an earlier decode,
			// and extElem1 stays null when no extension data follows.
			Init();
			Asn1BerDecodeContext ctxt = new Asn1BerDecodeContext(buffer, sequenceLength);

			IntHolder lenHolder = new IntHolder();
			if (ctxt.MatchElemTag(0, 0, 2, lenHolder, false)){
				iConnectorCrossRefID = new Asn1Integer();
				iConnectorCrossRefID.Decode(buffer, true, lenHolder.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);

			if (!ctxt.Expired()){
				/* decode open extension additions */
				Asn1Tag nextTag = buffer.PeekTag();
				// A second element with the integer's tag here would mean the field was repeated,
				// so it is treated as an ordering error rather than stored as an extension.
				if ((nextTag.Equals(0, 0, 2))){
					throw new Asn1SeqOrderException();
				}
				extElem1 = new Asn1OpenExt();
				while (!(ctxt.Expired())){
					extElem1.DecodeComponent (buffer);
				}
			}
			else extElem1 = null;

			if ((explicitTagging) && (sequenceLength == -9999))
				MatchTag(buffer, Asn1Tag.EOC);
		}


		public override int Encode(Asn1BerEncodeBuffer buffer,
                                   bool explicitTagging)
		{
			int totalLength = 0;
			int len;

			if (extElem1 != null){
				len = extElem1.Encode(buffer, false);
				totalLength += len;
			}

			len = iConnectorCrossRefID.Encode(buffer, true);
			totalLength += len;


			if (explicitTagging){
				totalLength += buffer.
					EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
			}

			return totalLength;
		}


		public override void Print(System.IO.TextWriter _out,
                                   string _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			if (iConnectorCrossRefID != null)
				iConnectorCrossRefID.Print(_out, "iConnectorCrossRefID", _level + 1);
			if (extElem1 != null)
				extElem1.Print(_out, "extElem1", _level + 1);

			Indent(_out, _level); _out.WriteLine("}");

		} // Print

	} // AsnDatabaseConnectorLoginResult
} // namespace
