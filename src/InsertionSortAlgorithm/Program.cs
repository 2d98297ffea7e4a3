using System;

namespace InsertionSortAlgorithm
{
    class Program
    {
        /// <summary>
        /// Registers the assembly for coverage, then sorts the integer arguments and prints them on one line.
        /// </summary>
        static void Main(string[] args)
        {
            Microsoft.VisualStudio.Coverage.AssemblyRegistration.Register();
            int[] numbers = Array.ConvertAll(args, int.Parse);
            Console.WriteLine(string.Join(" ", InsertionSort.Sort(numbers)));
        }
    }
}
