namespace PelvoBex.Tests
{
    using System;
    using System.Collections.Generic;
    using Xunit;

    /// <summary>
    /// Tests of <see cref="NumericAlgorithm"/>.
    /// </summary>
    public class NumericAlgorithmTests
    {
        private readonly NumericAlgorithm algorithm = new NumericAlgorithm();

        /// <summary>
        /// 2 + 4 + 6 + 9 is 21.
        /// </summary>
        [Fact]
        public void SumAddsTheValues()
        {
            Assert.Equal(21, algorithm.Sum(new List<double> { 2, 4, 6, 9 }));
        }

        /// <summary>
        /// 21 over 4 is 5.25.
        /// </summary>
        [Fact]
        public void MeanDividesTheSumByTheCount()
        {
            Assert.Equal(5.25, algorithm.Mean(new List<double> { 2, 4, 6, 9 }));
        }

        /// <summary>
        /// The middle of 2, 6, 9 once sorted is 6.
        /// </summary>
        [Fact]
        public void MedianTakesTheMiddleOfTheSortedValues()
        {
            Assert.Equal(6, algorithm.Median(new List<double> { 9, 2, 6 }));
        }

        /// <summary>
        /// Squared deviations from 5.25 sum to 26.75; over 3 that is 8.91666...
        /// A single value gives 0, not 0 over 0.
        /// </summary>
        [Fact]
        public void VarianceIsTheSampleVariance()
        {
            Assert.Equal(26.75 / 3, algorithm.Variance(new List<double> { 2, 4, 6, 9 }), 12);
            Assert.Equal(0, algorithm.Variance(new List<double> { 5 }));
        }

        /// <summary>
        /// Sum and Median reject a null list; Mean and Variance through Sum.
        /// </summary>
        [Fact]
        public void NullListThrows()
        {
            Assert.Throws<ArgumentNullException>(() => algorithm.Sum(null));
            Assert.Throws<ArgumentNullException>(() => algorithm.Mean(null));
            Assert.Throws<ArgumentNullException>(() => algorithm.Median(null));
            Assert.Throws<ArgumentNullException>(() => algorithm.Variance(null));
        }

        /// <summary>
        /// Each call gives 0 for an empty list.
        /// </summary>
        [Fact]
        public void EmptyListGivesZero()
        {
            var empty = new List<double>();
            Assert.Equal(0, algorithm.Sum(empty));
            Assert.Equal(0, algorithm.Mean(empty));
            Assert.Equal(0, algorithm.Median(empty));
            Assert.Equal(0, algorithm.Variance(empty));
        }

        /// <summary>
        /// For an even count the two middle values are averaged, and the caller's list keeps its order.
        /// </summary>
        [Fact]
        public void MedianOfEvenCountAveragesMiddleAndLeavesListInOrder()
        {
            var sequence = new List<double> { 4, 1, 3, 2 };
            Assert.Equal(2.5, algorithm.Median(sequence));
            Assert.Equal(new List<double> { 4, 1, 3, 2 }, sequence);
        }
    }
}
