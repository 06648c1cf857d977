using System;
using System.Windows.Forms;
using System.Linq;

namespace WELROFEN.AplEngine
{
    public static partial class AplEngine
    {
        /// <summary>
        /// Broadcasts an int scalar against every element of a rank-3 int array and compares
        /// directly as ints, with no conversion. For example 2 against [[[1, 2, 3]]] gives
        /// [[[false, false, true]]], because only 3 is greater than 2.
        /// </summary>
        public static bool[,,] ALt(this int larg, int[,,] rarg)
        {
            // Runs before anything is allocated or read, as in every method in this class.
            CheckLicense();
            // The result takes all three extents from rarg, so a zero extent gives an empty result
            // and the loops below run no iterations.
            bool[,,] answer = new bool[rarg.GetLength(0), rarg.GetLength(1), rarg.GetLength(2)];
            // The nested loops visit every index once; each element is computed on its own, so the
            // loop order does not change the result.
            for (int n = 0; n < rarg.GetLength(0); n++)
            {
                for (int i = 0; i < rarg.GetLength(1); i++)
                {
                    for (int j = 0; j < rarg.GetLength(2); j++)
                        answer[n, i, j] = larg < rarg[n, i, j];
                }
            }
            return answer;
        }
        /// <summary>
        /// Widens the int to double before comparing, so a fractional right operand is compared
        /// exactly: 3 ALt 3.5 becomes 3.0 &lt; 3.5, which is true. Every int is exactly
        /// representable as a double, so the widening never changes the left value.
        /// </summary>
        public static bool ALt(this int larg, double rarg)
        {
            CheckLicense();
            return ALt(larg.ToDouble(), rarg);
        }
        /// <summary>
        /// Same widening as the scalar case; the double-scalar overload sizes the result from rarg,
        /// so its length is rarg.Length.
        /// </summary>
        public static bool[] ALt(this int larg, double[] rarg)
        {
            CheckLicense();
            return ALt(larg.ToDouble(), rarg);
        }
        public static bool[,] ALt(this int larg, double[,] rarg)
        {
            CheckLicense();
            return ALt(larg.ToDouble(), rarg);
        }
        public static bool[,,] ALt(this int larg, double[,,] rarg)
        {
            CheckLicense();
            return ALt(larg.ToDouble(), rarg);
        }

        /// <summary>
        /// The bool right operand is converted with ToInt32 and the comparison is done by the
        /// int[]-with-int overload, so the result has larg's length.
        /// </summary>
        public static bool[] ALt(this int[] larg, bool rarg)
        {
            CheckLicense();
            return ALt(larg, rarg.ToInt32());
        }
        /// <summary>
        /// Converts the whole bool array with ToInt32 before comparing; the int[] pair overload
        /// then takes the result length from larg.
        /// </summary>
        public static bool[] ALt(this int[] larg, bool[] rarg)
        {
            CheckLicense();
            return ALt(larg, rarg.ToInt32());
        }
        /// <summary>
        /// Compares each element with the same scalar; an empty larg gives an empty result without
        /// reading rarg.
        /// </summary>
        public static bool[] ALt(this int[] larg, int rarg)
        {
            CheckLicense();
            bool[] answer = new bool[larg.Length];
            for (int n = 0; n < larg.Length; n++)
                answer[n] = larg[n] < rarg;
            return answer;
        }
        /// <summary>
        /// Pairs elements by index. The length comes from larg alone, so rarg needs at least
        /// larg.Length elements. A shorter rarg throws IndexOutOfRangeException at the first index
        /// past its end, and any extra rarg elements are never read.
        /// </summary>
        public static bool[] ALt(this int[] larg, int[] rarg)
        {
            CheckLicense();
            bool[] answer = new bool[larg.Length];
            for (int n = 0; n < larg.Length; n++)
                answer[n] = larg[n] < rarg[n];
            return answer;
        }
        /// <summary>
        /// Converts all of larg to a new double array first, then compares through the double[]
        /// overload; 2 against 2.5 yields true.
        /// </summary>
        public static bool[] ALt(this int[] larg, double rarg)
        {
            CheckLicense();
            return ALt(larg.ToDouble(), rarg);
        }
        /// <summary>
        /// Only the left array is widened here; the double[] pair overload takes its length from
        /// the converted larg.
        /// </summary>
        public static bool[] ALt(this int[] larg, double[] rarg)
        {
            CheckLicense();
            return ALt(larg.ToDouble(), rarg);
        }

