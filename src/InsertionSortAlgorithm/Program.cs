namespace InsertionSortAlgorithm
{
    class Program
    {
        /// <summary>
        /// Does nothing yet; the sort is never called from here.
        /// </summary>
        static void Main(string[] args)
        {
        }
    }
}
