/*
 * Carries a statement to execute and a read-only Guid that identifies it.
 */
using System;

namespace Jallavik.Analytics.Xmla
{
  public interface ICommand
  {
    String Statement { get; set; }
    Guid ID { get; }
  }
}
