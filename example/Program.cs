namespace PelvoBex.Example
{
    using System;
    using System.Globalization;
    using System.Linq;

    /// <summary>
    /// Prints the sum, mean, median and variance of the numbers given as arguments.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// Runs the example.
        /// </summary>
        /// <param name="args">The numbers, in invariant culture; none gives an empty list.</param>
        public static void Main(string[] args)
        {
            // Invariant culture both for reading the arguments and for printing the results.
            CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
            var numbers = args.Select(double.Parse).ToList();
            var algorithm = new NumericAlgorithm();
            Console.WriteLine($"Sum: {algorithm.Sum(numbers)}");
            Console.WriteLine($"Mean: {algorithm.Mean(numbers)}");
            Console.WriteLine($"Median: {algorithm.Median(numbers)}");
            Console.WriteLine($"Variance: {algorithm.Variance(numbers)}");
        }
    }
}
