/*
 * Adds a double scalar or array to a rank-3 double array element by element, producing a new array
 * shaped like larg. Int32 arguments are converted to double and forwarded, and each overload calls
 * CheckLicense first.
 */
using System;

namespace WELROFEN.AplEngine
{
    public static partial class AplEngine
    {
        public static double[, ,] APlus(this double[, ,] larg, Int32 rarg)
        {
            CheckLicense();
            return larg.APlus(Convert.ToDouble(rarg));
        }

        public static double[, ,] APlus(this double[, ,] larg, Int32[, ,] rarg)
        {
            CheckLicense();
            return larg.APlus(ToDouble(rarg));
        }

        public static double[, ,] APlus(this double[, ,] larg, double rarg)
        {
            CheckLicense();
            // A zero extent in larg gives an equally empty result without running the loops.
            var ret = new double[larg.GetLength(0), larg.GetLength(1), larg.GetLength(2)];
            for (var i = 0; i < larg.GetLength(0); i++)
                for (var j = 0; j < larg.GetLength(1); j++)
                    for (var k = 0; k < larg.GetLength(2); k++)
                        ret[i, j, k] = larg[i, j, k] + rarg;
            return ret;
        }

        public static double[, ,] APlus(this double[, ,] larg, double[, ,] rarg)
        {
            CheckLicense();
            var ret = new double[larg.GetLength(0), larg.GetLength(1), larg.GetLength(2)];
            for (var i = 0; i < larg.GetLength(0); i++)
                for (var j = 0; j < larg.GetLength(1); j++)
                    for (var k = 0; k < larg.GetLength(2); k++)
                        ret[i, j, k] = larg[i, j, k] + rarg[i, j, k];
            return ret;
        }
    }
}
