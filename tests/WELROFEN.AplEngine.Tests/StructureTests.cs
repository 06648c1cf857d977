using System;
using WELROFEN.AplEngine;
using Xunit;

namespace WELROFEN.AplEngine.Tests
{
    public class StructureTests
    {
        /// <summary>
        /// Runs before every test, because xUnit makes a new instance for each one.
        /// </summary>
        public StructureTests() { Behind.Licensed(); }

        [Fact]
        public void AWithoutDropsEveryOccurrence()
        {
            Assert.Equal("b", "aab".AWithout("a"));
            // Every character found in the right operand is removed; the order of the rest is
            // kept.
            Assert.Equal("he wrd", "hello world".AWithout("lo"));
            Assert.Equal(new[] { 1, 3 }, new[] { 1, 2, 3, 2 }.AWithout(new[] { 2 }));
            // The int 1 removes the double 1.0.
            Assert.Equal(new[] { 2.5 }, new[] { 1.0, 2.5 }.AWithout(new[] { 1 }));
        }

        [Fact]
        public void NestedArraysEnlistPickAndDiscloseFromOrigin0()
        {
            // A string is flattened into its characters.
            Assert.Equal(new object[] { 1, 2, 3, 'a', 'b' }, new object[] { 1, new[] { 2, 3 }, "ab" }.AEnlist());
            // The path is followed level by level: item 1, then item 0 of that.
            Assert.Equal("x", new object[] { 1, new object[] { "x", "y" } }.APick(new[] { 1, 0 }));
            var nested = new object[] { new object[] { 1, 2, 3 }, new object[] { "a", "b", "c" } };
            // The item at the given index is taken from each inner array.
            Assert.Equal(new object[] { 1, "a" }, nested.ADiscloseEach(0));
            Assert.Equal(new object[] { 2, "b" }, nested.ADiscloseEach(1));
        }

        [Fact]
        public void ARotateReversesOrShiftsAVectorAMatrixAndACube()
        {
            Assert.Equal(new[] { 3, 4, 5, 1, 2 }, new[] { 1, 2, 3, 4, 5 }.ARotate(2));
            Assert.Equal(new[] { 4, 5, 1, 2, 3 }, new[] { 1, 2, 3, 4, 5 }.ARotate(-2));
            // An empty vector stays empty whatever the count.
            Assert.Empty(new int[0].ARotate(3));
            var m = new[,] { { 1, 2, 3 }, { 4, 5, 6 } };
            // With length 2, reversing and shifting by one give the same result.
            Assert.Equal(new[,] { { 4, 5, 6 }, { 1, 2, 3 } }, m.ARotate(0));
            Assert.Equal(new[,] { { 2, 3, 1 }, { 5, 6, 4 } }, m.ARotate(1, 1));
            // The counts apply per row: row 0 shifts by 1, row 1 by 2.
            Assert.Equal(new[,] { { 2, 3, 1 }, { 6, 4, 5 } }, m.ARotate(new[] { 1, 2 }, 1));
            var cube = new[,,] { { { 1, 2 }, { 3, 4 } }, { { 5, 6 }, { 7, 8 } } };
            Assert.Equal(new[,,] { { { 5, 6 }, { 7, 8 } }, { { 1, 2 }, { 3, 4 } } }, cube.ARotate(0));
            Assert.Equal(new[,,] { { { 2, 1 }, { 4, 3 } }, { { 6, 5 }, { 8, 7 } } }, cube.ARotate(1, 2));
        }

        [Fact]
        public void ACubeRotatesEachLineByItsCountInRowMajorOrderOfTheOtherAxes()
        {
            var cube = new[,,] { { { 1, 2 }, { 3, 4 } }, { { 5, 6 }, { 7, 8 } } };
            // The counts cover the lines of the other two axes in row-major order, so the 1 picks
            // the second line. Along axis 0 that swaps 2 and 6.
            var n = new[] { 0, 1, 0, 0 };
            Assert.Equal(new[,,] { { { 1, 6 }, { 3, 4 } }, { { 5, 2 }, { 7, 8 } } }, cube.ARotate(n, 0));
            Assert.Equal(new[,,] { { { 1, 4 }, { 3, 2 } }, { { 5, 6 }, { 7, 8 } } }, cube.ARotate(n, 1));
            Assert.Equal(new[,,] { { { 1, 2 }, { 4, 3 } }, { { 5, 6 }, { 7, 8 } } }, cube.ARotate(n, 2));
            // A bad axis gives AXIS ERROR here, where ACompress gives DOMAIN ERROR.
            Assert.Equal("AXIS ERROR", Assert.Throws<Exception>(() => cube.ARotate(n, 3)).Message);
        }
    }
}
