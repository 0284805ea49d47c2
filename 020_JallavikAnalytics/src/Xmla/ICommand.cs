/*
 * Pairs a settable statement text with a read-only identifier.
 */
using System;

namespace Jallavik.Analytics.Xmla
{
    public interface ICommand
    {
        string Statement { get; set; }
        Guid ID { get; }
    }
}
