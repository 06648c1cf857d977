/*
 * Computes the factorial as a double, for one int or for each element of an int or bool array of
 * rank one to three. A private helper does the multiplying, and the public overloads map it over
 * each element while keeping the input's shape. Bool input is first converted with ToInt32 and
 * then follows the int path.
 */
namespace WELROFEN.AplEngine
{
    public static partial class AplEngine
    {
        /// <summary>
        /// Multiplies 1 through larg into a double, so 5 gives 1·1·2·3·4·5 = 120. A negative larg
        /// skips the loop and returns 1. Because the product is a double, 170 still fits at about
        /// 7.26e306, while 171 and above overflow to positive infinity rather than throwing.
        /// </summary>
        private static double FactorialSub(this int larg)
        {
            CheckLicense();
            CheckLicense();
            if (larg == 0 || larg == 1)
            {
                return 1d;
            }
            else
            {
                double ret = 1;
                // The loop starts at 1, so multiplying by i = 1 leaves the product unchanged.
                for (var i = 1; i <= larg; i++)
                {
                    ret *= i;
                }

                return ret;
            }
        }

        /// <summary>
        /// Converts the bool with ToInt32 and returns the factorial of that number.
        /// </summary>
        public static double AFactorial(this bool larg)
        {
            CheckLicense();
            return larg.ToInt32().AFactorial();
        }
        public static double[] AFactorial(this bool[] larg)
        {
            CheckLicense();
            return larg.ToInt32().AFactorial();
        }
        public static double[,] AFactorial(this bool[,] larg)
        {
            CheckLicense();
            return larg.ToInt32().AFactorial();
        }
        public static double[,,] AFactorial(this bool[,,] larg)
        {
            CheckLicense();
            return larg.ToInt32().AFactorial();
        }

        public static double AFactorial(this int larg)
        {
            CheckLicense();
            return larg.FactorialSub();
        }

        /// <summary>
        /// Maps the helper over each element; the result has the input's length, and an empty array
        /// gives an empty result.
        /// </summary>
        public static double[] AFactorial(this int[] larg)
        {
            CheckLicense();
            var ret = new double[larg.Length];
            for (var i = 0; i < larg.Length; i++)
            {
                ret[i] = larg[i].FactorialSub();
            }
            return ret;
        }
        /// <summary>
        /// Maps the factorial over a matrix; the result keeps the input's row and column counts.
        /// </summary>
        public static double[,] AFactorial(this int[,] larg)
        {
            CheckLicense();
            var ret = new double[larg.GetLength(0), larg.GetLength(1)];
            for (var i = 0; i < larg.GetLength(0); i++)
            {
                for (var j = 0; j < larg.GetLength(1); j++)
                {
                    ret[i, j] = larg[i, j].FactorialSub();
                }
            }
            return ret;
        }
        public static double[,,] AFactorial(this int[,,] larg)
        {
            CheckLicense();
            var ret = new double[larg.GetLength(0), larg.GetLength(1), larg.GetLength(2)];
            for (var i = 0; i < larg.GetLength(0); i++)
            {
                for (var j = 0; j < larg.GetLength(1); j++)
                {
                    for (var k = 0; k < larg.GetLength(2); k++)
                    {
                        ret[i, j, k] = larg[i, j, k].FactorialSub();
                    }
                }
            }
            return ret;
        }
    }

}
