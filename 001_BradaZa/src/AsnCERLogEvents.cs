using System.IO;
using System.Collections;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
/// <summary>
/// A list of log events, encoded as a BER SEQUENCE OF, with each event carrying its own SEQUENCE
/// tag.
/// </summary>
public class AsnCERLogEvents : Asn1Type
{

    public AsnCERLogEvents ()
    {
        elements = null;
        SetKey( _UC_Server_Access_Protocol_CERValues._rtkey );
    }

    /// <summary>
    /// Slots start as null and must all be filled before Encode, which dereferences every element.
    /// </summary>
    public AsnCERLogEvents( int numRecords )
    {
        elements = new AsnCERLogEvent[numRecords];
        SetKey( _UC_Server_Access_Protocol_CERValues._rtkey );
    }  // end of constructor

    public AsnCERLogEvents
    (
        // initialize the vector
        AsnCERLogEvent[] elements_
    )
    {
        elements = elements_;
        SetKey( _UC_Server_Access_Protocol_CERValues._rtkey );
    }


    public AsnCERLogEvent[] elements;

    // Decode method
    // (SEQUENCE OF component)
    public
    override
    void
    Decode
    (
        Asn1BerDecodeBuffer buffer,
        bool explicitTagging,
        int implicitLength
    )
    {
        int expLen = explicitTagging ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;
        IList list = new ArrayList();
			Asn1BerDecodeContext sContext = new Asn1BerDecodeContext(buffer, expLen);
			AsnCERLogEvent item;

			int i = 0;
			
			// Reads events until the enclosing length is used up. An empty SEQUENCE OF gives a
			// zero-length array rather than null.
			while (!sContext.Expired())
			{
				item = new AsnCERLogEvent();
				item.Decode(buffer, true, i);
				list.Add(item);
			}
			elements = new AsnCERLogEvent[list.Count];
			Asn1Util.ToArray(list, elements);

        if (explicitTagging && expLen == BerConstants.INDEFINITE)
            MatchTag (buffer, Asn1Tag.EOC);
    } // end of Decode

    // Encode method
    public
    override
    int
    Encode
    (
        Asn1BerEncodeBuffer buffer,
        bool explicitTagging
    )
    {
        int totalEncodedLen = 0;
        int encodedLen;

			// Elements are written in reverse because the encode buffer grows backwards, which
			// keeps index 0 first on the wire. Encode throws if elements is null.
			for (int i = elements.Length - 1; i >= 0; i--) {
				encodedLen = elements[i].Encode(buffer, true);
                totalEncodedLen += encodedLen;
			}
			

        if (explicitTagging)
        {
            totalEncodedLen
                += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, 
					totalEncodedLen);
        }
        return totalEncodedLen;
    }

    // Print method
    public
    override
    void
    Print (TextWriter _out, string _varName, int _level)
    {
        // null check just in case structure is used outside this scope
        if( elements != null )
        {
            // Each element prints at the same level, named by its index, for example "events[2]".
            for( int i = 0; i < elements.Length; i++ )
            {
                // build a variable name string that lets user know which
                // element is being printed
                string elementName = _varName + "[" + i.ToString() + "]";
                elements[i].Print (_out, elementName, _level );
            } // end of for loop
        }
    } // end of Print
}

} // end of namespace
