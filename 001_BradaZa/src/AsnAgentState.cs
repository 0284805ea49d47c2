/*
 * Converts an agent state record to and from BER: a required integer, an optional list under
 * context tag [0], and any trailing unknown components, which are kept as an open extension.
 * Decode clears the fields with Init and reads them in declaration order. Encode writes them in
 * reverse order, because the SEQUENCE header is added only after the contents' length is known.
 * Print writes an indented dump of whichever fields are set.
 */
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	public class AsnAgentState : Asn1Type
	{
		public Asn1Integer dwState;
		public AsnStringIntegerPairList mapDetails;
		public Asn1OpenExt extElem1;
	
		public AsnAgentState()
		{
			SetKey(_UC_Server_Access_Protocol_PresenceV2Values._rtkey);
		}
	
		public AsnAgentState(Asn1Integer dwState_, AsnStringIntegerPairList mapDetails_)
		{
			dwState = dwState_;
			mapDetails = mapDetails_;
			SetKey(_UC_Server_Access_Protocol_PresenceV2Values._rtkey);
		}
	
		public AsnAgentState(Asn1Integer dwState_)
		{
			dwState = dwState_;
			SetKey(_UC_Server_Access_Protocol_PresenceV2Values._rtkey);
		}
	
		public AsnAgentState(long dwState_, AsnStringIntegerPairList mapDetails_)
		{
			dwState = new Asn1Integer(dwState_);
			mapDetails = mapDetails_;
			SetKey(_UC_Server_Access_Protocol_PresenceV2Values._rtkey);
		}
	
		public AsnAgentState(long dwState_)
		{
			dwState = new Asn1Integer(dwState_);
			SetKey(_UC_Server_Access_Protocol_PresenceV2Values._rtkey);
		}
	
		/// <summary>
		/// Clears every field so that decoding into a reused instance keeps nothing from an earlier
		/// message.
		/// </summary>
		public void Init()
		{
			dwState = null;
			mapDetails = null;
			extElem1 = null;
		}
	
		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			// With explicit tagging, the outer SEQUENCE tag is consumed here and its length bounds
			// the context; otherwise the caller has already read the tag and passes the length in.
			int totalLength = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			Init();
			Asn1BerDecodeContext ctx = new Asn1BerDecodeContext(buffer, totalLength);
			IntHolder lenHolder = new IntHolder();
	
			// dwState is required. Universal primitive tag 2 is the ASN.1 INTEGER tag, and if it
			// is absent the decode throws.
			if (ctx.MatchElemTag(Asn1Tag.UNIV, Asn1Tag.PRIM, 2, lenHolder, false))
			{
				dwState = new Asn1Integer();
				dwState.Decode(buffer, true, lenHolder.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);

			// The optional list travels under constructed context tag [0], so it is decoded
			// implicitly with the length stored by the match.
			if (ctx.MatchElemTag(Asn1Tag.CTXT, Asn1Tag.CONS, 0, lenHolder, true))
			{
				mapDetails = new AsnStringIntegerPairList();
				mapDetails.Decode(buffer, false, lenHolder.mValue);
				// When the match reports a length of -9999, an end-of-contents tag must be
				// consumed here before any later component.
				if (lenHolder.mValue == -9999)
				{
					MatchTag(buffer, Asn1Tag.EOC);
				}
			}
	
			// The extended fields
			if (!ctx.Expired())
			{
				// A leftover component whose tag equals a root field's tag is a repeated or
				// misplaced field, so the sequence is rejected instead of being treated as an
				// extension.
				Asn1Tag nextTag = buffer.PeekTag();
				if (nextTag.Equals(Asn1Tag.UNIV, Asn1Tag.PRIM, 2) || nextTag.Equals(Asn1Tag.CTXT, Asn1Tag.CONS, 0))
					throw new Asn1SeqOrderException();
				extElem1 = new Asn1OpenExt();
	
				while (!ctx.Expired())
					extElem1.DecodeComponent(buffer);
			}
			else
				extElem1 = null;
	
			if ((explicitTagging) && (totalLength == -9999))
			{
				MatchTag(buffer, Asn1Tag.EOC);
			}
		}
	
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int totalLength = 0;
			int componentLength;
	
			// The extended fields
			if (extElem1 != null)
			{
				componentLength = extElem1.Encode(buffer, false);
				totalLength += componentLength;
			}
	
		
			if (mapDetails != null)
			{
				componentLength = mapDetails.Encode(buffer, false);
				totalLength += componentLength;
				totalLength += buffer.EncodeTagAndLength(Asn1Tag.CTXT, Asn1Tag.CONS, 0, componentLength);
			}
		
			// dwState is written last, so it comes first in the output, ahead of [0] and any
			// extension data.
			componentLength = dwState.Encode(buffer, true);
			totalLength += componentLength;
	
			if (explicitTagging)
			{
				totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
			}
	
			return totalLength;
		}
	
		public override void Print(System.IO.TextWriter _out, string _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
	
			if (dwState != null)
				dwState.Print(_out, "dwState", _level + 1);
	
		
			if (mapDetails != null)
				mapDetails.Print(_out, "mapDetails", _level + 1);
		
			// The extended fields
			
			if (extElem1 != null)
				extElem1.Print(_out, "extElem1", _level + 1);
		
			Indent(_out, _level);
			_out.WriteLine("}");
		}
	}
}
