using System;

// ReSharper disable once CheckNamespace
namespace JetBrains.Annotations
{
  /// <summary>
  /// Indicates that parameter value is tracked by some condition and notifies inspection about
  /// assertion result in unit tests.
  /// Can be applied to the in or ref parameters of bool type only.
  /// </summary>
  /// 
  /// <example><code>
  /// [AssertionMethod]
  /// void Assert([AssertionCondition(AssertionConditionType.IS_TRUE)] bool condition);
  /// </code></example>
  internal enum AssertionConditionType
  {
    /// <summary>Parameter value is true</summary>
    IS_TRUE = 0,

    /// <summary>Parameter value is false</summary>
    IS_FALSE = 1,

    /// <summary>Parameter value is null</summary>
    IS_NULL = 2,

    /// <summary>Parameter value is not null</summary>
    IS_NOT_NULL = 3
  }

  /// <summary>
  /// Indicates the usage of a collection or a derived type parameter.
  /// Used in unit tests for analysis on potential usages.
  /// </summary>
  [Flags]
  internal enum CollectionAccessType
  {
    /// <summary>Method does not use or modify content of the collection.</summary>
    None = 0,

    /// <summary>Method only reads content of the collection but does not modify it.</summary>
    Read = 1,

    /// <summary>Method can change the content of the collection but does not add new elements.</summary>
    ModifyExistingContent = 2,

    /// <summary>Method can add new elements to the collection.</summary>
    UpdatedContent = ModifyExistingContent | 4
  }

  /// <summary>
  /// Flags enum whose members combine bitwise, so each single member must stay a distinct power of
  /// two.
  /// </summary>
  [Flags]
  internal enum ImplicitUseKindFlags
  {
    /// <summary>
    /// Default is 1 | 2 | 4 = 7. InstantiatedNoFixedConstructorSignature (8) is deliberately left
    /// out.
    /// </summary>
    Default = Access | Assign | InstantiatedWithFixedConstructorSignature,
    /// <summary>Only entity marked with attribute considered used</summary>
    Access = 1,
    /// <summary>Indicates implicit assignment to a member</summary>
    Assign = 2,
    /// <summary>
    /// Indicates implicit instantiation of a type with fixed constructor signature.
    /// That means any unused constructor parameters won't be reported as such.
    /// </summary>
    InstantiatedWithFixedConstructorSignature = 4,
    /// <summary>Indicates implicit instantiation of a type</summary>
    InstantiatedNoFixedConstructorSignature = 8,
  }

  /// <summary>
  /// Specify what is considered to be used implicitly when marked
  /// with an implicit-use attribute.
  /// </summary>
  [Flags]
  internal enum ImplicitUseTargetFlags
  {
    /// <summary>
    /// An enum member may refer to a member declared after it, so Default equals Itself, which is
    /// 1.
    /// </summary>
    Default = Itself,
    Itself = 1,
    /// <summary>Members of entity marked with attribute are considered used</summary>
    Members = 2,
    /// <summary> Inherited entities are considered used </summary>
    WithInheritors = 4,
    /// <summary>Entity marked with attribute and all its members considered used</summary>
    WithMembers = Itself | Members
  }

  /// <summary>
  /// Indicates that language is injected
  /// </summary>
  internal enum InjectedLanguage
  {
    /// <summary> CSS </summary>
    CSS = 0,

    /// <summary> HTML </summary>
    HTML = 1,

    /// <summary> JAVASCRIPT </summary>
    JAVASCRIPT = 2,

    /// <summary> JSON </summary>
    JSON = 3,

    /// <summary> XML </summary>
    XML = 4,

  }
}