        /// <summary>
        /// Converts the bool with ToInt32 and defers to the rank-2 int-with-scalar overload below.
        /// </summary>
        public static bool[,] ALt(this int[,] larg, bool rarg)
        {
            CheckLicense();
            return ALt(larg, rarg.ToInt32());
        }
        /// <summary>
        /// The bool matrix is converted as a whole and then compared by index against larg, whose
        /// extents set the result's shape.
        /// </summary>
        public static bool[,] ALt(this int[,] larg, bool[,] rarg)
        {
            CheckLicense();
            return ALt(larg, rarg.ToInt32());
        }
        /// <summary>
        /// Compares each cell with one scalar; the result has larg's two extents.
        /// </summary>
        public static bool[,] ALt(this int[,] larg, int rarg)
        {
            CheckLicense();
            bool[,] answer = new bool[larg.GetLength(0), larg.GetLength(1)];
            for (int n = 0; n < larg.GetLength(0); n++)
            {
                for (int i = 0; i < larg.GetLength(1); i++)
                    answer[n, i] = larg[n, i] < rarg;
            }
            return answer;
        }
        /// <summary>
        /// Both extents come from larg, so each extent of rarg must be at least as large as larg's,
        /// or indexing rarg throws IndexOutOfRangeException.
        /// </summary>
        public static bool[,] ALt(this int[,] larg, int[,] rarg)
        {
            CheckLicense();
            bool[,] answer = new bool[larg.GetLength(0), larg.GetLength(1)];
            for (int n = 0; n < larg.GetLength(0); n++)
            {
                for (int i = 0; i < larg.GetLength(1); i++)
                    answer[n, i] = larg[n, i] < rarg[n, i];
            }
            return answer;
        }
        /// <summary>
        /// Widens the matrix to double so that a scalar such as 0.5 is compared without truncation.
        /// </summary>
        public static bool[,] ALt(this int[,] larg, double rarg)
        {
            CheckLicense();
            return ALt(larg.ToDouble(), rarg);
        }
        /// <summary>
        /// Both operands end up as double matrices, and larg's extents size the result.
        /// </summary>
        public static bool[,] ALt(this int[,] larg, double[,] rarg)
        {
            CheckLicense();
            return ALt(larg.ToDouble(), rarg);
        }

        /// <summary>
        /// Converts the bool and defers to the rank-3 int-with-scalar overload.
        /// </summary>
        public static bool[,,] ALt(this int[,,] larg, bool rarg)
        {
            CheckLicense();
            return ALt(larg, rarg.ToInt32());
        }
        /// <summary>
        /// The bool cube is converted with ToInt32; indexing follows larg's three extents.
        /// </summary>
        public static bool[,,] ALt(this int[,,] larg, bool[,,] rarg)
        {
            CheckLicense();
            return ALt(larg, rarg.ToInt32());
        }
        /// <summary>
        /// Scalar right operand applied to every cell of a rank-3 int array.
        /// </summary>
        public static bool[,,] ALt(this int[,,] larg, int rarg)
        {
            CheckLicense();
            bool[,,] answer = new bool[larg.GetLength(0), larg.GetLength(1), larg.GetLength(2)];
            for (int n = 0; n < larg.GetLength(0); n++)
            {
                for (int i = 0; i < larg.GetLength(1); i++)
                {
                    for (int j = 0; j < larg.GetLength(2); j++)
                        answer[n, i, j] = larg[n, i, j] < rarg;
                }
            }
            return answer;
        }
        /// <summary>
        /// Cell-by-cell comparison of two cubes; rarg must be at least as large as larg in each of
        /// the three dimensions.
        /// </summary>
        public static bool[,,] ALt(this int[,,] larg, int[,,] rarg)
        {
            CheckLicense();
            bool[,,] answer = new bool[larg.GetLength(0), larg.GetLength(1), larg.GetLength(2)];
            for (int n = 0; n < larg.GetLength(0); n++)
            {
                for (int i = 0; i < larg.GetLength(1); i++)
                {
                    for (int j = 0; j < larg.GetLength(2); j++)
                        answer[n, i, j] = larg[n, i, j] < rarg[n, i, j];
                }
            }
            return answer;
        }
        /// <summary>
        /// Widens larg to a double cube before comparing against the double scalar.
        /// </summary>
        public static bool[,,] ALt(this int[,,] larg, double rarg)
        {
            CheckLicense();
            return ALt(larg.ToDouble(), rarg);
        }
        /// <summary>
        /// Both cubes are compared as doubles, with larg's extents setting the shape.
        /// </summary>
        public static bool[,,] ALt(this int[,,] larg, double[,,] rarg)
        {
            CheckLicense();
            return ALt(larg.ToDouble(), rarg);
        }

