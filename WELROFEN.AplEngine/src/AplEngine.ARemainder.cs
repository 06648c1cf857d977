using System;

namespace WELROFEN.AplEngine
{
    public static partial class AplEngine
    {
        /// <summary>
        /// Both Booleans become 0 or 1 and are passed on in their order, larg the divisor, so a
        /// false larg throws DivideByZeroException.
        /// </summary>
        public static Int32 ARemainder(this Boolean larg, Boolean rarg)
        {
            CheckLicense();
            return ToInt32(larg).ARemainder(ToInt32(rarg));
        }

        public static Int32[] ARemainder(this Boolean[] larg, Boolean rarg)
        {
            CheckLicense();
            // Each converted element of larg becomes a divisor for the single converted rarg, so
            // the result length follows larg.
            return ToInt32(larg).ARemainder(ToInt32(rarg));
        }

        public static Int32[,] ARemainder(this Boolean[,] larg, Boolean rarg)
        {
            CheckLicense();
            // Rank-2 and rank-3 Boolean arrays follow the same path to the Int32 loops, keeping
            // larg's extents.
            return ToInt32(larg).ARemainder(ToInt32(rarg));
        }

        public static Int32[, ,] ARemainder(this Boolean[, ,] larg, Boolean rarg)
        {
            CheckLicense();
            return ToInt32(larg).ARemainder(ToInt32(rarg));
        }

        /// <summary>
        /// The Boolean rarg becomes 0 or 1 and is passed on as the argument, with larg as the
        /// receiver.
        /// </summary>
        public static Int32 ARemainder(this Int32 larg, Boolean rarg)
        {
            CheckLicense();
            return larg.ARemainder(ToInt32(rarg));
        }

        public static Int32[] ARemainder(this Int32[] larg, Boolean rarg)
        {
            CheckLicense();
            // This reaches the Int32[]-with-Int32 loop, where any zero element in larg throws
            // DivideByZeroException.
            return larg.ARemainder(ToInt32(rarg));
        }

        public static Int32[,] ARemainder(this Int32[,] larg, Boolean rarg)
        {
            CheckLicense();
            return larg.ARemainder(ToInt32(rarg));
        }

        public static Int32[, ,] ARemainder(this Int32[, ,] larg, Boolean rarg)
        {
            CheckLicense();
            return larg.ARemainder(ToInt32(rarg));
        }

        public static double ARemainder(this double larg, Boolean rarg)
        {
            CheckLicense();
            return larg.ARemainder(ToDouble(rarg));
        }

        public static double[] ARemainder(this double[] larg, Boolean rarg)
        {
            CheckLicense();
            return larg.ARemainder(ToDouble(rarg));
        }

        public static double[,] ARemainder(this double[,] larg, Boolean rarg)
        {
            CheckLicense();
            return larg.ARemainder(ToDouble(rarg));
        }

        public static double[, ,] ARemainder(this double[, ,] larg, Boolean rarg)
        {
            CheckLicense();
            return larg.ARemainder(ToDouble(rarg));
        }

        /// <summary>
        /// The converted larg scalar is the receiver and the converted rarg array is the argument,
        /// so the result shape follows rarg.
        /// </summary>
        public static Int32[] ARemainder(this Boolean larg, Boolean[] rarg)
        {
            CheckLicense();
            return ToInt32(larg).ARemainder(ToInt32(rarg));
        }

        public static Int32[] ARemainder(this Boolean[] larg, Boolean[] rarg)
        {
            CheckLicense();
            // Two Boolean vectors are converted separately and reach the Int32[] pair loop, which
            // is bounded by rarg's length.
            return ToInt32(larg).ARemainder(ToInt32(rarg));
        }

        public static Int32[] ARemainder(this Int32 larg, Boolean[] rarg)
        {
            CheckLicense();
            return larg.ARemainder(ToInt32(rarg));
        }

        public static Int32[] ARemainder(this Int32[] larg, Boolean[] rarg)
        {
            CheckLicense();
            // Only the Boolean dividends need converting; the Int32 divisors in larg pass through
            // unchanged.
            return larg.ARemainder(ToInt32(rarg));
        }

        public static double[] ARemainder(this double larg, Boolean[] rarg)
        {
            CheckLicense();
            return larg.ARemainder(ToDouble(rarg));
        }

