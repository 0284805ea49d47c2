  namespace BradaZa
{
  using System.IO;
  using Com.Garlabex.Asn1.Runtime;

  // Declaration of an extended enumerated.
  // Underlying type = Enumerated

  /// <summary>
  /// Errors for AsnComputerProfile
  /// </summary>
  public class AsnAdminAddComputerProfileErrorEnum : Asn1Enumerated
  {
    /// <summary>
    /// success
    /// </summary>
    public const int success = 0;
    /// <summary>
    /// permission denied
    /// </summary>
    public const int accessdenied = 1;
    /// <summary>
    /// computer already exists
    /// </summary>
    public const int computeralreadyexists = 2;

    #region Constructors

    /// <summary>
    /// Create an initialized instance of {@link AsnAdminAddComputerProfileErrorEnum}
    /// </summary>
    public AsnAdminAddComputerProfileErrorEnum()
    {
      SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
    }

    /// <summary>
    /// Insert the constructor javadoc here.
    /// </summary>
    public AsnAdminAddComputerProfileErrorEnum(int value_) : 
      base(value_)
    {
      SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
    }
    #endregion


    #region Encode/Decode/Clone methods

    public override void Decode(
      Asn1BerDecodeBuffer buffer,
      bool explicitTagging,
      int implicitLength)
    {
      base.Decode(buffer, explicitTagging, implicitLength);
    }

    public override int Encode(
      Asn1BerEncodeBuffer buffer,
      bool explicitTagging)
    {

      // The enumerated content is encoded untagged, and the tag is added only under explicit
      // tagging, so it is never written twice.
      int totalElemLen = base.Encode(buffer, false);
      if (explicitTagging)
      {
        totalElemLen += buffer.EncodeTagAndLength(_TAG, totalElemLen);
      }

      return totalElemLen;
    }


    /// <summary>
    /// Values other than 0, 1 and 2 print as "UNDEFINED" and don't throw.
    /// </summary>
    public override string ToString()
    {
      switch (this.mValue)
      {
        case AsnAdminAddComputerProfileErrorEnum.success:
          return "success";
        case AsnAdminAddComputerProfileErrorEnum.accessdenied:
          return "accessdenied";
        case AsnAdminAddComputerProfileErrorEnum.computeralreadyexists:
          return "computeralreadyexists";
      }
      return "UNDEFINED";
    }

    /// <summary>
    /// Print instance to stream.
    /// </summary>
    public override void Print(
      TextWriter _out,
      string _varName,
      int _level)
    {
      Indent(_out, _level);
      _out.WriteLine(_varName + " = " + ToString());
    }
    #endregion
  }

}
