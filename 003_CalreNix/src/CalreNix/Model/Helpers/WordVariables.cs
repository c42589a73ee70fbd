/*
 * Holds a size limit constant and a helper that cuts a string into consecutive chunks of partsSize
 * characters. A length of 10 with size 4 gives chunks of 4, 4 and 2, and an empty string gives
 * none.
 */
using Microsoft.Office.Interop.Word;
using System;
using System.Collections.Generic;

// ReSharper disable LocalizableElement

namespace CalreNix.Model.Helpers
{
    internal static class WordVariables
    {
        private const int VARIABLE_MAX_SIZE = 65200;

        static IEnumerable<string> SplitInParts(string value, int partsSize)
        {
            for (int i = 0; i < value.Length; i += partsSize)
                yield return value.Substring(i, Math.Min(partsSize, value.Length - i));
        }
    }
}