        public static double[] ARemainder(this double[] larg, Boolean[] rarg)
        {
            CheckLicense();
            return larg.ARemainder(ToDouble(rarg));
        }

        public static Int32[,] ARemainder(this Boolean larg, Boolean[,] rarg)
        {
            CheckLicense();
            return ToInt32(larg).ARemainder(ToInt32(rarg));
        }

        public static Int32[,] ARemainder(this Boolean[,] larg, Boolean[,] rarg)
        {
            CheckLicense();
            return ToInt32(larg).ARemainder(ToInt32(rarg));
        }

        public static Int32[,] ARemainder(this Int32 larg, Boolean[,] rarg)
        {
            CheckLicense();
            // A rank-2 Boolean dividend is converted with ToInt32, and the scalar divisor loop
            // builds rarg's shape.
            return larg.ARemainder(ToInt32(rarg));
        }

        public static Int32[,] ARemainder(this Int32[,] larg, Boolean[,] rarg)
        {
            CheckLicense();
            return larg.ARemainder(ToInt32(rarg));
        }

        public static double[,] ARemainder(this double larg, Boolean[,] rarg)
        {
            CheckLicense();
            return larg.ARemainder(ToDouble(rarg));
        }

        public static double[,] ARemainder(this double[,] larg, Boolean[,] rarg)
        {
            CheckLicense();
            return larg.ARemainder(ToDouble(rarg));
        }

        public static Int32[, ,] ARemainder(this Boolean larg, Boolean[, ,] rarg)
        {
            CheckLicense();
            return ToInt32(larg).ARemainder(ToInt32(rarg));
        }

        public static Int32[, ,] ARemainder(this Boolean[, ,] larg, Boolean[, ,] rarg)
        {
            CheckLicense();
            return ToInt32(larg).ARemainder(ToInt32(rarg));
        }

        public static Int32[, ,] ARemainder(this Int32 larg, Boolean[, ,] rarg)
        {
            CheckLicense();
            // The rank-3 forms repeat this conversion and forward to the Int32 and double rank-3
            // overloads.
            return larg.ARemainder(ToInt32(rarg));
        }

        public static Int32[, ,] ARemainder(this Int32[, ,] larg, Boolean[, ,] rarg)
        {
            CheckLicense();
            return larg.ARemainder(ToInt32(rarg));
        }

        public static double[, ,] ARemainder(this double larg, Boolean[, ,] rarg)
        {
            CheckLicense();
            return larg.ARemainder(ToDouble(rarg));
        }

        public static double[, ,] ARemainder(this double[, ,] larg, Boolean[, ,] rarg)
        {
            CheckLicense();
            return larg.ARemainder(ToDouble(rarg));
        }

        /// <summary>
        /// Convert.ToInt32 turns the Boolean into 0 or 1. The converted larg stays the receiver and
        /// rarg the argument.
        /// </summary>
        public static Int32 ARemainder(this Boolean larg, Int32 rarg)
        {
            CheckLicense();
            return Convert.ToInt32(larg).ARemainder(rarg);
        }

        public static Int32[] ARemainder(this Boolean[] larg, Int32 rarg)
        {
            CheckLicense();
            // Each converted element of larg divides rarg, so any element that converts to 0
            // throws DivideByZeroException in the target loop.
            return ToInt32(larg).ARemainder(rarg);
        }

        public static Int32[,] ARemainder(this Boolean[,] larg, Int32 rarg)
        {
            CheckLicense();
            return ToInt32(larg).ARemainder(rarg);
        }

        public static Int32[, ,] ARemainder(this Boolean[, ,] larg, Int32 rarg)
        {
            CheckLicense();
            return ToInt32(larg).ARemainder(rarg);
        }

        public static Int32 ARemainder(this Int32 larg, Int32 rarg)
        {
            CheckLicense();
            // The operands are reversed relative to the call. For example, 3.ARemainder(7) is 7 %
            // 3 = 1, and 3.ARemainder(-7) is -1 because C# % takes the sign of the dividend. A
            // larg of 0 throws DivideByZeroException.
            return rarg % larg;
        }

