/*
 * Checks that the comparer orders digit runs by numeric value and ignores letter case, and that
 * passing false gives exactly the reverse order.
 */
using System.Linq;
using FolderRenamer.ProcessFile_2;
using Xunit;

namespace FolderRenamer.Tests
{
    public class NaturalSortComparerTests
    {
        // Renaming from a folder copy pairs the folders in this order.
        [Fact]
        public void Compare_OrdersNumbersInsideNamesByValue()
        {
            string[] names = { "file10", "File2", "file1", "a", "file2b", "file02a", "10", "9" };

            string[] ascending = names.OrderBy(x => x, new NaturalSortComparer<string>(true)).ToArray();
            string[] descending = names.OrderBy(x => x, new NaturalSortComparer<string>(false)).ToArray();

            // Here 9 comes before 10 by value, and File2 falls between file1 and file02a despite
            // its capital.
            Assert.Equal(new[] { "9", "10", "a", "file1", "File2", "file02a", "file2b", "file10" }, ascending);
            Assert.Equal(ascending.Reverse(), descending);
        }
    }
}
