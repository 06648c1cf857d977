using WELROFEN.AplEngine;
using Xunit;

namespace WELROFEN.AplEngine.Tests
{
    public class ReductionTests
    {
        public ReductionTests() { Behind.Licensed(); }

        [Fact]
        public void ReductionsFoldAVectorAMatrixAlongEachAxisAndACube()
        {
            var m = new[,] { { 1, 5, 2 }, { 4, 3, 6 } };
            Assert.Equal(8, new[] { 1, 5, 2 }.APlusReduce());
            // Without an axis the last axis is folded: 1+5+2=8 and 4+3+6=13.
            Assert.Equal(new[] { 8, 13 }, m.APlusReduce());
            // On axis 0 the columns are folded: 1+4, 5+3, 2+6.
            Assert.Equal(new[] { 5, 8, 8 }, m.APlusReduce(0));
            Assert.Equal(new[] { 10, 72 }, m.ATimesReduce(1));
            Assert.Equal(new[] { 4, 15, 12 }, m.ATimesReduce(0));
            Assert.Equal(new[] { 5, 6 }, m.AMaxReduce());
            Assert.Equal(new[] { 1, 3, 2 }, m.AMinReduce(0));
            // Divide folds from the right: 8/(4/2) = 4.
            Assert.Equal(4, new[] { 8, 4, 2 }.ADivideReduce());
            Assert.Equal(new[] { 4, 3 }, new[,] { { 8, 4, 2 }, { 9, 3, 1 } }.ADivideReduce());
            // Int division truncates: 8/9=0 and 4/3=1.
            Assert.Equal(new[] { 0, 1, 2 }, new[,] { { 8, 4, 2 }, { 9, 3, 1 } }.ADivideReduce(0));
            Assert.False(new[] { true, false }.AAndReduce());
            Assert.Equal(new[] { false, true }, new[,] { { true, false }, { true, true } }.AAndReduce());
            Assert.Equal(new[] { true, false }, new[,] { { true, false }, { false, false } }.AOrReduce(0));

            var cube = new[,,] { { { 1, 2 }, { 3, 4 } }, { { 5, 6 }, { 7, 8 } } };
            Assert.Equal(new[,] { { 3, 7 }, { 11, 15 } }, cube.APlusReduce());
            // On axis 0: 1*5, 2*6, 3*7, 4*8.
            Assert.Equal(new[,] { { 5, 12 }, { 21, 32 } }, cube.ATimesReduce(0));
            Assert.Equal(new[,] { { 3, 4 }, { 7, 8 } }, cube.AMaxReduce(1));
            Assert.Equal(new[,] { { 1, 3 }, { 5, 7 } }, cube.AMinReduce(2));
        }

        [Fact]
        public void ADivideReduceFoldsFromTheRightInEveryShape()
        {
            // A single pair reads left over right: 2/4 = 0.5.
            Assert.Equal(0.5, new[] { 2.0, 4.0 }.ADivideReduce());
            Assert.Equal(0, new[] { 0, 5 }.ADivideReduce());
            Assert.Equal(0.0, new[] { 0.0, 5.0 }.ADivideReduce());
            var m = new[,] { { 8.0, 4.0, 2.0 }, { 2.0, 4.0, 1.0 } };
            // 8/(4/2)=4, where a left fold would give 1; 2/(4/1)=0.5.
            Assert.Equal(new[] { 4.0, 0.5 }, m.ADivideReduce());
            Assert.Equal(new[] { 4.0, 1.0, 2.0 }, m.ADivideReduce(0));
            var cube = new[,,] { { { 8.0, 4.0 }, { 2.0, 1.0 } }, { { 2.0, 2.0 }, { 4.0, 1.0 } } };
            Assert.Equal(new[,] { { 2.0, 2.0 }, { 1.0, 4.0 } }, cube.ADivideReduce());
            // Across the planes: 8/2, 4/2, 2/4, 1/1.
            Assert.Equal(new[,] { { 4.0, 2.0 }, { 0.5, 1.0 } }, cube.ADivideReduce(0));
            // On axis 1: 8/2=4, 4/1=4, 2/4=0.5, 2/1=2.
            Assert.Equal(new[,] { { 4.0, 4.0 }, { 0.5, 2.0 } }, cube.ADivideReduce(1));
            var ints = new[,,] { { { 8, 4 }, { 2, 1 } }, { { 2, 2 }, { 4, 1 } } };
            Assert.Equal(new[,] { { 2, 2 }, { 1, 4 } }, ints.ADivideReduce());
            Assert.Equal(new[,] { { 4, 2 }, { 0, 1 } }, ints.ADivideReduce(0));
            // In the second row 2/(4/1) truncates to 0.
            Assert.Equal(new[] { 4, 0 }, new[,] { { 8, 4, 2 }, { 2, 4, 1 } }.ADivideReduce(1));
        }

        [Fact]
        public void AnEmptyReducedAxisGivesOnesForTimesAndDivide()
        {
            // An empty axis folds to 1 for both times and divide, one item per remaining cell.
            Assert.Equal(new[] { 1, 1, 1 }, new int[3, 0].ATimesReduce());
            Assert.Equal(new[,] { { 1, 1, 1 }, { 1, 1, 1 } }, new int[2, 3, 0].ATimesReduce());
            // Reducing the empty axis 0 leaves a 3 by 4 array of ones.
            var ones = new int[0, 3, 4].ATimesReduce(0);
            Assert.Equal(new[] { 3, 4 }, new[] { ones.GetLength(0), ones.GetLength(1) });
            Assert.All(ones.ARavel(), v => Assert.Equal(1, v));
            Assert.Equal(new[] { 1, 1 }, new int[2, 0].ADivideReduce());
            Assert.Equal(new[,] { { 1, 1 } }, new int[1, 2, 0].ADivideReduce());
            Assert.Equal(new[] { 1.0, 1.0 }, new double[2, 0].ATimesReduce());
            Assert.Equal(new[] { 1.0, 1.0 }, new double[0, 2].ADivideReduce(0));
        }
    }
}
