namespace PelvoBex
{
    using System;
using System.Collections.Generic;
using System.Linq;

    /// <summary>
    /// Provides basic numeric algorithms.
    /// </summary>
    public class NumericAlgorithm
    {
        /// <summary>
        /// Obtains the mean of the provided sequence of numbers.
        /// </summary>
        /// <param name="sequence">Sequence of numbers to obtain the mean of.</param>
        /// <returns>The mean.</returns>
        public double Mean(List<double> sequence)
        {
            // Sum rejects a null sequence, so Count below is only read on a real list.
            double sum = Sum(sequence);
            // An empty sequence sums to zero, so returning the sum gives zero without dividing by
            // zero.
            return sequence.Count == 0 ? sum : sum / sequence.Count;
        }

        /// <summary>
        /// Obtains the median of the provided sequence of numbers.
        /// </summary>
        /// <param name="sequence">Sequence of numbers to obtain the median of.</param>
        /// <returns>The median.</returns>
        public double Median(List<double> sequence)
        {
            if (sequence == null)
            {
                throw new ArgumentNullException("sequence", "Sequence must not be null");
            }
            else
            {
                if (sequence.Count == 0)
                {
                    return 0;
                }
                else
                {   
                    // Sorting a copy leaves the caller's list in its original order.
                    var orderedList = new List<double>(sequence);
                    orderedList.Sort();
                    // For an even count this averages the two middle values, so {1, 2, 3, 4}
                    // gives 2.5.
                    int middle = orderedList.Count / 2;
                    return orderedList.Count % 2 == 0 ? (orderedList[middle - 1] + orderedList[middle]) / 2 : orderedList[middle];
                }
            }
        }

        /// <summary>
        /// Obtains the variance of the provided sequence of numbers.
        /// </summary>
        /// <param name="sequence">Sequence of numbers to obtain the variance of.</param>
        /// <returns>The variance.</returns>
        public double Variance(List<double> sequence)
        {
            // Summing first makes a null sequence throw here, before Count is read.
            double sum = Sum(sequence);
            // Fewer than two values would divide by zero below, so they give zero.
            if (sequence.Count < 2)
            {
                return 0;
            }
            else
            {
                // Calculate square of all elements in the sequence
                var squaredSequence = sequence.Select(n => n * n).ToList();

                // Apply shortcut formula to finish up
                double sumOfSquares = Sum(squaredSequence);
                // Shortcut form of the sample variance, dividing by count minus one. For {2, 4,
                // 6}: squares sum to 56, sum is 12, so (56 - 144 / 3) / 2 = 4.
                return (sumOfSquares - (sum * sum / sequence.Count)) / (sequence.Count - 1);
            }
        }

        /// <summary>
        /// Obtains the sum of the provided sequence of numbers.
        /// </summary>
        /// <param name="sequence">Sequence of numbers to obtain the sum of.</param>
        /// <returns>The sum.</returns>
        public double Sum(List<double> sequence)
        {
            if (sequence == null)
            {
                throw new ArgumentNullException("sequence", "Sequence must not be null");
            }
            else
            {
                double total = 0;
                sequence.ForEach(num => total += num);
                return total;
            }
        }
    }
}
