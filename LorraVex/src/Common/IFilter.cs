/*
 * Holds a filter value as text, as a double or as an integer.
 */
using System;

namespace LorraVex.Common
{
    public interface IFilter
    {
        String FilterStringValue { get; set; }

        double FilterDoubleValue { get; set; }

        int FilterIntegerValue { get; set; }
    }
}
