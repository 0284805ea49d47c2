/*
 * Describes one available language as a BER SEQUENCE. It holds an INTEGER language code, two
 * constructed SEQUENCE lists of translation pairs, and optional unknown trailing elements kept in
 * extElem1. Decode requires the three fields in order and fails on the first one that is absent.
 * Encode writes the extension and then the fields from last to first, so they appear in declared
 * order. Print shows each non-null field one level deeper than the enclosing braces.
 */
using System;
using Com.Garlabex.Asn1.Runtime;
using System.IO;

namespace BradaZa 
{
public class AsnMgmtAvailableLanguage: Asn1Type { 
	public Asn1Integer iLanguage; //UNIVERSAL 2
	/// <summary>
	/// Both lists share the same universal constructed SEQUENCE tag, so only their position tells
	/// them apart on the wire.
	/// </summary>
	public AsnStringIntegerPairList mapTranslatedStrings;
	public AsnStringPairList mapTranslatedStringToString;
	public Asn1OpenExt extElem1;

	public AsnMgmtAvailableLanguage () 
	{ 
		SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey); 
	}

	public AsnMgmtAvailableLanguage (Asn1Integer iLanguage_, AsnStringIntegerPairList mapTranslatedStrings_, AsnStringPairList mapTranslatedStringToString_) 
	{ 
		iLanguage = iLanguage_;
		mapTranslatedStrings = mapTranslatedStrings_;
		mapTranslatedStringToString = mapTranslatedStringToString_;
		SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey); 
	}

	public AsnMgmtAvailableLanguage (long iLanguage_, AsnStringIntegerPairList mapTranslatedStrings_, AsnStringPairList mapTranslatedStringToString_) 
	{ 
		iLanguage = new Asn1Integer(iLanguage_);
		mapTranslatedStrings = mapTranslatedStrings_;
		mapTranslatedStringToString = mapTranslatedStringToString_;
		SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey); 
	}

	public void Init()
	{
	    iLanguage = null;
	
	    mapTranslatedStrings = null;
	
	    mapTranslatedStringToString = null;

	    extElem1 = null;
	}

	public override void Decode 
	(Asn1BerDecodeBuffer buffer, 
	 bool explicitTagging, int implicitLength) 
	{
		int explicitLengthHolder = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE): implicitLength;
		
		// Init clears all four fields, so nothing from an earlier decode remains.
		Init();

		Asn1BerDecodeContext _seqDecodeContext = new Asn1BerDecodeContext(buffer, explicitLengthHolder);
		IntHolder lenHolder = new IntHolder();
		
		
		if (_seqDecodeContext.MatchElemTag ((short)0, (short)0, 2, lenHolder, false)) 
		{
			iLanguage = new Asn1Integer();
			iLanguage.Decode(buffer, true, lenHolder.mValue);
		} else throw new Asn1MissingRequiredException(buffer);

		// Class 0, form 32 (constructed), number 16 is the universal SEQUENCE tag. The first such
		// element after the INTEGER fills mapTranslatedStrings and the second fills
		// mapTranslatedStringToString, so their order in the stream decides which field each one
		// lands in.
		if (_seqDecodeContext.MatchElemTag ((short)0, (short)32, 16, lenHolder, false)) 
		{
			mapTranslatedStrings = new AsnStringIntegerPairList();
			mapTranslatedStrings.Decode(buffer, true, lenHolder.mValue);
		} else throw new Asn1MissingRequiredException(buffer);

		if (_seqDecodeContext.MatchElemTag ((short)0, (short)32, 16, lenHolder, false)) 
		{
			mapTranslatedStringToString = new AsnStringPairList();
			mapTranslatedStringToString.Decode(buffer, true, lenHolder.mValue);
		} else throw new Asn1MissingRequiredException(buffer);

		if(!_seqDecodeContext.Expired())
		{
			Asn1Tag tmpvar17 = buffer.PeekTag();
         // Any leftover element tagged INTEGER or SEQUENCE is rejected with Asn1SeqOrderException.
         // Extension elements here can therefore only use other tags.
         if(tmpvar17.Equals((short)0, (short)0, 2) || tmpvar17.Equals((short)0, (short)32, 16) || tmpvar17.Equals((short)0, (short)32, 16) )
           {
             throw new Asn1SeqOrderException();
           }
		    extElem1 = new Asn1OpenExt();
		    while(!_seqDecodeContext.Expired())
		    {
		        extElem1.DecodeComponent(buffer);
		    }
		}
		else extElem1 = null;
		
		if (explicitTagging && explicitLengthHolder == -9999) {
            MatchTag(buffer, Asn1Tag.EOC);
        }
	}

	public override int Encode 
	(Asn1BerEncodeBuffer buffer, 
	 bool explicitTagging) 
	{
	    int encodeLength = 0;
		int tmpvar16 = 0;
	
		if(extElem1 != null) 
		{
		     tmpvar16 = extElem1.Encode(buffer, false);
		    encodeLength += tmpvar16;
		
        }
	
		// All three fields must be non-null before encoding, or the matching call throws
		// NullReferenceException.
		tmpvar16 = mapTranslatedStringToString.Encode(buffer, true);
		encodeLength += tmpvar16;
	
		tmpvar16 = mapTranslatedStrings.Encode(buffer, true);
		encodeLength += tmpvar16;
	
		tmpvar16 = iLanguage.Encode(buffer, true);
		encodeLength += tmpvar16;

		if (explicitTagging) {
            encodeLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, encodeLength);
        }

		return encodeLength;
	}

	public override void Print (TextWriter _out, string _varName, int _level)
	{
		Indent(_out, _level);
				

		_out.WriteLine(_varName + " {");
						
		if(iLanguage != null) iLanguage.Print(_out, "iLanguage", _level + 1);
		
		
		if(mapTranslatedStrings != null) mapTranslatedStrings.Print(_out, "mapTranslatedStrings", _level + 1);
		
		
		if(mapTranslatedStringToString != null) mapTranslatedStringToString.Print(_out, "mapTranslatedStringToString", _level + 1);
		
		
		
		if(extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);
		
		
		Indent(_out, _level);
		_out.WriteLine("}");
	}
	} 


}
