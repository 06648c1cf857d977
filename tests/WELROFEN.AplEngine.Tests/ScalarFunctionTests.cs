using System;
using WELROFEN.AplEngine;
using Xunit;

namespace WELROFEN.AplEngine.Tests
{
    public class ScalarFunctionTests
    {
        /// <summary>
        /// Runs before every test, because xUnit makes a new instance for each one.
        /// </summary>
        public ScalarFunctionTests() { Behind.Licensed(); }

        [Fact]
        public void MonadicFunctionsMapEachItem()
        {
            Assert.Equal(Math.E, 1.AExp(), 12);
            // Bools count as 0 and 1, so the results are e^0 and e^1.
            Assert.Equal(new[] { 1.0, Math.E }, new[] { false, true }.AExp());
            Assert.Equal(1.0, Math.E.ALog(), 12);
            Assert.Equal(new[] { 1.0, 6.0, 120.0 }, new[] { 0, 3, 5 }.AFactorial());
            // 0! and 1! both give 1.
            Assert.Equal(new[] { 1.0, 1.0 }, new[] { false, true }.AFactorial());
            Assert.Equal(new[] { -1, 2 }, new[] { 1, -2 }.ANegate());
            Assert.Equal(new[] { false, true }, new[] { true, false }.ANot());
            // Monadic AMax rounds up and AMin rounds down: -1.5 gives -1 and -2.
            Assert.Equal(new[] { 2.0, -1.0 }, new[] { 1.2, -1.5 }.AMax());
            Assert.Equal(new[] { 1.0, -2.0 }, new[] { 1.8, -1.5 }.AMin());
        }

        [Fact]
        public void ComparisonsGiveOneFlagPerItemAndCompareTextThroughToString()
        {
            Assert.Equal(new[] { true, false }, 1.AEq(new[] { 1, 2 }));
            Assert.Equal(new[] { false, true }, 1.ANe(new[] { 1, 2 }));
            // The sides are compared as text, so 3 matches "3" and true matches "True".
            Assert.True("3".AEq(3));
            Assert.True("True".AEq(true));
            Assert.Equal(new[] { true, false }, new[] { "1", "2" }.AEq(new[] { 1, 3 }));
            // 2.0 prints as "2", so the two sides are equal.
            Assert.False("2".ANe(2.0));
            // True counts as 1, which is greater than 0.5.
            Assert.True(true.AGt(0.5));
            Assert.Equal(new[] { true, false, false }, 2.AGt(new[] { 1, 2, 3 }));
            Assert.Equal(new[] { true, true, false }, 2.AGe(new[] { 1, 2, 3 }));
            Assert.Equal(new[] { false, false, true }, 2.ALt(new[] { 1, 2, 3 }));
            Assert.Equal(new[] { false, true, true }, 2.ALe(new[] { 1, 2, 3 }));
        }

        [Fact]
        public void BooleanLogicCombinesFlags()
        {
            var left = new[] { true, true, false, false };
            var right = new[] { true, false, true, false };
            Assert.Equal(new[] { true, false, false, false }, left.AAnd(right));
            Assert.Equal(new[] { true, true, true, false }, left.AOr(right));
            Assert.Equal(new[] { false, true, true, true }, left.ANand(right));
            Assert.Equal(new[] { false, false, false, true }, left.ANor(right));
            Assert.Equal(new[] { false, true }, true.ANand(new[] { true, false }));
        }

        [Fact]
        public void ScansKeepEveryPartialResult()
        {
            // The running sums 1, 3, 6 are returned as doubles.
            Assert.Equal(new[] { 1.0, 3.0, 6.0 }, new[] { 1, 2, 3 }.APlusScan());
            Assert.Equal(new[] { 1, 5, 5, 7 }, new[] { 1, 5, 2, 7 }.AMaxScan());
            Assert.Equal(new[] { 3.0, 1.0, 1.0 }, new[] { 3.0, 1.0, 2.0 }.AMinScan());
            var m = new[,] { { 1, 5 }, { 4, 2 } };
            // Down the columns: the second row holds max(1,4)=4 and max(5,2)=5.
            Assert.Equal(new[,] { { 1, 5 }, { 4, 5 } }, m.AMaxScan(0));
            // Along the rows: min(1,5)=1 and min(4,2)=2.
            Assert.Equal(new[,] { { 1, 1 }, { 4, 2 } }, m.AMinScan(1));
            Assert.Equal(new[,] { { 1.0, 6.0 }, { 4.0, 6.0 } }, m.APlusScan(1));
        }

        [Fact]
        public void ThornFormatsScalarsAndVectors()
        {
            Assert.Equal("5", 5.AThorn());
            Assert.Equal("1 2 3", new[] { 1, 2, 3 }.AThorn());
            // An empty vector formats as an empty string.
            Assert.Equal("", new int[0].AThorn());
        }
    }
}