        public static bool ALt(this double larg, bool rarg) { CheckLicense(); return ALt(larg, rarg.ToDouble()); }
        public static bool[] ALt(this double larg, bool[] rarg) { CheckLicense(); return ALt(larg, rarg.ToDouble()); }
        public static bool[,] ALt(this double larg, bool[,] rarg) { CheckLicense(); return ALt(larg, rarg.ToDouble()); }
        public static bool[,,] ALt(this double larg, bool[,,] rarg) { CheckLicense(); return ALt(larg, rarg.ToDouble()); }
        /// <summary>
        /// Widens the int right operand to double; the comparison result is the same as comparing
        /// the numbers directly.
        /// </summary>
        public static bool ALt(this double larg, int rarg) { CheckLicense(); return ALt(larg, rarg.ToDouble()); }
        public static bool[] ALt(this double larg, int[] rarg) { CheckLicense(); return ALt(larg, rarg.ToDouble()); }
        public static bool[,] ALt(this double larg, int[,] rarg) { CheckLicense(); return ALt(larg, rarg.ToDouble()); }
        public static bool[,,] ALt(this double larg, int[,,] rarg) { CheckLicense(); return ALt(larg, rarg.ToDouble()); }
        /// <summary>
        /// The one scalar double comparison that all double-scalar paths reach. The `&lt;` operator
        /// is false whenever either side is NaN, so both NaN ALt 1 and 1 ALt NaN return false.
        /// </summary>
        public static bool ALt(this double larg, double rarg)
        {
            CheckLicense();
            return larg < rarg;
        }
        /// <summary>
        /// Broadcasts the left scalar across rarg; the result length is rarg.Length, and an empty
        /// rarg gives an empty result.
        /// </summary>
        public static bool[] ALt(this double larg, double[] rarg)
        {
            CheckLicense();
            bool[] answer = new bool[rarg.Length];
            for (int n = 0; n < rarg.Length; n++)
                answer[n] = larg < rarg[n];
            return answer;
        }
        /// <summary>
        /// Same broadcast over a matrix, with the result taking rarg's two extents.
        /// </summary>
        public static bool[,] ALt(this double larg, double[,] rarg)
        {
            CheckLicense();
            bool[,] answer = new bool[rarg.GetLength(0), rarg.GetLength(1)];
            for (int n = 0; n < rarg.GetLength(0); n++)
            {
                for (int i = 0; i < rarg.GetLength(1); i++)
                    answer[n, i] = larg < rarg[n, i];
            }
            return answer;
        }
        /// <summary>
        /// Same broadcast over a rank-3 array; all three extents come from rarg.
        /// </summary>
        public static bool[,,] ALt(this double larg, double[,,] rarg)
        {
            CheckLicense();
            bool[,,] answer = new bool[rarg.GetLength(0), rarg.GetLength(1), rarg.GetLength(2)];
            for (int n = 0; n < rarg.GetLength(0); n++)
            {
                for (int i = 0; i < rarg.GetLength(1); i++)
                {
                    for (int j = 0; j < rarg.GetLength(2); j++)
                        answer[n, i, j] = larg < rarg[n, i, j];
                }
            }
            return answer;
        }

        /// <summary>
        /// Right operands of bool or int type are widened to double so that the double[] overloads
        /// below do all the work.
        /// </summary>
        public static bool[] ALt(this double[] larg, bool rarg) { CheckLicense(); return ALt(larg, rarg.ToDouble()); }
        public static bool[] ALt(this double[] larg, bool[] rarg) { CheckLicense(); return ALt(larg, rarg.ToDouble()); }
        public static bool[] ALt(this double[] larg, int rarg) { CheckLicense(); return ALt(larg, rarg.ToDouble()); }
        public static bool[] ALt(this double[] larg, int[] rarg) { CheckLicense(); return ALt(larg, rarg.ToDouble()); }
        /// <summary>
        /// Each element is compared with the same scalar; NaN elements give false.
        /// </summary>
        public static bool[] ALt(this double[] larg, double rarg)
        {
            CheckLicense();
            bool[] answer = new bool[larg.Length];
            for (int n = 0; n < larg.Length; n++)
                answer[n] = larg[n] < rarg;
            return answer;
        }
        /// <summary>
        /// Index-paired comparison; rarg needs at least larg.Length elements, and extras are
        /// ignored.
        /// </summary>
        public static bool[] ALt(this double[] larg, double[] rarg)
        {
            CheckLicense();
            bool[] answer = new bool[larg.Length];
            for (int n = 0; n < larg.Length; n++)
                answer[n] = larg[n] < rarg[n];
            return answer;
        }

        /// <summary>
        /// Bool and int right operands of a double matrix are widened to double before the
        /// comparison.
        /// </summary>
        public static bool[,] ALt(this double[,] larg, bool rarg) { CheckLicense(); return ALt(larg, rarg.ToDouble()); }
        public static bool[,] ALt(this double[,] larg, bool[,] rarg) { CheckLicense(); return ALt(larg, rarg.ToDouble()); }
        public static bool[,] ALt(this double[,] larg, int rarg) { CheckLicense(); return ALt(larg, rarg.ToDouble()); }
        public static bool[,] ALt(this double[,] larg, int[,] rarg) { CheckLicense(); return ALt(larg, rarg.ToDouble()); }
        /// <summary>
        /// Each cell is compared with one scalar, and the result has larg's extents.
        /// </summary>
        public static bool[,] ALt(this double[,] larg, double rarg)
        {
            CheckLicense();
            bool[,] answer = new bool[larg.GetLength(0), larg.GetLength(1)];
            for (int n = 0; n < larg.GetLength(0); n++)
            {
                for (int i = 0; i < larg.GetLength(1); i++)
                    answer[n, i] = larg[n, i] < rarg;
            }
            return answer;
        }
        /// <summary>
        /// larg's extents drive both loops, so rarg must be at least as large in each dimension.
        /// </summary>
        public static bool[,] ALt(this double[,] larg, double[,] rarg)
        {
            CheckLicense();
            bool[,] answer = new bool[larg.GetLength(0), larg.GetLength(1)];
            for (int n = 0; n < larg.GetLength(0); n++)
            {
                for (int i = 0; i < larg.GetLength(1); i++)
                    answer[n, i] = larg[n, i] < rarg[n, i];
            }
            return answer;
        }

