/*
 * Runs the argument-sorting program with numbers on its command line and checks its one printed
 * line and the set registration flag, then Sort on a normal, null and empty array.
 */
using System;
using Microsoft.VisualStudio.Coverage;
using Xunit;

namespace InsertionSortAlgorithm.Tests
{
    public class ProgramTests
    {
        [Fact]
        public void MainRegistersAndPrintsSortedArguments()
        {
            string output = EntryPoint.Run(typeof(Program).Assembly, "", "5", "3", "9", "1", "3");

            Assert.Equal("1 3 3 5 9\n", output);
            Assert.True(AssemblyRegistration.m_Registered);
        }

        [Fact]
        public void SortRules()
        {
            int[] numbers = { 2, 1 };
            // Sort reorders the given array and returns that same array.
            Assert.Same(numbers, InsertionSort.Sort(numbers));
            Assert.Equal(new[] { 1, 2 }, numbers);

            Assert.Throws<NullReferenceException>(() => InsertionSort.Sort(null));
            Assert.Empty(InsertionSort.Sort(new int[0]));
        }
    }
}
