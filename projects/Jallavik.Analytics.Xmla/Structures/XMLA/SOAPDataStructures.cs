/*
 * Holds the XMLA enumerations and a namespace constant, most of them marked both [Serializable]
 * and for data contracts. Every enum starts at 1, so a zero value, such as an unset field, matches
 * no named member. The TreeOpTypes values are distinct bits and can be combined with OR.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Jallavik.Analytics.Structures.XMLA
{
  [Serializable]
  [DataContract]
  public enum ContentTypes
  {
    [EnumMember]
    Schema = 1,

    [EnumMember]
    Data = 2,

    /// <summary>
    /// SchemaData is 3, the bitwise OR of Schema (1) and Data (2).
    /// </summary>
    [EnumMember]
    SchemaData = 3
  }

  [Serializable]
  [DataContract]
  public enum FormatTypes
  {
    [EnumMember]
    Tabular = 1,

    [EnumMember]
    Multidimensional = 2,

    [EnumMember]
    Native = 3
  }

  [Serializable]
  [DataContract]
  public enum AxisFormatTypes
  {
    [EnumMember]
    TupleFormat = 1,

    [EnumMember]
    ClusterFormat = 2,

    [EnumMember]
    CustomFormat = 3
  }


  [Serializable]
  [DataContract]
  public enum MDXSupportTypes
  {
    [EnumMember]
    Core = 1
  }

  [Serializable]
  [DataContract]
  public enum ProviderType
  {
    [EnumMember]
    TDP = 1,

    [EnumMember]
    MDP = 2,

    [EnumMember]
    DMP = 3
  }

  [Serializable]
  [DataContract]
  public enum AuthenticationModeTypes
  {
    [EnumMember]
    Unauthenticated = 1,

    [EnumMember]
    Authenticated = 2,

    [EnumMember]
    Integrated = 3
  }

  [Serializable]
  [DataContract]
  public enum StateSupportTypes
  {
    /// <summary>
    /// None is 1, so it still differs from the zero of an unset value.
    /// </summary>
    [EnumMember]
    None = 1,

    [EnumMember]
    Sessions = 2
  }

  /// <summary>
  /// The MDTREEOP enumeration provides values that specify the hierarchy levels to include.
  /// </summary>
  [Serializable]
  [DataContract]
  public enum TreeOpTypes
  {
    /// <summary>
    /// Includes children of the specified member.
    /// </summary>
    [EnumMember]
    MDTREEOP_CHILDREN = 1,

    /// <summary>
    /// Includes all siblings of the specified member.
    /// </summary>
    [EnumMember]
    MDTREEOP_SIBLINGS = 2,

    /// <summary>
    /// Includes the parent of the specified member.
    /// </summary>
    [EnumMember]
    MDTREEOP_PARENT = 4,

    /// <summary>
    /// Includes the specified member.
    /// </summary>
    [EnumMember]
    MDTREEOP_SELF = 8,

    /// <summary>
    /// Includes all descendants of the specified member.
    /// </summary>
    [EnumMember]
    MDTREEOP_DESCENDANTS = 0x10,

    /// <summary>
    /// Includes all ancestors of the specified member.
    /// </summary>
    [EnumMember]
    MDTREEOP_ANCESTORS = 0x20
  }

  /// <summary>
  /// Shares member names with SchemaRowsets but not their numbers, so converting between the two
  /// must go by name and not by an integer cast.
  /// </summary>
  [Serializable]
  [DataContract]
  public enum RequestTypes
  {
    [EnumMember]
    DISCOVER_DATASOURCES = 1,

    [EnumMember]
    DISCOVER_PROPERTIES = 2,

    [EnumMember]
    DISCOVER_SCHEMA_ROWSETS = 3,

    [EnumMember]
    DISCOVER_ENUMERATORS = 4,

    [EnumMember]
    DISCOVER_KEYWORDS = 5,

    [EnumMember]
    DISCOVER_LITERALS = 6,

    [EnumMember]
    DBSCHEMA_CATALOGS = 7,

    [EnumMember]
    MDSCHEMA_ACTIONS = 8,

    [EnumMember]
    MDSCHEMA_CUBES = 9,

    [EnumMember]
    MDSCHEMA_DIMENSIONS = 10,

    [EnumMember]
    MDSCHEMA_FUNCTIONS = 11,

    [EnumMember]
    MDSCHEMA_HIERARCHIES = 12,

    [EnumMember]
    MDSCHEMA_MEASURES = 13,

    [EnumMember]
    MDSCHEMA_MEMBERS = 14,

    [EnumMember]
    MDSCHEMA_PROPERTIES = 15,

    [EnumMember]
    MDSCHEMA_SETS = 16,

    [EnumMember]
    MDSCHEMA_KPIS = 17
  }

  /// <summary>
  /// Numbered 1 to 11 in the same order as the schema entries of RequestTypes, each 6 lower here:
  /// MDSCHEMA_CUBES is 3 here and 9 there.
  /// </summary>
  [Serializable]
  [DataContract]
  public enum SchemaRowsets
  {
    [EnumMember]
    DBSCHEMA_CATALOGS = 1,
    [EnumMember]
    MDSCHEMA_ACTIONS = 2,
    [EnumMember]
    MDSCHEMA_CUBES = 3,
    [EnumMember]
    MDSCHEMA_DIMENSIONS = 4,
    [EnumMember]
    MDSCHEMA_FUNCTIONS = 5,
    [EnumMember]
    MDSCHEMA_HIERARCHIES = 6,
    [EnumMember]
    MDSCHEMA_MEASURES = 7,
    /// <summary>
    /// The XML name given equals the member name, which the XmlSerializer would use anyway, so the
    /// output does not change.
    /// </summary>
    [XmlEnum("MDSCHEMA_MEMBERS")]
    [EnumMember]
    MDSCHEMA_MEMBERS = 8,
    [EnumMember]
    MDSCHEMA_PROPERTIES = 9,
    [EnumMember]
    MDSCHEMA_SETS = 10,
    [EnumMember]
    MDSCHEMA_KPIS = 11
  }


  /// <summary>
  /// The only enum here without [Serializable], so only the data-contract attributes apply to it.
  /// </summary>
  [DataContract]
  public enum ServiceEndPointType
  {
    [EnumMember]
    NetTcp = 1,
    [EnumMember]
    Soap = 2
  }

  [Serializable]
  [DataContract]
  public enum PropertyAccessTypes
  {
    [EnumMember]
    Read = 1,

    [EnumMember]
    Write = 2,
    /// <summary>
    /// ReadWrite is 3, the OR of Read (1) and Write (2).
    /// </summary>
    [EnumMember]
    ReadWrite = 3
  }
  
  [Serializable]
  [DataContract]
  public struct Declarations
  {
    /// <summary>
    /// A const is static and fixed at compile time, so it is read as Declarations.SchemaVersion
    /// with no instance of the struct.
    /// </summary>
    public const string SchemaVersion = "urn:schemas-microsoft-com:xml-analysis:mddataset";
  }

}
