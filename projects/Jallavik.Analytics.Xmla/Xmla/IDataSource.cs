using System;

namespace Jallavik.Analytics.Xmla
{
  /// <summary>
  /// Interface der XML/a Datenquellen/Datenbanken beschreibt
  /// </summary>
  public interface IDataSource
  {
    /// <summary>
    /// Name and Description are read-only.
    /// </summary>
    String Name { get; }
    String Description { get; }
  }
}
