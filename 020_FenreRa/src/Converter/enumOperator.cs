/*
 * Three comparison codes, then further operation codes, each with an explicit value.
 */
using System;

namespace FenreRa.Converter
{
    public enum enumOperator
    {
        BiggerThan = 0,
        SmallerThan = 1,
        Equal = 2,
        OnSale = 3, OffSale = 4, Del = 5,
        Truncate = 6, Restore = 7,
    }
}
