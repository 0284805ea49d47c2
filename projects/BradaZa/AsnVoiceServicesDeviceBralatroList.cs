using System.Collections;
using Com.Garlabex.Asn1.Runtime;
using System.IO;
using System.Runtime.InteropServices;
namespace BradaZa
{
	/// <summary>
	/// Class representing a
	///  * DECT External Registration and Telephone provisioning
	///  * 
	///  * Device configuration for a specific device
	///  * 
	///  * Storage for device configuration info for a specific device
	///  * 
	///  * Specifies an individual device and its associated configuration
	///  * 
	///  * 
	/// as a SEQUENCE OF
	///  * 
	///  * List of voice services device configurations
	///  * 
	///  * 
	///
	/// </summary>
	[ComVisibleAttribute(false)]
	public class AsnVoiceServicesDeviceBralatroList:Asn1Type
	{
		/// <summary>
		/// This is null after the default constructor. Encode needs a non-null array with no null
		/// entries, while Print tolerates a null array.
		/// </summary>
		public AsnVoiceServicesDeviceBralatro[] elements;

		/// <summary>
		/// Constructor for AsnVoiceServicesDeviceBralatroList ASN.1 SEQUENCE OF type
		/// </summary>
		public AsnVoiceServicesDeviceBralatroList()
		{
			elements = null;
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		/// <summary>
		/// Constructor for AsnVoiceServicesDeviceBralatroList ASN.1 SEQUENCE OF type
		/// </summary>
		public AsnVoiceServicesDeviceBralatroList(int numRecords)
		{
			 // Creates numRecords empty slots. Each slot must be filled before Encode, or encoding
			 // fails on the null entry.
			 elements = new AsnVoiceServicesDeviceBralatro[numRecords];
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		/// <summary>
		/// Constructor for AsnVoiceServicesDeviceBralatroList ASN.1 SEQUENCE OF type
		/// </summary>
		public AsnVoiceServicesDeviceBralatroList( AsnVoiceServicesDeviceBralatro[] elements_)
		{
			 // The caller's array is kept by reference, so later changes to it show up in this
			 // list.
			 elements = elements_;
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		/// <summary>
		/// Decoder for AsnVoiceServicesDeviceBralatroList ASN.1 SEQUENCE type.  This
		/// function decodes an ASN.1 message into its constituent types.
		/// </summary>
		/// 
		/// <param name="buffer">Input stream for decoding encoded message components</param>
		/// 
		/// <param name="explicitTagging">If true, decode tag and length before value (explicit);
		/// otherwise decode value only (implicit)</param>
		/// 
		/// <param name="implicitLength">Length of value if decoding implicitly tagged component
		/// of a set</param>
		/// 
		/// <exception cref="Asn1Exception">If an ASN.1 error occurs while decoding</exception>
		/// 
		/// <exception cref="IOException">If an I/O error occurs while reading encoded data</exception>
		/// 
		public override void  Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int seqLen = explicitTagging?MatchTag(buffer, Asn1Tag.SEQUENCE):implicitLength;

			ArrayList list = new ArrayList();
			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, seqLen);
			// No element count is encoded. Elements are read until the outer length is used up,
			// and empty content yields a zero-length array rather than null.
			while (!context.Expired())
			{
				AsnVoiceServicesDeviceBralatro element;
				element = new AsnVoiceServicesDeviceBralatro();
				// Each element carries its own SEQUENCE tag, hence explicit tagging. The 0 is
				// unused because the length comes from that tag.
				element.Decode(buffer, true, 0);
				list.Add(element);
			}
			elements = new AsnVoiceServicesDeviceBralatro[list.Count];
			Asn1Util.ToArray(list, elements);

			if (explicitTagging && seqLen == Asn1Type.INDEFINITE_LENGTH)
				MatchTag(buffer, Asn1Tag.EOC);
		}

		/// <summary>
		/// Encoder for AsnVoiceServicesDeviceBralatroList ASN.1 SEQUENCE type.  This
		/// function encodes the components of an AsnVoiceServicesDeviceBralatroList
		/// message into the specified stream using ASN.1 BER encoding rules.
		/// </summary>
		/// 
		/// <param name="buffer">Output stream to which encoded message data is written</param>
		/// 
		/// <param name="explicitTagging">If true, encode tag and length after value;
		/// otherwise, encode value only</param>
		/// 
		/// <returns>Number of bytes encoded</returns>
		/// 
		/// <exception cref="Asn1Exception">If an ASN.1 error occurs while encoding</exception>
		/// 
		/// <exception cref="IOException">If an I/O error occurs while writing encoded data</exception>
		/// 
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int totalLen = 0, len;

			// Walks backwards because the buffer fills back to front. For example, [A, B] is
			// written B then A and decodes again as A, B.
			for (int i = elements.Length-1; i >= 0; i--)
			{
				len = elements[i].Encode(buffer, true);
				totalLen += len;
			}

			if (explicitTagging)
			{
				totalLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLen);
			}

			return (totalLen);
		}

		/// <summary>
		/// Print function for AsnVoiceServicesDeviceBralatroList ASN.1 SEQUENCE type.  This
		/// debug function prints the contents of an AsnVoiceServicesDeviceBralatroList
		/// message to the specified output stream using ASN.1 value
		/// notation.
		/// </summary>
		/// 
		/// <param name="_out">Output stream to which value notation text is written</param>
		/// 
		/// <param name="_varName">Variable name or other string to be used as a prefix
		/// each output line</param>
		/// 
		/// <param name="_level">Indentation level</param>
		/// 
		public override void Print(TextWriter _out, string _varName, int _level)
		{
			// Prints no braces and adds no indentation. Each element appears at the same level,
			// named like "x[0]", "x[1]".
			if (elements != null)
			{
				for (int i = 0; i < elements.Length; i++)
				{
					string s = _varName + "[" + i + "]";
					elements[i].Print(_out, s, _level);
				}
			}
		}

	}
}
