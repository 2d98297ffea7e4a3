/*
 * Sorts an integer array in place, ascending, by insertion sort and returns that same array.
 */
using System;

namespace InsertionSortAlgorithm
{
    class InsertionSort
    {
        public static int[] Sort(int[] inputArray)
        {
            if (inputArray == null)
            {
                throw new NullReferenceException("Input array cannot be null");
            }

            for (int i = 1; i < inputArray.Length; i++)
            {
                // Shifts element i left by swaps while its left neighbour is greater, e.g. [1,3,2]
                // at i=2 becomes [1,2,3].
                for (int j = i; j > 0; j--)
                {
                    // Strict > keeps equal values in order.
                    if (inputArray[j - 1] > inputArray[j])
                    {
                        int swap = inputArray[j - 1];
                        inputArray[j - 1] = inputArray[j];
                        inputArray[j] = swap;
                    }
                    else
                        break;
                }
            }
            return inputArray;
        }
    }
}
