/*
 * Carries a SEQUENCE whose only required member is the integer iConnectorCrossRefID, with unknown
 * trailing elements collected in extElem1, and converts it to and from BER. Decode reads the
 * integer, rejects a repeated one, and sends the rest to extElem1; Encode writes extElem1, then
 * the integer, then the header; Print dumps the fields that are set.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	public class AsnDatabaseConnectorLogoffArgument : Asn1Type
	{
		public Asn1Integer iConnectorCrossRefID;
		public Asn1OpenExt extElem1;

		public AsnDatabaseConnectorLogoffArgument()
		{
			SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}


		public AsnDatabaseConnectorLogoffArgument(Asn1Integer iConnectorCrossRefID_)
		{
			iConnectorCrossRefID = iConnectorCrossRefID_;
			SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}


		/// <summary>
		/// Wraps a plain long in a new Asn1Integer, while the other constructor stores the
		/// Asn1Integer it is given.
		/// </summary>
		public AsnDatabaseConnectorLogoffArgument( long iConnectorCrossRefID_)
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
				if ((nextTag.Equals(0, 0, 2))){
					throw new Asn1SeqOrderException();
				}
				extElem1 = new Asn1OpenExt();
				while (!(ctxt.Expired())){
					extElem1.DecodeComponent (buffer);
				}
			}
			else extElem1 = null;

			// When explicit tagging is on and MatchTag returned -9999 as the length, the content
			// is closed by an end-of-contents tag, which is consumed here so the buffer is left
			// after this value.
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

			// Throws if iConnectorCrossRefID is null, so callers must set it, for example through
			// a constructor, before encoding; extElem1 is optional and is written first.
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

	} // AsnDatabaseConnectorLogoffArgument
} // namespace
