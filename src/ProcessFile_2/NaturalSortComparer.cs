using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace FolderRenamer.ProcessFile_2
{
    /// <summary>
    /// Orders names the way a person reads them: runs of digits compare by their value, so "2"
    /// comes before "10", and the text between them compares without regard to case.
    /// </summary>
    public class NaturalSortComparer<T> : IComparer<T>
    {
        private readonly bool _Is_Ascending;

        public NaturalSortComparer(bool ascending)
        {
            _Is_Ascending = ascending;
        }

        public int Compare(T x, T y)
        {
            // Regex.Split with a capture group keeps the digit runs, always at the odd indexes.
            string[] x_parts = Regex.Split(Convert.ToString(x), "([0-9]+)");
            string[] y_parts = Regex.Split(Convert.ToString(y), "([0-9]+)");
            int result = 0;

            for (int i = 0; i < x_parts.Length && i < y_parts.Length && result == 0; i++)
            {
                if (i % 2 == 1)
                {
                    // Without leading zeros, a longer run of digits is the larger number.
                    string x_number = x_parts[i].TrimStart('0');
                    string y_number = y_parts[i].TrimStart('0');
                    result = x_number.Length != y_number.Length ? x_number.Length.CompareTo(y_number.Length) : string.CompareOrdinal(x_number, y_number);
                }
                else
                {
                    result = string.Compare(x_parts[i], y_parts[i], StringComparison.CurrentCultureIgnoreCase);
                }
            }
            if (result == 0)
            {
                result = x_parts.Length.CompareTo(y_parts.Length);
            }

            return _Is_Ascending ? result : -result;
        }
    }
}