        /// <summary>
        /// Bool and int right operands of a double cube are widened and then handled by the two
        /// double cube overloads below.
        /// </summary>
        public static bool[,,] ALt(this double[,,] larg, bool rarg) { CheckLicense(); return ALt(larg, rarg.ToDouble()); }
        public static bool[,,] ALt(this double[,,] larg, bool[,,] rarg) { CheckLicense(); return ALt(larg, rarg.ToDouble()); }
        public static bool[,,] ALt(this double[,,] larg, int rarg) { CheckLicense(); return ALt(larg, rarg.ToDouble()); }
        public static bool[,,] ALt(this double[,,] larg, int[,,] rarg) { CheckLicense(); return ALt(larg, rarg.ToDouble()); }
        /// <summary>
        /// Scalar right operand compared with every cell of the cube.
        /// </summary>
        public static bool[,,] ALt(this double[,,] larg, double rarg)
        {
            CheckLicense();
            bool[,,] answer = new bool[larg.GetLength(0), larg.GetLength(1), larg.GetLength(2)];
            for (int n = 0; n < larg.GetLength(0); n++)
            {
                for (int i = 0; i < larg.GetLength(1); i++)
                {
                    for (int j = 0; j < larg.GetLength(2); j++)
                        answer[n, i, j] = larg[n, i, j] < rarg;
                }
            }
            return answer;
        }
        /// <summary>
        /// Cell-by-cell comparison of two double cubes, sized by larg.
        /// </summary>
        public static bool[,,] ALt(this double[,,] larg, double[,,] rarg)
        {
            CheckLicense();
            bool[,,] answer = new bool[larg.GetLength(0), larg.GetLength(1), larg.GetLength(2)];
            for (int n = 0; n < larg.GetLength(0); n++)
            {
                for (int i = 0; i < larg.GetLength(1); i++)
                {
                    for (int j = 0; j < larg.GetLength(2); j++)
                        answer[n, i, j] = larg[n, i, j] < rarg[n, i, j];
                }
            }
            return answer;
        }

        /// <summary>
        /// Both bools are converted with ToInt32, so the maximum is returned as an int, not a bool,
        /// and comes from the int overload.
        /// </summary>
        public static int AMax(this bool larg, bool rarg) { CheckLicense(); return AMax(larg.ToInt32(), rarg.ToInt32()); }
        /// <summary>
        /// Scalar bool against a bool array: both are converted to int and the int broadcast
        /// overload sizes the result from rarg.
        /// </summary>
        public static int[] AMax(this bool larg, bool[] rarg) { CheckLicense(); return AMax(larg.ToInt32(), rarg.ToInt32()); }
        public static int[,] AMax(this bool larg, bool[,] rarg) { CheckLicense(); return AMax(larg.ToInt32(), rarg.ToInt32()); }
        public static int[,,] AMax(this bool larg, bool[,,] rarg) { CheckLicense(); return AMax(larg.ToInt32(), rarg.ToInt32()); }
        /// <summary>
        /// Only the left bool needs conversion; the result is int, so it can hold any int value of
        /// rarg.
        /// </summary>
        public static int AMax(this bool larg, int rarg) { CheckLicense(); return AMax(larg.ToInt32(), rarg); }
        public static int[] AMax(this bool larg, int[] rarg) { CheckLicense(); return AMax(larg.ToInt32(), rarg); }
        public static int[,] AMax(this bool larg, int[,] rarg) { CheckLicense(); return AMax(larg.ToInt32(), rarg); }
        public static int[,,] AMax(this bool larg, int[,,] rarg) { CheckLicense(); return AMax(larg.ToInt32(), rarg); }
        public static double AMax(this bool larg, double rarg) { CheckLicense(); return AMax(larg.ToDouble(), rarg); }
        public static double[] AMax(this bool larg, double[] rarg) { CheckLicense(); return AMax(larg.ToDouble(), rarg); }
        public static double[,] AMax(this bool larg, double[,] rarg) { CheckLicense(); return AMax(larg.ToDouble(), rarg); }
        public static double[,,] AMax(this bool larg, double[,,] rarg) { CheckLicense(); return AMax(larg.ToDouble(), rarg); }

        /// <summary>
        /// Bool arrays are converted as a whole; the int[] overloads take the result length from
        /// the converted larg.
        /// </summary>
        public static int[] AMax(this bool[] larg, bool rarg) { CheckLicense(); return AMax(larg.ToInt32(), rarg.ToInt32()); }
        public static int[] AMax(this bool[] larg, bool[] rarg) { CheckLicense(); return AMax(larg.ToInt32(), rarg.ToInt32()); }
        public static int[] AMax(this bool[] larg, int rarg) { CheckLicense(); return AMax(larg.ToInt32(), rarg); }
        public static int[] AMax(this bool[] larg, int[] rarg) { CheckLicense(); return AMax(larg.ToInt32(), rarg); }
        /// <summary>
        /// Converts the bool array to double because the other operand is double; the result is a
        /// double array of larg's length.
        /// </summary>
        public static double[] AMax(this bool[] larg, double rarg) { CheckLicense(); return AMax(larg.ToDouble(), rarg); }
        public static double[] AMax(this bool[] larg, double[] rarg) { CheckLicense(); return AMax(larg.ToDouble(), rarg); }