        public static Int32[] ARemainder(this Int32[] larg, Int32 rarg)
        {
            CheckLicense();
            // Every element of larg divides the same rarg; {2, 3, 4} with 10 gives {0, 1, 2}.
            var ret = new int[larg.Length];
            for (var i = 0; i < larg.Length; i++)
                ret[i] = rarg % larg[i];
            return ret;
        }

        public static Int32[,] ARemainder(this Int32[,] larg, Int32 rarg)
        {
            CheckLicense();
            // Rank-2 divisors share one dividend, and the result keeps larg's extents.
            var ret = new Int32[larg.GetLength(0), larg.GetLength(1)];
            for (var i = 0; i < larg.GetLength(0); i++)
                for (var j = 0; j < larg.GetLength(1); j++)
                    ret[i, j] = rarg % larg[i, j];
            return ret;
        }

        public static Int32[, ,] ARemainder(this Int32[, ,] larg, Int32 rarg)
        {
            CheckLicense();
            // In the rank-3 case, a zero extent skips the loops and no division is attempted.
            var ret = new Int32[larg.GetLength(0), larg.GetLength(1), larg.GetLength(2)];
            for (var i = 0; i < larg.GetLength(0); i++)
                for (var j = 0; j < larg.GetLength(1); j++)
                    for (var k = 0; k < larg.GetLength(2); k++)
                        ret[i, j, k] = rarg % larg[i, j, k];
            return ret;
        }

        /// <summary>
        /// The Int32 rarg is widened exactly to double and becomes the argument of the double
        /// overload.
        /// </summary>
        public static double ARemainder(this double larg, Int32 rarg)
        {
            CheckLicense();
            return larg.ARemainder(Convert.ToDouble(rarg));
        }

        public static double[] ARemainder(this double[] larg, Int32 rarg)
        {
            CheckLicense();
            // The Int32 dividend is widened once and then shared by every element of larg in the
            // double overload.
            return larg.ARemainder(Convert.ToDouble(rarg));
        }

        public static double[,] ARemainder(this double[,] larg, Int32 rarg)
        {
            CheckLicense();
            return larg.ARemainder(Convert.ToDouble(rarg));
        }

        public static double[, ,] ARemainder(this double[, ,] larg, Int32 rarg)
        {
            CheckLicense();
            return larg.ARemainder(Convert.ToDouble(rarg));
        }

        public static Int32[] ARemainder(this Boolean larg, Int32[] rarg)
        {
            CheckLicense();
            // A false larg makes each rarg[i] % 0 throw DivideByZeroException unless rarg is
            // empty, while a true one yields all zeros.
            return Convert.ToInt32(larg).ARemainder(rarg);
        }

        public static Int32[] ARemainder(this Boolean[] larg, Int32[] rarg)
        {
            CheckLicense();
            return ToInt32(larg).ARemainder(rarg);
        }

        public static Int32[] ARemainder(this Int32 larg, Int32[] rarg)
        {
            CheckLicense();
            // The result follows rarg; 5 with {12, -12, 3} gives {2, -2, 3}.
            var ret = new Int32[rarg.Length];
            for (var i = 0; i < rarg.Length; i++)
                ret[i] = rarg[i] % larg;
            return ret;
        }

        public static Int32[] ARemainder(this Int32[] larg, Int32[] rarg)
        {
            CheckLicense();
            // The loop runs over rarg.Length and reads larg at the same index, so larg needs at
            // least that many elements; {2, 3} with {7, 8} gives {1, 2}.
            var ret = new Int32[rarg.Length];
            for (var i = 0; i < rarg.Length; i++)
                ret[i] = rarg[i] % larg[i];
            return ret;
        }

        public static double[] ARemainder(this double larg, Int32[] rarg)
        {
            CheckLicense();
            return larg.ARemainder(ToDouble(rarg));
        }

        public static double[] ARemainder(this double[] larg, Int32[] rarg)
        {
            CheckLicense();
            return larg.ARemainder(ToDouble(rarg));
        }

        public static Int32[,] ARemainder(this Boolean larg, Int32[,] rarg)
        {
            CheckLicense();
            return Convert.ToInt32(larg).ARemainder(rarg);
        }

