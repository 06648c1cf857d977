using System;

namespace WELROFEN.AplEngine
{
    public static partial class AplEngine
    {
        public static double APower(this Boolean larg, Boolean rarg)
        {
            CheckLicense();
            // Both Booleans are converted with ToInt32 and reach the Int32-with-Int32 overload, so
            // the value comes from Math.Pow and is returned as a double, not as a Boolean or an
            // integer.
            return ToInt32(larg).APower(ToInt32(rarg));
        }

        public static double[] APower(this Boolean larg, Boolean[] rarg)
        {
            CheckLicense();
            // The scalar base and the Boolean vector are converted separately, and the
            // Int32-with-Int32[] loop builds a result as long as rarg.
            return ToInt32(larg).APower(ToInt32(rarg));
        }

        public static double[,] APower(this Boolean larg, Boolean[,] rarg)
        {
            CheckLicense();
            // Same routing for rank 2 here and rank 3 below; the result takes rarg's extents.
            return ToInt32(larg).APower(ToInt32(rarg));
        }

        public static double[, ,] APower(this Boolean larg, Boolean[, ,] rarg)
        {
            CheckLicense();
            return ToInt32(larg).APower(ToInt32(rarg));
        }

        public static double APower(this Boolean larg, Int32 rarg)
        {
            CheckLicense();
            // Only the Boolean base needs converting; the Int32 exponent passes through unchanged,
            // so negative exponents still give fractional double results.
            return ToInt32(larg).APower(rarg);
        }

        public static double[] APower(this Boolean larg, Int32[] rarg)
        {
            CheckLicense();
            return ToInt32(larg).APower(rarg);
        }

        public static double[,] APower(this Boolean larg, Int32[,] rarg)
        {
            CheckLicense();
            return ToInt32(larg).APower(rarg);
        }

        public static double[, ,] APower(this Boolean larg, Int32[, ,] rarg)
        {
            CheckLicense();
            return ToInt32(larg).APower(rarg);
        }

        public static double APower(this Boolean larg, double rarg)
        {
            CheckLicense();
            return ToDouble(larg).APower(rarg);
        }

        public static double[] APower(this Boolean larg, double[] rarg)
        {
            CheckLicense();
            // Array exponents follow the same double route, and their shape sets the result's
            // shape.
            return ToDouble(larg).APower(rarg);
        }

        public static double[,] APower(this Boolean larg, double[,] rarg)
        {
            CheckLicense();
            return ToDouble(larg).APower(rarg);
        }

        public static double[, ,] APower(this Boolean larg, double[, ,] rarg)
        {
            CheckLicense();
            return ToDouble(larg).APower(rarg);
        }

        public static double[] APower(this Boolean[] larg, Boolean rarg)
        {
            CheckLicense();
            // A Boolean vector base reaches the Int32[]-with-Int32 loop, so the result length
            // comes from larg.
            return ToInt32(larg).APower(ToInt32(rarg));
        }

        public static double[] APower(this Boolean[] larg, Boolean[] rarg)
        {
            CheckLicense();
            // Two Boolean vectors are converted separately and reach the Int32[] pair loop, which
            // walks larg's length, so rarg must be at least as long.
            return ToInt32(larg).APower(ToInt32(rarg));
        }

        public static double[] APower(this Boolean[] larg, Int32 rarg)
        {
            CheckLicense();
            return ToInt32(larg).APower(rarg);
        }

        public static double[] APower(this Boolean[] larg, Int32[] rarg)
        {
            CheckLicense();
            return ToInt32(larg).APower(rarg);
        }

        public static double[] APower(this Boolean[] larg, double rarg)
        {
            CheckLicense();
            return ToDouble(larg).APower(rarg);
        }

        public static double[] APower(this Boolean[] larg, double[] rarg)
        {
            CheckLicense();
            return ToDouble(larg).APower(rarg);
        }

        public static double[,] APower(this Boolean[,] larg, Boolean rarg)
        {
            CheckLicense();
            return ToInt32(larg).APower(ToInt32(rarg));
        }

        public static double[,] APower(this Boolean[,] larg, Boolean[,] rarg)
        {
            CheckLicense();
            return ToInt32(larg).APower(ToInt32(rarg));
        }

        public static double[,] APower(this Boolean[,] larg, Int32 rarg)
        {
            CheckLicense();
            return ToInt32(larg).APower(rarg);
        }

        public static double[,] APower(this Boolean[,] larg, Int32[,] rarg)
        {
            CheckLicense();
            return ToInt32(larg).APower(rarg);
        }

