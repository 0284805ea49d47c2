/*
 * Read-only description of a cube: its catalog, name, description, version and author.
 */
using System;

namespace Jallavik.Analytics.Xmla
{
  /// <summary>
  /// Interface fr Cubes
  /// </summary>
  public interface ICube
  {
    String Catalog { get; }
    String Name { get; }
    String Description { get; }
    String Version { get; }
    String Author { get; }
  }
}