        /// <summary>
        /// Rank-2 bool operands follow the same rule: int results with bool or int partners, double
        /// results with double partners.
        /// </summary>
        public static int[,] AMax(this bool[,] larg, bool rarg) { CheckLicense(); return AMax(larg.ToInt32(), rarg.ToInt32()); }
        public static int[,] AMax(this bool[,] larg, bool[,] rarg) { CheckLicense(); return AMax(larg.ToInt32(), rarg.ToInt32()); }
        public static int[,] AMax(this bool[,] larg, int rarg) { CheckLicense(); return AMax(larg.ToInt32(), rarg); }
        public static int[,] AMax(this bool[,] larg, int[,] rarg) { CheckLicense(); return AMax(larg.ToInt32(), rarg); }
        public static double[,] AMax(this bool[,] larg, double rarg) { CheckLicense(); return AMax(larg.ToDouble(), rarg); }
        public static double[,] AMax(this bool[,] larg, double[,] rarg) { CheckLicense(); return AMax(larg.ToDouble(), rarg); }

        /// <summary>
        /// Rank-3 bool overloads convert in the same way and defer to the int or double cube
        /// overloads.
        /// </summary>
        public static int[,,] AMax(this bool[,,] larg, bool rarg) { CheckLicense(); return AMax(larg.ToInt32(), rarg.ToInt32()); }
        public static int[,,] AMax(this bool[,,] larg, bool[,,] rarg) { CheckLicense(); return AMax(larg.ToInt32(), rarg.ToInt32()); }
        public static int[,,] AMax(this bool[,,] larg, int rarg) { CheckLicense(); return AMax(larg.ToInt32(), rarg); }
        public static int[,,] AMax(this bool[,,] larg, int[,,] rarg) { CheckLicense(); return AMax(larg.ToInt32(), rarg); }
        public static double[,,] AMax(this bool[,,] larg, double rarg) { CheckLicense(); return AMax(larg.ToDouble(), rarg); }
        public static double[,,] AMax(this bool[,,] larg, double[,,] rarg) { CheckLicense(); return AMax(larg.ToDouble(), rarg); }

        /// <summary>
        /// The bool partner of an int is converted with ToInt32, and the int overloads produce the
        /// maximum.
        /// </summary>
        public static int AMax(this int larg, bool rarg) { CheckLicense(); return AMax(larg, rarg.ToInt32()); }
        public static int[] AMax(this int larg, bool[] rarg) { CheckLicense(); return AMax(larg, rarg.ToInt32()); }
        public static int[,] AMax(this int larg, bool[,] rarg) { CheckLicense(); return AMax(larg, rarg.ToInt32()); }
        public static int[,,] AMax(this int larg, bool[,,] rarg) { CheckLicense(); return AMax(larg, rarg.ToInt32()); }
        /// <summary>
        /// Scalar int maximum; for example -4 AMax 2 gives 2.
        /// </summary>
        public static int AMax(this int larg, int rarg)
        {
            CheckLicense();
            return Math.Max(larg, rarg);
        }
        /// <summary>
        /// Broadcasts larg over rarg: with larg 0 and rarg [-1, 5] the result is [0, 5]. The length
        /// comes from rarg.
        /// </summary>
        public static int[] AMax(this int larg, int[] rarg)
        {
            CheckLicense();
            int[] answer = new int[rarg.Length];
            for (int n = 0; n < rarg.Length; n++)
                answer[n] = Math.Max(larg, rarg[n]);
            return answer;
        }
        /// <summary>
        /// Matrix broadcast of an int scalar; the result takes rarg's extents.
        /// </summary>
        public static int[,] AMax(this int larg, int[,] rarg)
        {
            CheckLicense();
            int[,] answer = new int[rarg.GetLength(0), rarg.GetLength(1)];
            for (int n = 0; n < rarg.GetLength(0); n++)
            {
                for (int i = 0; i < rarg.GetLength(1); i++)
                    answer[n, i] = Math.Max(larg, rarg[n, i]);
            }
            return answer;
        }
        /// <summary>
        /// Rank-3 broadcast of an int scalar over rarg.
        /// </summary>
        public static int[,,] AMax(this int larg, int[,,] rarg)
        {
            CheckLicense();
            int[,,] answer = new int[rarg.GetLength(0), rarg.GetLength(1), rarg.GetLength(2)];
            for (int n = 0; n < rarg.GetLength(0); n++)
            {
                for (int i = 0; i < rarg.GetLength(1); i++)
                {
                    for (int j = 0; j < rarg.GetLength(2); j++)
                        answer[n, i, j] = Math.Max(larg, rarg[n, i, j]);
                }
            }
            return answer;
        }
        /// <summary>
        /// Widens the int so the result is double; 2 AMax 1.5 gives 2.0.
        /// </summary>
        public static double AMax(this int larg, double rarg) { CheckLicense(); return AMax(larg.ToDouble(), rarg); }
        public static double[] AMax(this int larg, double[] rarg) { CheckLicense(); return AMax(larg.ToDouble(), rarg); }
        public static double[,] AMax(this int larg, double[,] rarg) { CheckLicense(); return AMax(larg.ToDouble(), rarg); }
        public static double[,,] AMax(this int larg, double[,,] rarg) { CheckLicense(); return AMax(larg.ToDouble(), rarg); }