        public static double[,] APower(this Boolean[,] larg, double rarg)
        {
            CheckLicense();
            return ToDouble(larg).APower(rarg);
        }

        public static double[,] APower(this Boolean[,] larg, double[,] rarg)
        {
            CheckLicense();
            return ToDouble(larg).APower(rarg);
        }

        public static double[, ,] APower(this Boolean[, ,] larg, Boolean rarg)
        {
            CheckLicense();
            return ToInt32(larg).APower(ToInt32(rarg));
        }

        public static double[, ,] APower(this Boolean[, ,] larg, Boolean[, ,] rarg)
        {
            CheckLicense();
            // The two rank-3 Boolean arrays reach the Int32 rank-3 pair loop, so rarg needs at
            // least larg's extent in all three dimensions.
            return ToInt32(larg).APower(ToInt32(rarg));
        }

        public static double[, ,] APower(this Boolean[, ,] larg, Int32 rarg)
        {
            CheckLicense();
            return ToInt32(larg).APower(rarg);
        }

        public static double[, ,] APower(this Boolean[, ,] larg, Int32[, ,] rarg)
        {
            CheckLicense();
            return ToInt32(larg).APower(rarg);
        }

        public static double[, ,] APower(this Boolean[, ,] larg, double rarg)
        {
            CheckLicense();
            return ToDouble(larg).APower(rarg);
        }

        public static double[, ,] APower(this Boolean[, ,] larg, double[, ,] rarg)
        {
            CheckLicense();
            return ToDouble(larg).APower(rarg);
        }

        public static double APower(this Int32 larg, Boolean rarg)
        {
            CheckLicense();
            // The Boolean exponent is converted with ToInt32, and the Int32 overload below
            // computes the power.
            return larg.APower(ToInt32(rarg));
        }

        public static double[] APower(this Int32 larg, Boolean[] rarg)
        {
            CheckLicense();
            return larg.APower(ToInt32(rarg));
        }

        public static double[,] APower(this Int32 larg, Boolean[,] rarg)
        {
            CheckLicense();
            return larg.APower(ToInt32(rarg));
        }

        public static double[, ,] APower(this Int32 larg, Boolean[, ,] rarg)
        {
            CheckLicense();
            return larg.APower(ToInt32(rarg));
        }

        public static double APower(this Int32 larg, Int32 rarg)
        {
            CheckLicense();
            // Both Int32 values widen implicitly to double for Math.Pow, so 2 and -1 give 0.5 and
            // 0 and 0 give 1. A result such as 10 to the 400 comes back as positive infinity
            // rather than wrapping like integer arithmetic.
            return Math.Pow(larg, rarg);
        }

        public static double[] APower(this Int32 larg, Int32[] rarg)
        {
            CheckLicense();
            // The base is a scalar, so the result length follows rarg; an empty rarg gives an
            // empty result without calling Math.Pow.
            var ret = new double[rarg.Length];
            for (var i = 0; i < rarg.Length; i++)
                ret[i] = Math.Pow(larg, rarg[i]);
            return ret;
        }

        public static double[,] APower(this Int32 larg, Int32[,] rarg)
        {
            CheckLicense();
            // Both extents come from rarg; for example 3 with [[0,1],[2,3]] gives [[1,3],[9,27]].
            var ret = new double[rarg.GetLength(0), rarg.GetLength(1)];
            for (var i = 0; i < rarg.GetLength(0); i++)
                for (var j = 0; j < rarg.GetLength(1); j++)
                    ret[i, j] = Math.Pow(larg, rarg[i, j]);
            return ret;
        }
        public static double[, ,] APower(this Int32 larg, Int32[, ,] rarg)
        {
            CheckLicense();
            // A rarg with any zero extent yields a result with that same zero extent, and Math.Pow
            // is never called.
            var ret = new double[rarg.GetLength(0), rarg.GetLength(1), rarg.GetLength(2)];
            for (var i = 0; i < rarg.GetLength(0); i++)
                for (var j = 0; j < rarg.GetLength(1); j++)
                    for (var k = 0; k < rarg.GetLength(2); k++)
                        ret[i, j, k] = Math.Pow(larg, rarg[i, j, k]);
            return ret;
        }

        public static double APower(this Int32 larg, double rarg)
        {
            CheckLicense();
            return Convert.ToDouble(larg).APower(rarg);
        }

        public static double[] APower(this Int32 larg, double[] rarg)
        {
            CheckLicense();
            return Convert.ToDouble(larg).APower(rarg);
        }

        public static double[,] APower(this Int32 larg, double[,] rarg)
        {
            CheckLicense();
            return Convert.ToDouble(larg).APower(rarg);
        }

