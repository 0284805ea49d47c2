/*
 * Defines the numbered option sets used to describe XML for Analysis requests, schema rowsets,
 * provider capabilities and tree navigation. All are data contracts, so serializers exchange them
 * by member name. Almost every enum starts at 1, so the default value 0 matches no named member.
 * RequestTypes and SchemaRowsets share eleven names under different numbers, so converting one to
 * the other by integer value does not keep the name.
 */
using System;
using System.Runtime.Serialization;

namespace Jallavik.Analytics.Structures.XMLA
{
    [Serializable,DataContract]
    public enum ContentTypes
    {
        [EnumMember]
        Schema = 1,
        [EnumMember]
        Data = 2,
        [EnumMember]
        SchemaData = 3
    }

    [Serializable,DataContract]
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

    [Serializable, DataContract]
    public enum SchemaRowsets
    {
        [EnumMember]
        DBSCHEMA_CATALOGS = 1,
        [EnumMember]
        MDSCHEMA_ACTIONS,
        [EnumMember]
        MDSCHEMA_CUBES,
        [EnumMember]
        MDSCHEMA_DIMENSIONS,
        [EnumMember]
        MDSCHEMA_FUNCTIONS,
        [EnumMember]
        MDSCHEMA_HIERARCHIES,
        [EnumMember]
        MDSCHEMA_MEASURES,
        /// <summary>
        /// This member has an XmlEnum attribute as well as EnumMember, so a data contract
        /// serializer treats it as a marked enum member.
        /// </summary>
        [System.Xml.Serialization.XmlEnum("MDSCHEMA_MEMBERS")]
        [EnumMember]
        MDSCHEMA_MEMBERS,
        [EnumMember]
        MDSCHEMA_PROPERTIES,
        [EnumMember]
        MDSCHEMA_SETS,
        [EnumMember]
        MDSCHEMA_KPIS
    }

    [Serializable, DataContract]
    public enum AuthenticationModeTypes
    {
        [EnumMember]
        Unauthenticated = 1,
        [EnumMember]
        Authenticated,
        [EnumMember]
        Integrated
    }

    [Serializable, DataContract]
    public enum AxisFormatTypes
    {
        [EnumMember]
        TupleFormat = 1,
        [EnumMember]
        ClusterFormat,
        [EnumMember]
        CustomFormat
    }

    [Serializable, DataContract]
    public enum FormatTypes
    {
        [EnumMember]
        Tabular = 1,
        [EnumMember]
        Multidimensional,
        [EnumMember]
        Native
    }

    [Serializable, DataContract]
    public enum MDXSupportTypes
    {
        [EnumMember]
        Core = 1
    }

    [Serializable, DataContract]
    public enum StateSupportTypes
    {
        [EnumMember]
        None = 1,
        [EnumMember]
        Sessions
    }

    [Serializable, DataContract]
    public enum TreeOpTypes
    {
        [EnumMember]
        MDTREEOP_CHILDREN = 0x1,
        [EnumMember]
        MDTREEOP_SIBLINGS = 0x2,
        [EnumMember]
        MDTREEOP_PARENT = 0x4,
        [EnumMember]
        MDTREEOP_SELF = 0x8,
        [EnumMember]
        MDTREEOP_DESCENDANTS = 0x10,
        [EnumMember]
        MDTREEOP_ANCESTORS = 0x20
    }

    [Serializable, DataContract]
    public enum PropertyAccessTypes
    {
        [EnumMember]
        Read = 1,
        [EnumMember]
        Write,
        [EnumMember]
        ReadWrite
    }

    [Serializable, DataContract]
    public enum ProviderType
    {
        [EnumMember]
        TDP = 1,
        [EnumMember]
        MDP,
        [EnumMember]
        DMP
    }
}