        public static Int32[,] ARemainder(this Boolean[,] larg, Int32[,] rarg)
        {
            CheckLicense();
            return ToInt32(larg).ARemainder(rarg);
        }

        public static Int32[,] ARemainder(this Int32 larg, Int32[,] rarg)
        {
            CheckLicense();
            // A single divisor applies across rarg's rows and columns; 4 with [[9, -9]] gives [[1,
            // -1]].
            var ret = new Int32[rarg.GetLength(0), rarg.GetLength(1)];
            for (var i = 0; i < rarg.GetLength(0); i++)
                for (var j = 0; j < rarg.GetLength(1); j++)
                    ret[i, j] = rarg[i, j] % larg;
            return ret;
        }

        public static Int32[,] ARemainder(this Int32[,] larg, Int32[,] rarg)
        {
            CheckLicense();
            // Extents come from rarg, and larg is read at the same [i, j], so it must be at least
            // as large in both dimensions.
            var ret = new Int32[rarg.GetLength(0), rarg.GetLength(1)];
            for (var i = 0; i < rarg.GetLength(0); i++)
                for (var j = 0; j < rarg.GetLength(1); j++)
                    ret[i, j] = rarg[i, j] % larg[i, j];
            return ret;
        }

        public static double[,] ARemainder(this double larg, Int32[,] rarg)
        {
            CheckLicense();
            return larg.ARemainder(ToDouble(rarg));
        }

        public static double[,] ARemainder(this double[,] larg, Int32[,] rarg)
        {
            CheckLicense();
            return larg.ARemainder(ToDouble(rarg));
        }

        public static Int32[, ,] ARemainder(this Boolean larg, Int32[, ,] rarg)
        {
            CheckLicense();
            return Convert.ToInt32(larg).ARemainder(rarg);
        }

        public static Int32[, ,] ARemainder(this Boolean[, ,] larg, Int32[, ,] rarg)
        {
            CheckLicense();
            return ToInt32(larg).ARemainder(rarg);
        }

        public static Int32[, ,] ARemainder(this Int32 larg, Int32[, ,] rarg)
        {
            CheckLicense();
            // A rank-3 dividend with one divisor keeps rarg's three extents.
            var ret = new Int32[rarg.GetLength(0), rarg.GetLength(1), rarg.GetLength(2)];
            for (var i = 0; i < rarg.GetLength(0); i++)
                for (var j = 0; j < rarg.GetLength(1); j++)
                    for (var k = 0; k < rarg.GetLength(2); k++)
                        ret[i, j, k] = rarg[i, j, k] % larg;
            return ret;
        }

        public static Int32[, ,] ARemainder(this Int32[, ,] larg, Int32[, ,] rarg)
        {
            CheckLicense();
            // The rank-3 pair loop walks rarg's extents, so a zero anywhere in larg at a visited
            // index throws DivideByZeroException.
            var ret = new Int32[rarg.GetLength(0), rarg.GetLength(1), rarg.GetLength(2)];
            for (var i = 0; i < rarg.GetLength(0); i++)
                for (var j = 0; j < rarg.GetLength(1); j++)
                    for (var k = 0; k < rarg.GetLength(2); k++)
                        ret[i, j, k] = rarg[i, j, k] % larg[i, j, k];
            return ret;
        }

        public static double[, ,] ARemainder(this double larg, Int32[, ,] rarg)
        {
            CheckLicense();
            return larg.ARemainder(ToDouble(rarg));
        }

        public static double[, ,] ARemainder(this double[, ,] larg, Int32[, ,] rarg)
        {
            CheckLicense();
            return larg.ARemainder(ToDouble(rarg));
        }

        /// <summary>
        /// The Boolean becomes 0.0 or 1.0 and is the receiver, while the double rarg is the
        /// argument.
        /// </summary>
        public static double ARemainder(this Boolean larg, double rarg)
        {
            CheckLicense();
            return Convert.ToDouble(larg).ARemainder(rarg);
        }

        public static double[] ARemainder(this Boolean[] larg, double rarg)
        {
            CheckLicense();
            return ToDouble(larg).ARemainder(rarg);
        }

        public static double[,] ARemainder(this Boolean[,] larg, double rarg)
        {
            CheckLicense();
            return ToDouble(larg).ARemainder(rarg);
        }
    }
}