        public static double[, ,] APower(this Int32 larg, double[, ,] rarg)
        {
            CheckLicense();
            return Convert.ToDouble(larg).APower(rarg);
        }

        public static double[] APower(this Int32[] larg, Boolean rarg)
        {
            CheckLicense();
            // The Boolean exponent goes through ToInt32, so the Int32[]-with-Int32 loop below does
            // the work with larg's length.
            return larg.APower(ToInt32(rarg));
        }

        public static double[] APower(this Int32[] larg, Boolean[] rarg)
        {
            CheckLicense();
            return larg.APower(ToInt32(rarg));
        }

        public static double[] APower(this Int32[] larg, Int32 rarg)
        {
            CheckLicense();
            // Each element is raised to the same exponent; {2, -3, 0} with 2 gives {4.0, 9.0,
            // 0.0}, while with -1 the zero element gives positive infinity.
            var ret = new double[larg.Length];
            for (var i = 0; i < larg.Length; i++)
                ret[i] = Math.Pow(larg[i], rarg);
            return ret;
        }

        public static double[] APower(this Int32[] larg, Int32[] rarg)
        {
            CheckLicense();
            // The loop is bounded by larg.Length and reads rarg[i] at the same index, so a shorter
            // rarg throws IndexOutOfRangeException.
            var ret = new double[larg.Length];
            for (var i = 0; i < larg.Length; i++)
                ret[i] = Math.Pow(larg[i], rarg[i]);
            return ret;
        }

        public static double[] APower(this Int32[] larg, double rarg)
        {
            CheckLicense();
            return ToDouble(larg).APower(rarg);
        }

        public static double[] APower(this Int32[] larg, double[] rarg)
        {
            CheckLicense();
            return ToDouble(larg).APower(rarg);
        }

        public static double[,] APower(this Int32[,] larg, Boolean rarg)
        {
            CheckLicense();
            // The Boolean exponent is converted with ToInt32, and the rank-2 Int32 loop below runs
            // over larg's extents.
            return larg.APower(ToInt32(rarg));
        }
        public static double[,] APower(this Int32[,] larg, Boolean[,] rarg)
        {
            CheckLicense();
            return larg.APower(ToInt32(rarg));
        }
        public static double[,] APower(this Int32[,] larg, Int32 rarg)
        {
            CheckLicense();
            // Rank-2 base with one exponent: [[1,2],[3,4]] with 3 gives [[1,8],[27,64]], shaped
            // like larg.
            var ret = new double[larg.GetLength(0), larg.GetLength(1)];
            for (var i = 0; i < larg.GetLength(0); i++)
                for (var j = 0; j < larg.GetLength(1); j++)
                    ret[i, j] = Math.Pow(larg[i, j], rarg);
            return ret;
        }

        public static double[,] APower(this Int32[,] larg, Int32[,] rarg)
        {
            CheckLicense();
            // rarg is indexed with larg's row and column counts, so each of its extents must be at
            // least that large or IndexOutOfRangeException is thrown.
            var ret = new double[larg.GetLength(0), larg.GetLength(1)];
            for (var i = 0; i < larg.GetLength(0); i++)
                for (var j = 0; j < larg.GetLength(1); j++)
                    ret[i, j] = Math.Pow(larg[i, j], rarg[i, j]);
            return ret;
        }
        public static double[,] APower(this Int32[,] larg, double rarg)
        {
            CheckLicense();
            return ToDouble(larg).APower(rarg);
        }

        public static double[,] APower(this Int32[,] larg, double[,] rarg)
        {
            CheckLicense();
            return ToDouble(larg).APower(rarg);
        }

        public static double[, ,] APower(this Int32[, ,] larg, Boolean rarg)
        {
            CheckLicense();
            // Rank-3 Int32 bases with Boolean exponents convert the exponent with ToInt32 and use
            // the loops below.
            return larg.APower(ToInt32(rarg));
        }

        public static double[, ,] APower(this Int32[, ,] larg, Boolean[, ,] rarg)
        {
            CheckLicense();
            return larg.APower(ToInt32(rarg));
        }

        public static double[, ,] APower(this Int32[, ,] larg, Int32 rarg)
        {
            CheckLicense();
            // The result takes larg's three extents, and the innermost index k varies fastest.
            var ret = new double[larg.GetLength(0), larg.GetLength(1), larg.GetLength(2)];
            for (var i = 0; i < larg.GetLength(0); i++)
                for (var j = 0; j < larg.GetLength(1); j++)
                    for (var k = 0; k < larg.GetLength(2); k++)
                        ret[i, j, k] = Math.Pow(larg[i, j, k], rarg);
            return ret;
        }

