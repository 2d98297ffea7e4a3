using System;
using System.IO;
using System.Reflection;
using Xunit;

// Tests that redirect Console share one process-wide Console, so none runs beside another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace InsertionSortAlgorithm.Tests
{
    static class EntryPoint
    {
        /// <summary>
        /// Runs the assembly's entry point as the program runs, with the given typed input and
        /// arguments, and returns what it printed.
        /// </summary>
        public static string Run(Assembly program, string input, params string[] args)
        {
            TextReader oldIn = Console.In;
            TextWriter oldOut = Console.Out;
            StringWriter output = new StringWriter();
            Console.SetIn(new StringReader(input));
            Console.SetOut(output);
            try
            {
                MethodInfo main = program.EntryPoint;
                object[] parameters = main.GetParameters().Length == 0 ? null : new object[] { args };
                main.Invoke(null, BindingFlags.DoNotWrapExceptions, null, parameters, null);
            }
            finally
            {
                Console.SetIn(oldIn);
                Console.SetOut(oldOut);
            }
            return output.ToString();
        }
    }
}
