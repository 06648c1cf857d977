/*
 * Converts Boolean and Int32 values, as scalars or as arrays of rank one to three, into int,
 * double, string or boxed object form, and adds two lookups built on other engine operators. Each
 * helper calls CheckLicense before any work and returns a new array of the input's shape without
 * writing to the input. Boolean-to-double conversions go through the Boolean-to-int ones, so the
 * license check runs once per step. The ARemainder overloads use these helpers to bring Boolean
 * operands into int or double form before dividing.
 */
using System;

namespace WELROFEN.AplEngine
{
    public static partial class AplEngine
    {
        #region Conversions

        /// <summary>
        /// false is 0 and true is 1
        /// </summary>
        private static int ToInt32(this bool larg)
        {
            CheckLicense();
            return larg ? 1 : 0;
        }

        private static int[] ToInt32(this bool[] larg)
        {
            CheckLicense();
            // Array.ConvertAll keeps length and order, so flag i lands at index i, and an empty
            // input gives an empty result.
            return Array.ConvertAll(larg, b => b ? 1 : 0);
        }

        private static int[,] ToInt32(this bool[,] larg)
        {
            CheckLicense();
            // Bounds come from larg, so a zero-length axis gives an empty matrix and the loops
            // never run.
            var ret = new int[larg.GetLength(0), larg.GetLength(1)];
            for (var i = 0; i < larg.GetLength(0); i++)
                for (var j = 0; j < larg.GetLength(1); j++)
                    ret[i, j] = larg[i, j] ? 1 : 0;
            return ret;
        }

        private static int[,,] ToInt32(this bool[,,] larg)
        {
            CheckLicense();
            // Each axis length is copied, so the result is indexed exactly like larg.
            var ret = new int[larg.GetLength(0), larg.GetLength(1), larg.GetLength(2)];
            for (var i = 0; i < larg.GetLength(0); i++)
                for (var j = 0; j < larg.GetLength(1); j++)
                    for (var k = 0; k < larg.GetLength(2); k++)
                        ret[i, j, k] = larg[i, j, k] ? 1 : 0;
            return ret;
        }

        /// <summary>
        /// bools go through ToInt32, so false is 0.0 and true is 1.0
        /// </summary>
        private static double ToDouble(this bool larg)
        {
            CheckLicense();
            // The 0 or 1 from ToInt32 is widened implicitly to double, which is exact.
            return ToInt32(larg);
        }

        private static double[] ToDouble(this bool[] larg)
        {
            CheckLicense();
            // Two arrays are built here: the int intermediate, which is then discarded, and the
            // double result that is returned.
            return ToDouble(ToInt32(larg));
        }

        private static double[,] ToDouble(this bool[,] larg)
        {
            CheckLicense();
            return ToDouble(ToInt32(larg));
        }

        private static double[,,] ToDouble(this bool[,,] larg)
        {
            CheckLicense();
            return ToDouble(ToInt32(larg));
        }

        private static double ToDouble(this int larg)
        {
            CheckLicense();
            return larg;
        }

        private static double[] ToDouble(this int[] larg)
        {
            CheckLicense();
            // Every Int32 fits exactly in a double, so no value is rounded by this cast.
            return Array.ConvertAll(larg, i => (double)i);
        }

        private static double[,] ToDouble(this int[,] larg)
        {
            CheckLicense();
            var ret = new double[larg.GetLength(0), larg.GetLength(1)];
            // Each cell is widened by implicit conversion in the assignment, and the result keeps
            // larg's bounds.
            for (var i = 0; i < larg.GetLength(0); i++)
                for (var j = 0; j < larg.GetLength(1); j++)
                    ret[i, j] = larg[i, j];
            return ret;
        }

        private static double[,,] ToDouble(this int[,,] larg)
        {
            CheckLicense();
            var ret = new double[larg.GetLength(0), larg.GetLength(1), larg.GetLength(2)];
            for (var i = 0; i < larg.GetLength(0); i++)
                for (var j = 0; j < larg.GetLength(1); j++)
                    for (var k = 0; k < larg.GetLength(2); k++)
                        ret[i, j, k] = larg[i, j, k];
            return ret;
        }

        /// <summary>
        /// each value is formatted by its own ToString(), so the text comparisons see the
        /// same digits as a caller that prints the value
        /// </summary>
        private static string ToString<T>(T larg)
        {
            CheckLicense();
            return larg.ToString();
        }

        private static string[] ToString<T>(T[] larg)
        {
            CheckLicense();
            // Each element is formatted by its own ToString, and positions are kept.
            return Array.ConvertAll(larg, v => v.ToString());
        }

        private static string[,] ToString<T>(T[,] larg)
        {
            CheckLicense();
            var ret = new string[larg.GetLength(0), larg.GetLength(1)];
            for (var i = 0; i < larg.GetLength(0); i++)
                for (var j = 0; j < larg.GetLength(1); j++)
                    ret[i, j] = larg[i, j].ToString();
            return ret;
        }

        private static string[,,] ToString<T>(T[,,] larg)
        {
            CheckLicense();
            var ret = new string[larg.GetLength(0), larg.GetLength(1), larg.GetLength(2)];
            for (var i = 0; i < larg.GetLength(0); i++)
                for (var j = 0; j < larg.GetLength(1); j++)
                    for (var k = 0; k < larg.GetLength(2); k++)
                        ret[i, j, k] = larg[i, j, k].ToString();
            return ret;
        }

        /// <summary>
        /// boxes each item, in order
        /// </summary>
        private static object[] ToObject<T>(this T[] larg)
        {
            CheckLicense();
            // Value-type items are each boxed into a new object, while reference items keep their
            // references.
            return Array.ConvertAll(larg, v => (object)v);
        }

        /// <summary>
        /// the 0-origin positions of the true flags, ascending: 0 1 1 0 1 gives 1 2 4
        /// </summary>
        private static int[] BoolVecToIntVec(bool[] b)
        {
            CheckLicense();
            // b serves as the mask, and its length also sets the range of candidate indices from
            // AIota, so each index lines up with the flag at the same position.
            return b.ACompress(b.Length.AIota());
        }

        #endregion

        /// <summary>
        /// Function to return, for each item of val, true if it is in vals, else false
        /// </summary>
        /// <typeparam name="T">element type</typeparam>
        /// <param name="val">array of values to be looked up</param>
        /// <param name="vals">array of other values</param>
        /// <returns>one flag per item of val</returns>
        public static bool[] AEpsilon<T>(this T[] val, T[] vals)
        {
            CheckLicense();
            // There is one flag per item of val, so an empty val gives an empty array and vals is
            // never read.
            var ret = new bool[val.Length];
            // Each item is looked up with the single-value AEpsilon overload, in val's order.
            for (var i = 0; i < val.Length; i++)
                ret[i] = val[i].AEpsilon<T>(vals);
            return ret;
        }
    }
}
