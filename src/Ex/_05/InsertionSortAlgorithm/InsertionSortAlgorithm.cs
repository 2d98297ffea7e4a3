/*
 * Reads a count and that many integers from the console, echoes them in the order entered, sorts
 * them in place with insertion sort and prints the result. Main fills the Array wrapper through
 * Insert, so the wrapper must be created with exactly the entered count before InsertionSort and
 * ToString run.
 */
using System;

namespace Ex._05.InsertionSortAlgorithm
{
    using System.Text;

    class InsertionSortApp
    {
        static void Main()
        {
            Console.Write("Enter number of elements: ");
            // int.Parse throws on input that is not a whole number, which ends the program.
            int elementsCount = int.Parse(Console.ReadLine());
            Array array = new Array(elementsCount);
            // The unsorted echo is built here because InsertionSort later rearranges the stored
            // values in place.
            StringBuilder str = new StringBuilder();
            for (int loopCounter = 0; loopCounter < elementsCount; loopCounter++)
            {
                Console.Write("Enter number {0}: ", loopCounter + 1);
                int num = int.Parse(Console.ReadLine());
                str.AppendFormat("{0} ", num);
                array.Insert(num);
            }
            Console.WriteLine("\n\tUnsorted list:");
            Console.WriteLine(str);
            array.InsertionSort();
            
            Console.WriteLine("\n\tSorted Array:");
            Console.WriteLine(array);
        }
    }

    class Array
    {
        private int[] internalArray; 
        private int itemsCount;      
        
        public Array(int capacity)
        {
            this.internalArray = new int[capacity];
        }

        public int this[int index]
        {
            get { return this.internalArray[index]; }
            set { this.internalArray[index] = value; }
        }

        public void InsertionSort()
        {
            for (int unsorted = 1; unsorted < this.internalArray.Length; unsorted++)
            {
                int nextItem = this.internalArray[unsorted];

                int shiftPosition = unsorted;
                // The strict greater-than keeps equal values in their original order; for 3 1 2,
                // item 1 shifts 3 right giving 1 3 2, then item 2 shifts 3 giving 1 2 3.
                while (shiftPosition > 0 && this.internalArray[shiftPosition - 1] > nextItem)
                {
                    this.internalArray[shiftPosition] = this.internalArray[shiftPosition - 1];
                    shiftPosition--;
                }

                this.internalArray[shiftPosition] = nextItem;
            }
        }

        public void Insert(int item)
        {
            // Writes at itemsCount and then increments it, so a call beyond the capacity throws
            // IndexOutOfRangeException.
            this.internalArray[itemsCount++] = item;
        }

        public override string ToString()
        {
            StringBuilder str = new StringBuilder();
            // Walks every slot of the backing array, not just itemsCount, and leaves a trailing
            // space.
            for (int loopCounter = 0; loopCounter < this.internalArray.Length; loopCounter++)
            {
                str.AppendFormat("{0} ", internalArray[loopCounter]);
            }

            return str.ToString();
        }
    }
}