        public static int[] AMax(this int[] larg, bool rarg) { CheckLicense(); return AMax(larg, rarg.ToInt32()); }
        public static int[] AMax(this int[] larg, bool[] rarg) { CheckLicense(); return AMax(larg, rarg.ToInt32()); }
        /// <summary>
        /// Clamps each element from below at rarg: [1, 7] with 3 gives [3, 7].
        /// </summary>
        public static int[] AMax(this int[] larg, int rarg)
        {
            CheckLicense();
            int[] answer = new int[larg.Length];
            for (int n = 0; n < larg.Length; n++)
                answer[n] = Math.Max(larg[n], rarg);
            return answer;
        }
        /// <summary>
        /// Index-paired maximum with length from larg; rarg needs at least larg.Length elements.
        /// </summary>
        public static int[] AMax(this int[] larg, int[] rarg)
        {
            CheckLicense();
            int[] answer = new int[larg.Length];
            for (int n = 0; n < larg.Length; n++)
                answer[n] = Math.Max(larg[n], rarg[n]);
            return answer;
        }
        /// <summary>
        /// Widens the int array to double, so the result is a double array even when every element
        /// is whole.
        /// </summary>
        public static double[] AMax(this int[] larg, double rarg) { CheckLicense(); return AMax(larg.ToDouble(), rarg); }
        public static double[] AMax(this int[] larg, double[] rarg) { CheckLicense(); return AMax(larg.ToDouble(), rarg); }

        public static int[,] AMax(this int[,] larg, bool rarg) { CheckLicense(); return AMax(larg, rarg.ToInt32()); }
        public static int[,] AMax(this int[,] larg, bool[,] rarg) { CheckLicense(); return AMax(larg, rarg.ToInt32()); }
        /// <summary>
        /// Each cell is raised to at least rarg, and the result has larg's extents.
        /// </summary>
        public static int[,] AMax(this int[,] larg, int rarg)
        {
            CheckLicense();
            int[,] answer = new int[larg.GetLength(0), larg.GetLength(1)];
            for (int n = 0; n < larg.GetLength(0); n++)
            {
                for (int i = 0; i < larg.GetLength(1); i++)
                    answer[n, i] = Math.Max(larg[n, i], rarg);
            }
            return answer;
        }
        /// <summary>
        /// Cell-by-cell maximum; each extent of rarg must be at least larg's.
        /// </summary>
        public static int[,] AMax(this int[,] larg, int[,] rarg)
        {
            CheckLicense();
            int[,] answer = new int[larg.GetLength(0), larg.GetLength(1)];
            for (int n = 0; n < larg.GetLength(0); n++)
            {
                for (int i = 0; i < larg.GetLength(1); i++)
                    answer[n, i] = Math.Max(larg[n, i], rarg[n, i]);
            }
            return answer;
        }
        /// <summary>
        /// A double partner turns the int matrix into a double matrix before taking the maximum.
        /// </summary>
        public static double[,] AMax(this int[,] larg, double rarg) { CheckLicense(); return AMax(larg.ToDouble(), rarg); }
        public static double[,] AMax(this int[,] larg, double[,] rarg) { CheckLicense(); return AMax(larg.ToDouble(), rarg); }

        public static int[,,] AMax(this int[,,] larg, bool rarg) { CheckLicense(); return AMax(larg, rarg.ToInt32()); }
        public static int[,,] AMax(this int[,,] larg, bool[,,] rarg) { CheckLicense(); return AMax(larg, rarg.ToInt32()); }
        /// <summary>
        /// Rank-3 clamp from below at one int value.
        /// </summary>
        public static int[,,] AMax(this int[,,] larg, int rarg)
        {
            CheckLicense();
            int[,,] answer = new int[larg.GetLength(0), larg.GetLength(1), larg.GetLength(2)];
            for (int n = 0; n < larg.GetLength(0); n++)
            {
                for (int i = 0; i < larg.GetLength(1); i++)
                {
                    for (int j = 0; j < larg.GetLength(2); j++)
                        answer[n, i, j] = Math.Max(larg[n, i, j], rarg);
                }
            }
            return answer;
        }
        /// <summary>
        /// Cell-by-cell maximum of two int cubes, sized by larg.
        /// </summary>
        public static int[,,] AMax(this int[,,] larg, int[,,] rarg)
        {
            CheckLicense();
            int[,,] answer = new int[larg.GetLength(0), larg.GetLength(1), larg.GetLength(2)];
            for (int n = 0; n < larg.GetLength(0); n++)
            {
                for (int i = 0; i < larg.GetLength(1); i++)
                {
                    for (int j = 0; j < larg.GetLength(2); j++)
                        answer[n, i, j] = Math.Max(larg[n, i, j], rarg[n, i, j]);
                }
            }
            return answer;
        }
        /// <summary>
        /// Widens the int cube to double before taking the maximum against a double operand.
        /// </summary>
        public static double[,,] AMax(this int[,,] larg, double rarg) { CheckLicense(); return AMax(larg.ToDouble(), rarg); }
        public static double[,,] AMax(this int[,,] larg, double[,,] rarg) { CheckLicense(); return AMax(larg.ToDouble(), rarg); }