        public static double[, ,] APower(this Int32[, ,] larg, Int32[, ,] rarg)
        {
            CheckLicense();
            // Pairs elements at identical [i, j, k], so rarg must match or exceed larg in every
            // dimension.
            var ret = new double[larg.GetLength(0), larg.GetLength(1), larg.GetLength(2)];
            for (var i = 0; i < larg.GetLength(0); i++)
                for (var j = 0; j < larg.GetLength(1); j++)
                    for (var k = 0; k < larg.GetLength(2); k++)
                        ret[i, j, k] = Math.Pow(larg[i, j, k], rarg[i, j, k]);
            return ret;
        }

        public static double[, ,] APower(this Int32[, ,] larg, double rarg)
        {
            CheckLicense();
            return ToDouble(larg).APower(rarg);
        }

        public static double[, ,] APower(this Int32[, ,] larg, double[, ,] rarg)
        {
            CheckLicense();
            return ToDouble(larg).APower(rarg);
        }

        public static double APower(this double larg, Boolean rarg)
        {
            CheckLicense();
            return larg.APower(Convert.ToDouble(rarg));
        }

        public static double[] APower(this double larg, Boolean[] rarg)
        {
            CheckLicense();
            return larg.APower(ToDouble(rarg));
        }

        public static double[,] APower(this double larg, Boolean[,] rarg)
        {
            CheckLicense();
            return larg.APower(ToDouble(rarg));
        }

        public static double[, ,] APower(this double larg, Boolean[, ,] rarg)
        {
            CheckLicense();
            return larg.APower(ToDouble(rarg));
        }

        public static double APower(this double larg, Int32 rarg)
        {
            CheckLicense();
            // The Int32 exponent is widened to double; 1.5 with 2 reaches Math.Pow(1.5, 2.0) and
            // gives 2.25.
            return larg.APower(Convert.ToDouble(rarg));
        }

        public static double[] APower(this double larg, Int32[] rarg)
        {
            CheckLicense();
            return larg.APower(ToDouble(rarg));
        }

        public static double[,] APower(this double larg, Int32[,] rarg)
        {
            CheckLicense();
            return larg.APower(ToDouble(rarg));
        }

        public static double[, ,] APower(this double larg, Int32[, ,] rarg)
        {
            CheckLicense();
            return larg.APower(ToDouble(rarg));
        }

        public static double APower(this double larg, double rarg)
        {
            CheckLicense();
            // On doubles, a negative base with a fractional exponent gives NaN, positive zero with
            // a negative exponent gives positive infinity, and any finite base with exponent 0
            // gives 1.
            return Math.Pow(larg, rarg);
        }

        public static double[] APower(this double larg, double[] rarg)
        {
            CheckLicense();
            // The base is fixed and the length follows rarg; 2.0 with {0.5, -1, 10} gives about
            // {1.414, 0.5, 1024}.
            var ret = new double[rarg.Length];
            for (var i = 0; i < rarg.Length; i++)
                ret[i] = Math.Pow(larg, rarg[i]);
            return ret;
        }

        public static double[,] APower(this double larg, double[,] rarg)
        {
            CheckLicense();
            // Scalar base over a rank-2 exponent array; the result has rarg's rows and columns.
            var ret = new double[rarg.GetLength(0), rarg.GetLength(1)];
            for (var i = 0; i < rarg.GetLength(0); i++)
                for (var j = 0; j < rarg.GetLength(1); j++)
                    ret[i, j] = Math.Pow(larg, rarg[i, j]);
            return ret;
        }

        public static double[, ,] APower(this double larg, double[, ,] rarg)
        {
            CheckLicense();
            // The rank-3 form of the same scalar-base loop, shaped by rarg's three extents.
            var ret = new double[rarg.GetLength(0), rarg.GetLength(1), rarg.GetLength(2)];
            for (var i = 0; i < rarg.GetLength(0); i++)
                for (var j = 0; j < rarg.GetLength(1); j++)
                    for (var k = 0; k < rarg.GetLength(2); k++)
                        ret[i, j, k] = Math.Pow(larg, rarg[i, j, k]);
            return ret;
        }

        public static double[] APower(this double[] larg, Boolean rarg)
        {
            CheckLicense();
            return larg.APower(Convert.ToDouble(rarg));
        }

        public static double[] APower(this double[] larg, Boolean[] rarg)
        {
            CheckLicense();
            return larg.APower(ToDouble(rarg));
        }

        public static double[] APower(this double[] larg, Int32 rarg)
        {
            CheckLicense();
            // The Int32 exponent is widened once and then applied to every element in the loop
            // below.
            return larg.APower(Convert.ToDouble(rarg));
        }

