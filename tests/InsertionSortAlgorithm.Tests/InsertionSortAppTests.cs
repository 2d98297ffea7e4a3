/*
 * Checks the console sorting program end to end through the entry-point helper, then the Array
 * class's rules: unfilled slots stay zero, a full array refuses inserts, and a non-numeric count
 * fails.
 */
using System;
using Ex._05.InsertionSortAlgorithm;
using Xunit;

namespace InsertionSortAlgorithm.Tests
{
    public class InsertionSortAppTests
    {
        [Fact]
        public void MainPrintsUnsortedListAndSortedArray()
        {
            // The first value, 3, is the element count; 4, -2 and 4 are then read as the elements.
            string output = EntryPoint.Run(typeof(InsertionSortApp).Assembly, "3\n4\n-2\n4\n");

            Assert.Contains("\tUnsorted list:\n4 -2 4 \n", output);
            Assert.Contains("\tSorted Array:\n-2 4 4 \n", output);
        }

        [Fact]
        public void ArrayRulesAndBadCount()
        {
            Ex._05.InsertionSortAlgorithm.Array unfilled = new Ex._05.InsertionSortAlgorithm.Array(3);
            unfilled.Insert(5);
            unfilled.InsertionSort();
            // The two unfilled slots hold 0, so they sort ahead of 5.
            Assert.Equal("0 0 5 ", unfilled.ToString());

            Ex._05.InsertionSortAlgorithm.Array full = new Ex._05.InsertionSortAlgorithm.Array(1);
            full.Insert(1);
            Assert.Throws<IndexOutOfRangeException>(() => full.Insert(2));

            Assert.Throws<FormatException>(() => EntryPoint.Run(typeof(InsertionSortApp).Assembly, "x\n"));
        }
    }
}