        /// <summary>
        /// Right operands of bool or int type are widened to double so that a double-left AMax
        /// always returns double values.
        /// </summary>
        public static double AMax(this double larg, bool rarg) { CheckLicense(); return AMax(larg, rarg.ToDouble()); }
        public static double[] AMax(this double larg, bool[] rarg) { CheckLicense(); return AMax(larg, rarg.ToDouble()); }
        public static double[,] AMax(this double larg, bool[,] rarg) { CheckLicense(); return AMax(larg, rarg.ToDouble()); }
        public static double[,,] AMax(this double larg, bool[,,] rarg) { CheckLicense(); return AMax(larg, rarg.ToDouble()); }
        public static double AMax(this double larg, int rarg) { CheckLicense(); return AMax(larg, rarg.ToDouble()); }
        public static double[] AMax(this double larg, int[] rarg) { CheckLicense(); return AMax(larg, rarg.ToDouble()); }
        public static double[,] AMax(this double larg, int[,] rarg) { CheckLicense(); return AMax(larg, rarg.ToDouble()); }
        public static double[,,] AMax(this double larg, int[,,] rarg) { CheckLicense(); return AMax(larg, rarg.ToDouble()); }
        /// <summary>
        /// Math.Max on doubles returns NaN if either argument is NaN, so a NaN on either side comes
        /// through to the result.
        /// </summary>
        public static double AMax(this double larg, double rarg)
        {
            CheckLicense();
            return Math.Max(larg, rarg);
        }
        /// <summary>
        /// Broadcasts the double scalar over rarg, with the length taken from rarg.
        /// </summary>
        public static double[] AMax(this double larg, double[] rarg)
        {
            CheckLicense();
            double[] answer = new double[rarg.Length];
            for (int n = 0; n < rarg.Length; n++)
                answer[n] = Math.Max(larg, rarg[n]);
            return answer;
        }
        /// <summary>
        /// Matrix broadcast; the result takes rarg's two extents.
        /// </summary>
        public static double[,] AMax(this double larg, double[,] rarg)
        {
            CheckLicense();
            double[,] answer = new double[rarg.GetLength(0), rarg.GetLength(1)];
            for (int n = 0; n < rarg.GetLength(0); n++)
            {
                for (int i = 0; i < rarg.GetLength(1); i++)
                    answer[n, i] = Math.Max(larg, rarg[n, i]);
            }
            return answer;
        }
        /// <summary>
        /// Rank-3 broadcast; all three extents come from rarg.
        /// </summary>
        public static double[,,] AMax(this double larg, double[,,] rarg)
        {
            CheckLicense();
            double[,,] answer = new double[rarg.GetLength(0), rarg.GetLength(1), rarg.GetLength(2)];
            for (int n = 0; n < rarg.GetLength(0); n++)
            {
                for (int i = 0; i < rarg.GetLength(1); i++)
                {
                    for (int j = 0; j < rarg.GetLength(2); j++)
                        answer[n, i, j] = Math.Max(larg, rarg[n, i, j]);
                }
            }
            return answer;
        }

        /// <summary>
        /// Bool and int right operands of a double array are widened, then handled by the two
        /// overloads below.
        /// </summary>
        public static double[] AMax(this double[] larg, bool rarg) { CheckLicense(); return AMax(larg, rarg.ToDouble()); }
        public static double[] AMax(this double[] larg, bool[] rarg) { CheckLicense(); return AMax(larg, rarg.ToDouble()); }
        public static double[] AMax(this double[] larg, int rarg) { CheckLicense(); return AMax(larg, rarg.ToDouble()); }
        public static double[] AMax(this double[] larg, int[] rarg) { CheckLicense(); return AMax(larg, rarg.ToDouble()); }
        /// <summary>
        /// Each element is clamped from below at rarg; [0.5, 2.5] with 1.0 gives [1.0, 2.5].
        /// </summary>
        public static double[] AMax(this double[] larg, double rarg)
        {
            CheckLicense();
            double[] answer = new double[larg.Length];
            for (int n = 0; n < larg.Length; n++)
                answer[n] = Math.Max(larg[n], rarg);
            return answer;
        }
        /// <summary>
        /// Index-paired maximum; rarg needs at least larg.Length elements, and any extra elements
        /// are not read.
        /// </summary>
        public static double[] AMax(this double[] larg, double[] rarg)
        {
            CheckLicense();
            double[] answer = new double[larg.Length];
            for (int n = 0; n < larg.Length; n++)
                answer[n] = Math.Max(larg[n], rarg[n]);
            return answer;
        }

