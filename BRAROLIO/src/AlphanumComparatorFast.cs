/*
 * Orders strings naturally: both strings are cut into alternating runs of digits and non-digits,
 * paired runs are compared in turn, and the first unequal pair decides the result.
 */
using System.Collections.Generic;

namespace BRAROLIO
{
    /// <summary>
    /// Compares strings in natural order: digit runs by their number, so "A2" comes before "A10".
    /// </summary>
    public class AlphanumComparatorFast : IComparer<string>
    {
        public int Compare(string x, string y)
        {
            if (x == null || y == null)
                return string.Compare(x, y);
            int i = 0, j = 0;
            while (i < x.Length && j < y.Length)
            {
                int si = i, sj = j;
                bool digit = char.IsDigit(x[i]);
                while (i < x.Length && char.IsDigit(x[i]) == digit) i++;
                bool digitY = char.IsDigit(y[j]);
                while (j < y.Length && char.IsDigit(y[j]) == digitY) j++;
                string cx = x.Substring(si, i - si), cy = y.Substring(sj, j - sj);
                int result;
                if (digit && digitY)
                {
                    string nx = cx.TrimStart('0'), ny = cy.TrimStart('0');
                    // Leading zeros are dropped and the longer digit string is larger, so numbers
                    // of any length compare without parsing or overflow: "9" against "10" compares
                    // lengths 1 and 2, and "A01" equals "A1".
                    result = nx.Length != ny.Length ? nx.Length.CompareTo(ny.Length) : string.CompareOrdinal(nx, ny);
                }
                else
                {
                    result = string.Compare(cx, cy, System.StringComparison.CurrentCulture);
                }
                if (result != 0)
                    return result;
            }
            // When every paired run is equal, the string with fewer unconsumed characters sorts
            // first, so "A" comes before "A1".
            return (x.Length - i).CompareTo(y.Length - j);
        }
    }
}
