/*
 * Wraps an array of registered-user records as a BER SEQUENCE OF. Decode reads records until the
 * sequence content runs out, and Encode writes them back last to first. Print lists each record
 * under an indexed name.
 */
using Com.Garlabex.Asn1.Runtime;
using System.Collections;
namespace BradaZa {
public class AsnSIPGatewaySettingsRegisteredUserList : Asn1Type {

	public AsnSIPGatewaySettingsRegisteredUser[] elements;

      /* Constructor. Set to NULL all array elements to accommodate decode
         situations. */
	public AsnSIPGatewaySettingsRegisteredUserList()
          {
          // Left null so that Decode can fill it. Encode reads elements.Length, so the array must
          // be set before encoding.
          elements = null;
          SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
          }

	public AsnSIPGatewaySettingsRegisteredUserList(int numRecords)
          {
          // All slots start out null, and every one must be filled before Encode, which calls
          // Encode on each slot.
          elements = new AsnSIPGatewaySettingsRegisteredUser[numRecords];
          SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
          }

	public AsnSIPGatewaySettingsRegisteredUserList(AsnSIPGatewaySettingsRegisteredUser[] elements_)
          {
          this.elements = elements_;
          SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
          }

	public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)  {
		int seqBits = (explicitTagging) ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
		// Records are collected in a list because their count is not known until the content ends.
		System.Collections.ArrayList _vals = new System.Collections.ArrayList();

		Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, seqBits);
		while (!context.Expired())  {
			AsnSIPGatewaySettingsRegisteredUser newVal = new AsnSIPGatewaySettingsRegisteredUser();
			// Passing true means each record must begin with its own SEQUENCE tag, and the length
			// argument is then not used.
			newVal.Decode(buffer, true, 0);
			_vals.Add(newVal);
		}

		// Empty content produces a zero-length array, not null.
		elements = new AsnSIPGatewaySettingsRegisteredUser[_vals.Count];
		Asn1Util.ToArray(_vals, elements);

		if (explicitTagging && seqBits == Asn1Type.INDEFINITE_LENGTH)
		{
			MatchTag(buffer, Asn1Tag.EOC);
		}
	}

	public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)  {
		 int bitsEncoded = 0;
		 int lenBits;
		 // The loop runs backward, to match the reverse writing order used in the record encoder.
		 for (int i = elements.Length - 1; i >= 0; i--)  {
			lenBits = elements[i].Encode(buffer, true);
			bitsEncoded += lenBits;
		}

		 if (explicitTagging)  {
			 bitsEncoded += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, bitsEncoded);
		 }

		 return bitsEncoded;
	}

	public override void Print(System.IO.TextWriter @out, string varName, int level)  {
		// No braces are written for the list itself. Each record is printed at the same level
		// under an indexed name: for varName "users", the names are "users[0]", "users[1]", and so
		// on.
		if (elements != null)
		{
		    for (int i = 0; i < this.elements.Length; i++)  {
				string name = varName + "[" + i.ToString() + "]";
				this.elements[i].Print(@out, name, level);
			}
		}
	}
} // end of class
} // end of namespace
