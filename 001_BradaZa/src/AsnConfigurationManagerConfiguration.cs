/*
 * Holds a SEQUENCE OF AsnConfigurationManagerConfigurationSetting as an array and converts it to
 * and from BER. Decode reads settings one after another until the enclosing content is used up.
 * Encode writes them last to first into a buffer that fills back to front, then adds the SEQUENCE
 * header. Print lists each setting under an indexed name.
 */
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
public class AsnConfigurationManagerConfiguration : Asn1Type {
	public AsnConfigurationManagerConfigurationSetting[] elements;

	public AsnConfigurationManagerConfiguration()
	{
		elements = null;
		SetKey(_UC_Server_Access_Protocol_ConfigurationManagerValues._rtkey);
	}

	/// <summary>
	/// Slots start null, and all of them must be filled before Encode.
	/// </summary>
	public AsnConfigurationManagerConfiguration (int numRecords)
	{
		elements = new AsnConfigurationManagerConfigurationSetting[numRecords]; 		SetKey(_UC_Server_Access_Protocol_ConfigurationManagerValues._rtkey);
	}

	public AsnConfigurationManagerConfiguration(AsnConfigurationManagerConfigurationSetting[] elements_)
	{
		elements = elements_; 		SetKey(_UC_Server_Access_Protocol_ConfigurationManagerValues._rtkey);
	}

	public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
	{
		int bufInitPos;
		bufInitPos = explicitTagging ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;
		System.Collections.ArrayList listElements;
		listElements = new System.Collections.ArrayList ();
		Asn1BerDecodeContext seqContext = new Asn1BerDecodeContext (buffer, bufInitPos);
		AsnConfigurationManagerConfigurationSetting tmpElem;
		int index = 0;
		// Each setting is decoded with explicit tagging, so it reads its own SEQUENCE tag and
		// index is not taken as a length; no content yields an empty array rather than null.
		while (!seqContext.Expired ()) {
			tmpElem = new AsnConfigurationManagerConfigurationSetting ();
			tmpElem.Decode (buffer, true, index);
			listElements.Add (tmpElem);
		}
		elements = new AsnConfigurationManagerConfigurationSetting[listElements.Count];
		Asn1Util.ToArray (listElements, elements);
		if (explicitTagging && bufInitPos == -9999) {
			MatchTag (buffer, Asn1Tag.EOC);
		}
	} // Decode

	public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
	{
		int bytesEncoded = 0;
		int len;
		// Walking backwards keeps array order on the wire; elements must be non-null, and an empty
		// array produces only the header when explicitTagging is set.
		for (int i = (int)elements.Length - 1; i >= 0; i--) {
			len = elements[i].Encode (buffer, true);
			bytesEncoded += len;
		}
		if (explicitTagging) {
			bytesEncoded += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, bytesEncoded);
		}
		return bytesEncoded;
	} // Encode

	public override void Print (TextWriter _out, string _varName, int _level)
	{
		// Settings print at the caller's level with names like cfg[0]; a null array prints
		// nothing.
		if (elements != null) {
			for (int i = 0; i < elements.Length; i++) {
				string indexStr = _varName + "[" + i + "]";
				elements [i].Print (_out, indexStr, _level);
			}
		}
	} // Print
	} // AsnConfigurationManagerConfiguration
}
