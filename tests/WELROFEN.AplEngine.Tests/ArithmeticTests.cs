using WELROFEN.AplEngine;
using Xunit;

namespace WELROFEN.AplEngine.Tests
{
    public class ArithmeticTests
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so this call runs before each one;
        /// LicenseTests also changes the licence state through Behind.
        /// </summary>
        public ArithmeticTests() { Behind.Licensed(); }

        [Fact]
        public void DyadicFunctionsPairAScalarWithEachItemAndMatricesCellByCell()
        {
            Assert.Equal(new[] { 11, 12 }, 10.APlus(new[] { 1, 2 }));
            Assert.Equal(new[] { 9, 8 }, 10.AMinus(new[] { 1, 2 }));
            Assert.Equal(new[] { 20, 30 }, 10.ATimes(new[] { 2, 3 }));
            // The left operand is the dividend and ints truncate: 10/3 gives 3. Likewise 9/5 gives
            // 1 below.
            Assert.Equal(new[] { 5, 3 }, 10.ADivide(new[] { 2, 3 }));
            Assert.Equal(new[,] { { 2, 1 } }, new[,] { { 4, 9 } }.ADivide(new[,] { { 2, 5 } }));
            Assert.Equal(new[] { 5.0, 2.5 }, 10.0.ADivide(new[] { 2.0, 4.0 }));
            // The left operand is the base and the result is double: 2^0=1, 2^3=8.
            Assert.Equal(new[] { 1.0, 8.0 }, 2.APower(new[] { 0, 3 }));
            Assert.Equal(new[] { 3, 5 }, 3.AMax(new[] { 1, 5 }));
            Assert.Equal(new[] { 1, 3 }, 3.AMin(new[] { 1, 5 }));
            Assert.Equal(new[] { 0.0, 3.0 }, 2.ALog(new[] { 1, 8 }));
            // The left operand is the divisor: 7 mod 3 = 1 and 8 mod 3 = 2.
            Assert.Equal(new[] { 1, 2 }, 3.ARemainder(new[] { 7, 8 }));

            var a = new[,] { { 1.0, 2.0 }, { 8.0, 9.0 } };
            var b = new[,] { { 4.0, 3.0 }, { 2.0, 3.0 } };
            Assert.Equal(new[,] { { 5.0, 5.0 }, { 10.0, 12.0 } }, a.APlus(b));
            Assert.Equal(new[,] { { -3.0, -1.0 }, { 6.0, 6.0 } }, a.AMinus(b));
            Assert.Equal(new[,] { { 4.0, 6.0 }, { 16.0, 27.0 } }, a.ATimes(b));
            Assert.Equal(new[,] { { 0.25, 2.0 / 3 }, { 4.0, 3.0 } }, a.ADivide(b));
            // 1^4=1, 2^3=8, 8^2=64, 9^3=729.
            Assert.Equal(new[,] { { 1.0, 8.0 }, { 64.0, 729.0 } }, a.APower(b));
            Assert.Equal(new[,] { { 4.0, 3.0 }, { 8.0, 9.0 } }, a.AMax(b));
            Assert.Equal(new[,] { { 1.0, 2.0 }, { 2.0, 3.0 } }, a.AMin(b));
            // The left operand is the base: log3 1=0, log2 2=1, log2 4=2, log2 8=3.
            Assert.Equal(new[,] { { 0.0, 1.0 }, { 2.0, 3.0 } }, new[,] { { 3.0, 2.0 }, { 2.0, 2.0 } }.ALog(new[,] { { 1.0, 2.0 }, { 4.0, 8.0 } }));
            // The divisor is b: 1 mod 4=1, 2 mod 3=2, 8 mod 2=0, 9 mod 3=0.
            Assert.Equal(new[,] { { 1.0, 2.0 }, { 0.0, 0.0 } }, b.ARemainder(a));
        }

        [Fact]
        public void MixedTypeALogTakesTheLeftOperandAsTheBaseInEveryShapePairing()
        {
            Assert.Equal(3.0, 2.0.ALog(8), 12);
            Assert.Equal(3.0, 2.ALog(8.0), 12);
            // A bool must give the same answer as its 1/0 int.
            Assert.Equal(1.ALog(0), true.ALog(false));
            Assert.Equal(new[] { 2.0, 4.0 }.ALog(16.0), new[] { 2.0, 4.0 }.ALog(16));
            Assert.Equal(new[] { 1, 0 }.ALog(1), new[] { true, false }.ALog(true));
            Assert.Equal(2.0.ALog(new[] { 4.0, 8.0 }), 2.ALog(new[] { 4.0, 8.0 }));
            Assert.Equal(new[] { 2.0, 10.0 }.ALog(new[] { 8.0, 1000.0 }), new[] { 2.0, 10.0 }.ALog(new[] { 8, 1000 }));
            Assert.Equal(new[,] { { 2.0, 3.0 } }.ALog(new[,] { { 8.0, 9.0 } }), new[,] { { 2, 3 } }.ALog(new[,] { { 8.0, 9.0 } }));
        }

        [Fact]
        public void MixedTypeARemainderTakesTheLeftOperandAsTheDivisorInEveryShapePairing()
        {
            Assert.Equal(1.ARemainder(7), true.ARemainder(7));
            // True counts as 1, and 1 mod 3 = 1. False counts as 0 on the next line.
            Assert.Equal(1, 3.ARemainder(true));
            Assert.Equal(0, 3.ARemainder(false));
            Assert.Equal(3.0.ARemainder(7.0), 3.0.ARemainder(7));
            Assert.Equal(3.0.ARemainder(7.0), 3.ARemainder(7.0));
            Assert.Equal(new[] { 0, 0 }, new[] { 3, 4 }.ARemainder(false));
            Assert.Equal(new[] { 3.0, 4.0 }.ARemainder(9.0), new[] { 3, 4 }.ARemainder(9.0));
            Assert.Equal(1.ARemainder(new[] { 5, 6 }), true.ARemainder(new[] { 5, 6 }));
            Assert.Equal(new[] { 3.0, 4.0 }.ARemainder(new[] { 7.0, 9.0 }), new[] { 3, 4 }.ARemainder(new[] { 7.0, 9.0 }));
            Assert.Equal(new[,] { { 3.0, 4.0 } }.ARemainder(new[,] { { 7.0, 9.0 } }), new[,] { { 3, 4 } }.ARemainder(new[,] { { 7.0, 9.0 } }));
        }
    }
}
