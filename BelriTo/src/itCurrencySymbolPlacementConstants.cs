/*
 * Names where a currency symbol sits: before or after the amount, with or without a space.
 */
using System;
using System.Runtime.InteropServices;

namespace BelriTo
{
    [Guid("7430EEED-2B14-4C52-AA14-05EF06C6D438")]
    public enum itCurrencySymbolPlacementConstants
    {
        SymbolPrefix = 0,
        SymbolSuffix = 1,
        SymbolPrefixWithSpace = 2,
        SymbolSuffixWithSpace = 3,
    }
}