        public static double[] APower(this double[] larg, Int32[] rarg)
        {
            CheckLicense();
            return larg.APower(ToDouble(rarg));
        }

        public static double[] APower(this double[] larg, double rarg)
        {
            CheckLicense();
            // One exponent applies to every element, and the length comes from larg.
            var ret = new double[larg.Length];
            for (var i = 0; i < larg.Length; i++)
                ret[i] = Math.Pow(larg[i], rarg);
            return ret;
        }

        public static double[] APower(this double[] larg, double[] rarg)
        {
            CheckLicense();
            // Elements pair by index over larg.Length; {2.0, 9.0} with {3.0, 0.5} gives {8.0,
            // 3.0}.
            var ret = new double[larg.Length];
            for (var i = 0; i < larg.Length; i++)
                ret[i] = Math.Pow(larg[i], rarg[i]);
            return ret;
        }

        public static double[,] APower(this double[,] larg, Boolean rarg)
        {
            CheckLicense();
            return larg.APower(Convert.ToDouble(rarg));
        }

        public static double[,] APower(this double[,] larg, Boolean[,] rarg)
        {
            CheckLicense();
            return larg.APower(ToDouble(rarg));
        }

        public static double[,] APower(this double[,] larg, Int32 rarg)
        {
            CheckLicense();
            return larg.APower(Convert.ToDouble(rarg));
        }

        public static double[,] APower(this double[,] larg, Int32[,] rarg)
        {
            CheckLicense();
            return larg.APower(ToDouble(rarg));
        }

        public static double[,] APower(this double[,] larg, double rarg)
        {
            CheckLicense();
            // For example [[4.0, 0.25]] with -0.5 gives [[0.5, 2.0]], keeping larg's 1x2 shape.
            var ret = new double[larg.GetLength(0), larg.GetLength(1)];
            for (var i = 0; i < larg.GetLength(0); i++)
                for (var j = 0; j < larg.GetLength(1); j++)
                    ret[i, j] = Math.Pow(larg[i, j], rarg);
            return ret;
        }

        public static double[,] APower(this double[,] larg, double[,] rarg)
        {
            CheckLicense();
            // The rank-2 pair loop reads rarg at larg's indices, so rarg needs at least larg's two
            // extents.
            var ret = new double[larg.GetLength(0), larg.GetLength(1)];
            for (var i = 0; i < larg.GetLength(0); i++)
                for (var j = 0; j < larg.GetLength(1); j++)
                    ret[i, j] = Math.Pow(larg[i, j], rarg[i, j]);
            return ret;
        }

        public static double[, ,] APower(this double[, ,] larg, Boolean rarg)
        {
            CheckLicense();
            return larg.APower(Convert.ToDouble(rarg));
        }

        public static double[, ,] APower(this double[, ,] larg, Boolean[, ,] rarg)
        {
            CheckLicense();
            return larg.APower(ToDouble(rarg));
        }

        public static double[, ,] APower(this double[, ,] larg, Int32 rarg)
        {
            CheckLicense();
            // Rank-3 double bases convert Boolean or Int32 exponents to double and forward to the
            // rank-3 loops.
            return larg.APower(Convert.ToDouble(rarg));
        }

        public static double[, ,] APower(this double[, ,] larg, Int32[, ,] rarg)
        {
            CheckLicense();
            return larg.APower(ToDouble(rarg));
        }

        public static double[, ,] APower(this double[, ,] larg, double rarg)
        {
            CheckLicense();
            // One exponent for every element of a rank-3 base; zero extents give an empty result.
            var ret = new double[larg.GetLength(0), larg.GetLength(1), larg.GetLength(2)];
            for (var i = 0; i < larg.GetLength(0); i++)
                for (var j = 0; j < larg.GetLength(1); j++)
                    for (var k = 0; k < larg.GetLength(2); k++)
                        ret[i, j, k] = Math.Pow(larg[i, j, k], rarg);
            return ret;
        }

        public static double[, ,] APower(this double[, ,] larg, double[, ,] rarg)
        {
            CheckLicense();
            // The rank-3 pair loop walks larg's extents and reads rarg at each same [i, j, k].
            var ret = new double[larg.GetLength(0), larg.GetLength(1), larg.GetLength(2)];
            for (var i = 0; i < larg.GetLength(0); i++)
                for (var j = 0; j < larg.GetLength(1); j++)
                    for (var k = 0; k < larg.GetLength(2); k++)
                        ret[i, j, k] = Math.Pow(larg[i, j, k], rarg[i, j, k]);
            return ret;
        }
    }
}