        /// <summary>
        /// Bool and int partners of a double matrix are widened to double before the maximum is
        /// taken.
        /// </summary>
        public static double[,] AMax(this double[,] larg, bool rarg) { CheckLicense(); return AMax(larg, rarg.ToDouble()); }
        public static double[,] AMax(this double[,] larg, bool[,] rarg) { CheckLicense(); return AMax(larg, rarg.ToDouble()); }
        public static double[,] AMax(this double[,] larg, int rarg) { CheckLicense(); return AMax(larg, rarg.ToDouble()); }
        public static double[,] AMax(this double[,] larg, int[,] rarg) { CheckLicense(); return AMax(larg, rarg.ToDouble()); }
        /// <summary>
        /// Each cell is clamped from below at one double value.
        /// </summary>
        public static double[,] AMax(this double[,] larg, double rarg)
        {
            CheckLicense();
            double[,] answer = new double[larg.GetLength(0), larg.GetLength(1)];
            for (int n = 0; n < larg.GetLength(0); n++)
            {
                for (int i = 0; i < larg.GetLength(1); i++)
                    answer[n, i] = Math.Max(larg[n, i], rarg);
            }
            return answer;
        }
        /// <summary>
        /// Both extents come from larg, so rarg must match or exceed them.
        /// </summary>
        public static double[,] AMax(this double[,] larg, double[,] rarg)
        {
            CheckLicense();
            double[,] answer = new double[larg.GetLength(0), larg.GetLength(1)];
            for (int n = 0; n < larg.GetLength(0); n++)
            {
                for (int i = 0; i < larg.GetLength(1); i++)
                    answer[n, i] = Math.Max(larg[n, i], rarg[n, i]);
            }
            return answer;
        }

        /// <summary>
        /// Bool and int partners of a double cube are widened and passed to the double cube
        /// overloads.
        /// </summary>
        public static double[,,] AMax(this double[,,] larg, bool rarg) { CheckLicense(); return AMax(larg, rarg.ToDouble()); }
        public static double[,,] AMax(this double[,,] larg, bool[,,] rarg) { CheckLicense(); return AMax(larg, rarg.ToDouble()); }
        public static double[,,] AMax(this double[,,] larg, int rarg) { CheckLicense(); return AMax(larg, rarg.ToDouble()); }
        public static double[,,] AMax(this double[,,] larg, int[,,] rarg) { CheckLicense(); return AMax(larg, rarg.ToDouble()); }
        /// <summary>
        /// Rank-3 clamp from below at a double scalar.
        /// </summary>
        public static double[,,] AMax(this double[,,] larg, double rarg)
        {
            CheckLicense();
            double[,,] answer = new double[larg.GetLength(0), larg.GetLength(1), larg.GetLength(2)];
            for (int n = 0; n < larg.GetLength(0); n++)
            {
                for (int i = 0; i < larg.GetLength(1); i++)
                {
                    for (int j = 0; j < larg.GetLength(2); j++)
                        answer[n, i, j] = Math.Max(larg[n, i, j], rarg);
                }
            }
            return answer;
        }
        /// <summary>
        /// Cell-by-cell maximum of two double cubes, with larg's extents setting the result.
        /// </summary>
        public static double[,,] AMax(this double[,,] larg, double[,,] rarg)
        {
            CheckLicense();
            double[,,] answer = new double[larg.GetLength(0), larg.GetLength(1), larg.GetLength(2)];
            for (int n = 0; n < larg.GetLength(0); n++)
            {
                for (int i = 0; i < larg.GetLength(1); i++)
                {
                    for (int j = 0; j < larg.GetLength(2); j++)
                        answer[n, i, j] = Math.Max(larg[n, i, j], rarg[n, i, j]);
                }
            }
            return answer;
        }

        /// <summary>
        /// The bool overloads of AMin convert their bool operands with ToInt32, so results are int
        /// rather than bool; the minimum itself is taken by the int-operand AMin overload of the
        /// same shape.
        /// </summary>
        public static int AMin(this bool larg, bool rarg) { CheckLicense(); return AMin(larg.ToInt32(), rarg.ToInt32()); }
        public static int[] AMin(this bool larg, bool[] rarg) { CheckLicense(); return AMin(larg.ToInt32(), rarg.ToInt32()); }
        public static int[,] AMin(this bool larg, bool[,] rarg) { CheckLicense(); return AMin(larg.ToInt32(), rarg.ToInt32()); }
        public static int[,,] AMin(this bool larg, bool[,,] rarg) { CheckLicense(); return AMin(larg.ToInt32(), rarg.ToInt32()); }
        /// <summary>
        /// Only the left bool is converted; the int right operand passes through unchanged, so the
        /// result is an int.
        /// </summary>
        public static int AMin(this bool larg, int rarg) { CheckLicense(); return AMin(larg.ToInt32(), rarg); }
        public static int[] AMin(this bool larg, int[] rarg) { CheckLicense(); return AMin(larg.ToInt32(), rarg); }
        public static int[,] AMin(this bool larg, int[,] rarg) { CheckLicense(); return AMin(larg.ToInt32(), rarg); }
        public static int[,,] AMin(this bool larg, int[,,] rarg) { CheckLicense(); return AMin(larg.ToInt32(), rarg); }
    }
}
