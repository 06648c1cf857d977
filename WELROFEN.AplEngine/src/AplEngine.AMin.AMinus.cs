using System;
using System.Linq;
using System.Windows.Forms;

namespace WELROFEN.AplEngine
{
    public static partial class AplEngine
    {
        public static double AMin(this bool larg, double rarg)
        {
            CheckLicense();
            return AMin(ToDouble(larg), rarg);
        }
        /// <summary>
        /// A bool scalar against a double vector: the converted scalar is compared with every
        /// element by AMin(double, double[]), so the result has rarg's length, and an empty rarg
        /// yields an empty array.
        /// </summary>
        public static double[] AMin(this bool larg, double[] rarg)
        {
            CheckLicense();
            return AMin(ToDouble(larg), rarg);
        }
        /// <summary>
        /// Same route as the vector case, ending in AMin(double, double[,]), which sizes the result
        /// from both dimensions of rarg.
        /// </summary>
        public static double[,] AMin(this bool larg, double[,] rarg)
        {
            CheckLicense();
            return AMin(ToDouble(larg), rarg);
        }
        /// <summary>
        /// Ends in AMin(double, double[,,]), which walks all three dimensions of rarg.
        /// </summary>
        public static double[,,] AMin(this bool larg, double[,,] rarg)
        {
            CheckLicense();
            return AMin(ToDouble(larg), rarg);
        }

        /// <summary>
        /// A bool vector with a bool scalar stays on the integer path: both sides go through
        /// ToInt32, and the result is int[] rather than bool[], holding whatever integers ToInt32
        /// produced.
        /// </summary>
        public static int[] AMin(this bool[] larg, bool rarg)
        {
            CheckLicense();
            return AMin(ToInt32(larg), ToInt32(rarg));
        }
        /// <summary>
        /// Both bool vectors are converted before pairing, so the rules of AMin(int[], int[])
        /// apply: the result length comes from larg, and rarg must be at least as long.
        /// </summary>
        public static int[] AMin(this bool[] larg, bool[] rarg)
        {
            CheckLicense();
            return AMin(ToInt32(larg), ToInt32(rarg));
        }
        /// <summary>
        /// Only larg needs converting here because rarg is already int; the scalar is then
        /// broadcast by AMin(int[], int).
        /// </summary>
        public static int[] AMin(this bool[] larg, int rarg)
        {
            CheckLicense();
            return AMin(ToInt32(larg), rarg);
        }
        public static int[] AMin(this bool[] larg, int[] rarg)
        {
            CheckLicense();
            return AMin(ToInt32(larg), rarg);
        }
        /// <summary>
        /// A bool vector with a double scalar goes to double rather than int, so the element type
        /// of the result follows the non-bool operand.
        /// </summary>
        public static double[] AMin(this bool[] larg, double rarg)
        {
            CheckLicense();
            return AMin(ToDouble(larg), rarg);
        }
        public static double[] AMin(this bool[] larg, double[] rarg)
        {
            CheckLicense();
            return AMin(ToDouble(larg), rarg);
        }

        /// <summary>
        /// Two-dimensional counterparts of the bool-vector overloads: bool paired with bool or int
        /// yields int[,], and bool paired with double yields double[,].
        /// </summary>
        public static int[,] AMin(this bool[,] larg, bool rarg)
        {
            CheckLicense();
            return AMin(ToInt32(larg), ToInt32(rarg));
        }
        public static int[,] AMin(this bool[,] larg, bool[,] rarg)
        {
            CheckLicense();
            return AMin(ToInt32(larg), ToInt32(rarg));
        }
        public static int[,] AMin(this bool[,] larg, int rarg)
        {
            CheckLicense();
            return AMin(ToInt32(larg), rarg);
        }
        public static int[,] AMin(this bool[,] larg, int[,] rarg)
        {
            CheckLicense();
            return AMin(ToInt32(larg), rarg);
        }
        public static double[,] AMin(this bool[,] larg, double rarg)
        {
            CheckLicense();
            return AMin(ToDouble(larg), rarg);
        }
        public static double[,] AMin(this bool[,] larg, double[,] rarg)
        {
            CheckLicense();
            return AMin(ToDouble(larg), rarg);
        }

        /// <summary>
        /// Three-dimensional bool overloads follow the same rule: bool with bool or int gives
        /// int[,,], and bool with double gives double[,,].
        /// </summary>
        public static int[,,] AMin(this bool[,,] larg, bool rarg)
        {
            CheckLicense();
            return AMin(ToInt32(larg), ToInt32(rarg));
        }
        public static int[,,] AMin(this bool[,,] larg, bool[,,] rarg)
        {
            CheckLicense();
            return AMin(ToInt32(larg), ToInt32(rarg));
        }
        public static int[,,] AMin(this bool[,,] larg, int rarg)
        {
            CheckLicense();
            return AMin(ToInt32(larg), rarg);
        }
        public static int[,,] AMin(this bool[,,] larg, int[,,] rarg)
        {
            CheckLicense();
            return AMin(ToInt32(larg), rarg);
        }
        public static double[,,] AMin(this bool[,,] larg, double rarg)
        {
            CheckLicense();
            return AMin(ToDouble(larg), rarg);
        }
        public static double[,,] AMin(this bool[,,] larg, double[,,] rarg)
        {
            CheckLicense();
            return AMin(ToDouble(larg), rarg);
        }

        /// <summary>
        /// An int with a bool: rarg is converted by ToInt32 and the call lands in AMin(int, int),
        /// so the result stays int.
        /// </summary>
        public static int AMin(this int larg, bool rarg)
        {
            CheckLicense();
            return AMin(larg, ToInt32(rarg));
        }
        public static int[] AMin(this int larg, bool[] rarg)
        {
            CheckLicense();
            return AMin(larg, ToInt32(rarg));
        }
        public static int[,] AMin(this int larg, bool[,] rarg)
        {
            CheckLicense();
            return AMin(larg, ToInt32(rarg));
        }
        public static int[,,] AMin(this int larg, bool[,,] rarg)
        {
            CheckLicense();
            return AMin(larg, ToInt32(rarg));
        }
        /// <summary>
        /// Integer scalar base case: Math.Min returns the smaller value, e.g. 7.AMin(-2) is -2. The
        /// int and bool AMin overloads in this file end either here or in one of the int loop
        /// overloads.
        /// </summary>
        public static int AMin(this int larg, int rarg)
        {
            CheckLicense();
            return Math.Min(larg, rarg);
        }
        /// <summary>
        /// Broadcasts the scalar over rarg. The result has rarg's length and each slot is
        /// Math.Min(larg, rarg[i]), e.g. 3.AMin(new[] {1, 5, 3}) gives {1, 3, 3}. A null rarg
        /// throws NullReferenceException when rarg.Length is read; an empty rarg returns an empty
        /// array.
        /// </summary>
        public static int[] AMin(this int larg, int[] rarg)
        {
            CheckLicense();
            int[] result = new int[rarg.Length];
            for (int i = 0; i < rarg.Length; i++)
                result[i] = Math.Min(larg, rarg[i]);
            return result;
        }
        /// <summary>
        /// Two-dimensional broadcast. The result is allocated with rarg's two lengths, and the
        /// nested loops cover dimension 0 in the outer loop and dimension 1 in the inner loop. If
        /// either length is zero, the loops do not run and a zero-sized array is returned.
        /// </summary>
        public static int[,] AMin(this int larg, int[,] rarg)
        {
            CheckLicense();
            int[,] result = new int[rarg.GetLength(0), rarg.GetLength(1)];
            for (int i = 0; i < rarg.GetLength(0); i++)
                for (int j = 0; j < rarg.GetLength(1); j++)
                    result[i, j] = Math.Min(larg, rarg[i, j]);
            return result;
        }
        /// <summary>
        /// Three-dimensional broadcast over rarg, with i, j and k running over dimensions 0, 1 and
        /// 2. GetLength is re-read on each loop test, but a rectangular array's shape cannot
        /// change, so the bounds stay fixed.
        /// </summary>
        public static int[,,] AMin(this int larg, int[,,] rarg)
        {
            CheckLicense();
            int[,,] result = new int[rarg.GetLength(0), rarg.GetLength(1), rarg.GetLength(2)];
            for (int i = 0; i < rarg.GetLength(0); i++)
                for (int j = 0; j < rarg.GetLength(1); j++)
                    for (int k = 0; k < rarg.GetLength(2); k++)
                        result[i, j, k] = Math.Min(larg, rarg[i, j, k]);
            return result;
        }
        public static double AMin(this int larg, double rarg)
        {
            CheckLicense();
            return AMin(ToDouble(larg), rarg);
        }
        public static double[] AMin(this int larg, double[] rarg)
        {
            CheckLicense();
            return AMin(ToDouble(larg), rarg);
        }
        public static double[,] AMin(this int larg, double[,] rarg)
        {
            CheckLicense();
            return AMin(ToDouble(larg), rarg);
        }
        public static double[,,] AMin(this int larg, double[,,] rarg)
        {
            CheckLicense();
            return AMin(ToDouble(larg), rarg);
        }

        /// <summary>
        /// An int vector with bool operands: rarg is converted with ToInt32, and the int[]
        /// overloads below do the work.
        /// </summary>
        public static int[] AMin(this int[] larg, bool rarg)
        {
            CheckLicense();
            return AMin(larg, ToInt32(rarg));
        }
        public static int[] AMin(this int[] larg, bool[] rarg)
        {
            CheckLicense();
            return AMin(larg, ToInt32(rarg));
        }
        /// <summary>
        /// Right-hand broadcast: the result length comes from larg, and each element is
        /// Math.Min(larg[i], rarg). Math.Min is symmetric, so this gives the same values as the
        /// left-scalar form; the side the scalar sits on only matters for AMinus.
        /// </summary>
        public static int[] AMin(this int[] larg, int rarg)
        {
            CheckLicense();
            int[] result = new int[larg.Length];
            for (int i = 0; i < larg.Length; i++)
                result[i] = Math.Min(larg[i], rarg);
            return result;
        }
        /// <summary>
        /// Pairs elements by index, with the loop bound taken from larg.Length. rarg must have at
        /// least that many elements, or rarg[i] throws IndexOutOfRangeException, and elements of
        /// rarg beyond that length are not read. For example, {4, 1, 9} against {2, 6, 9} gives {2,
        /// 1, 9}.
        /// </summary>
        public static int[] AMin(this int[] larg, int[] rarg)
        {
            CheckLicense();
            int[] result = new int[larg.Length];
            for (int i = 0; i < larg.Length; i++)
                result[i] = Math.Min(larg[i], rarg[i]);
            return result;
        }
        /// <summary>
        /// A double on either side moves the whole operation to double arrays, so an int[] with 0.5
        /// yields a double[] even where every minimum is a whole number.
        /// </summary>
        public static double[] AMin(this int[] larg, double rarg)
        {
            CheckLicense();
            return AMin(ToDouble(larg), rarg);
        }
        public static double[] AMin(this int[] larg, double[] rarg)
        {
            CheckLicense();
            return AMin(ToDouble(larg), rarg);
        }

        /// <summary>
        /// Bool operands against an int matrix are converted with ToInt32 and handled by the int[,]
        /// overloads that follow.
        /// </summary>
        public static int[,] AMin(this int[,] larg, bool rarg)
        {
            CheckLicense();
            return AMin(larg, ToInt32(rarg));
        }
        public static int[,] AMin(this int[,] larg, bool[,] rarg)
        {
            CheckLicense();
            return AMin(larg, ToInt32(rarg));
        }
        /// <summary>
        /// Two-dimensional right-hand broadcast; larg alone fixes the result shape, and rarg is
        /// compared with every cell.
        /// </summary>
        public static int[,] AMin(this int[,] larg, int rarg)
        {
            CheckLicense();
            int[,] result = new int[larg.GetLength(0), larg.GetLength(1)];
            for (int i = 0; i < larg.GetLength(0); i++)
                for (int j = 0; j < larg.GetLength(1); j++)
                    result[i, j] = Math.Min(larg[i, j], rarg);
            return result;
        }
        /// <summary>
        /// Element-wise minimum over two matrices, bounded by larg's lengths in both dimensions.
        /// rarg needs at least as many rows and columns; for example, larg 2x3 with rarg 2x2 throws
        /// IndexOutOfRangeException when j reaches 2.
        /// </summary>
        public static int[,] AMin(this int[,] larg, int[,] rarg)
        {
            CheckLicense();
            int[,] result = new int[larg.GetLength(0), larg.GetLength(1)];
            for (int i = 0; i < larg.GetLength(0); i++)
                for (int j = 0; j < larg.GetLength(1); j++)
                    result[i, j] = Math.Min(larg[i, j], rarg[i, j]);
            return result;
        }
        public static double[,] AMin(this int[,] larg, double rarg)
        {
            CheckLicense();
            return AMin(ToDouble(larg), rarg);
        }
        public static double[,] AMin(this int[,] larg, double[,] rarg)
        {
            CheckLicense();
            return AMin(ToDouble(larg), rarg);
        }

        /// <summary>
        /// Three-dimensional int overloads repeat the two-dimensional rules with a third index.
        /// </summary>
        public static int[,,] AMin(this int[,,] larg, bool rarg)
        {
            CheckLicense();
            return AMin(larg, ToInt32(rarg));
        }
        public static int[,,] AMin(this int[,,] larg, bool[,,] rarg)
        {
            CheckLicense();
            return AMin(larg, ToInt32(rarg));
        }
        /// <summary>
        /// Right-hand broadcast over all three dimensions of larg.
        /// </summary>
        public static int[,,] AMin(this int[,,] larg, int rarg)
        {
            CheckLicense();
            int[,,] result = new int[larg.GetLength(0), larg.GetLength(1), larg.GetLength(2)];
            for (int i = 0; i < larg.GetLength(0); i++)
                for (int j = 0; j < larg.GetLength(1); j++)
                    for (int k = 0; k < larg.GetLength(2); k++)
                        result[i, j, k] = Math.Min(larg[i, j, k], rarg);
            return result;
        }
        /// <summary>
        /// The triple loop pairs larg[i, j, k] with rarg[i, j, k]; each dimension of rarg must be
        /// at least as long as the matching dimension of larg.
        /// </summary>
        public static int[,,] AMin(this int[,,] larg, int[,,] rarg)
        {
            CheckLicense();
            int[,,] result = new int[larg.GetLength(0), larg.GetLength(1), larg.GetLength(2)];
            for (int i = 0; i < larg.GetLength(0); i++)
                for (int j = 0; j < larg.GetLength(1); j++)
                    for (int k = 0; k < larg.GetLength(2); k++)
                        result[i, j, k] = Math.Min(larg[i, j, k], rarg[i, j, k]);
            return result;
        }
        public static double[,,] AMin(this int[,,] larg, double rarg)
        {
            CheckLicense();
            return AMin(ToDouble(larg), rarg);
        }
        public static double[,,] AMin(this int[,,] larg, double[,,] rarg)
        {
            CheckLicense();
            return AMin(ToDouble(larg), rarg);
        }

        public static double AMin(this double larg, bool rarg)
        {
            CheckLicense();
            return AMin(larg, ToDouble(rarg));
        }
        public static double[] AMin(this double larg, bool[] rarg)
        {
            CheckLicense();
            return AMin(larg, ToDouble(rarg));
        }
        public static double[,] AMin(this double larg, bool[,] rarg)
        {
            CheckLicense();
            return AMin(larg, ToDouble(rarg));
        }
        public static double[,,] AMin(this double larg, bool[,,] rarg)
        {
            CheckLicense();
            return AMin(larg, ToDouble(rarg));
        }
        public static double AMin(this double larg, int rarg)
        {
            CheckLicense();
            return AMin(larg, ToDouble(rarg));
        }
        public static double[] AMin(this double larg, int[] rarg)
        {
            CheckLicense();
            return AMin(larg, ToDouble(rarg));
        }
        public static double[,] AMin(this double larg, int[,] rarg)
        {
            CheckLicense();
            return AMin(larg, ToDouble(rarg));
        }
        public static double[,,] AMin(this double larg, int[,,] rarg)
        {
            CheckLicense();
            return AMin(larg, ToDouble(rarg));
        }
        /// <summary>
        /// Base case for doubles. Math.Min returns NaN when either argument is NaN, so a NaN in an
        /// operand reaches the matching result element instead of being skipped.
        /// </summary>
        public static double AMin(this double larg, double rarg)
        {
            CheckLicense();
            return Math.Min(larg, rarg);
        }
        /// <summary>
        /// Double broadcast over rarg, sized by rarg.Length; an empty rarg returns an empty array
        /// without calling Math.Min.
        /// </summary>
        public static double[] AMin(this double larg, double[] rarg)
        {
            CheckLicense();
            double[] result = new double[rarg.Length];
            for (int i = 0; i < rarg.Length; i++)
                result[i] = Math.Min(larg, rarg[i]);
            return result;
        }
        /// <summary>
        /// Two-dimensional double broadcast; the result takes both lengths of rarg.
        /// </summary>
        public static double[,] AMin(this double larg, double[,] rarg)
        {
            CheckLicense();
            double[,] result = new double[rarg.GetLength(0), rarg.GetLength(1)];
            for (int i = 0; i < rarg.GetLength(0); i++)
                for (int j = 0; j < rarg.GetLength(1); j++)
                    result[i, j] = Math.Min(larg, rarg[i, j]);
            return result;
        }
        /// <summary>
        /// Three-dimensional double broadcast; each cell is Math.Min(larg, rarg[i, j, k]).
        /// </summary>
        public static double[,,] AMin(this double larg, double[,,] rarg)
        {
            CheckLicense();
            double[,,] result = new double[rarg.GetLength(0), rarg.GetLength(1), rarg.GetLength(2)];
            for (int i = 0; i < rarg.GetLength(0); i++)
                for (int j = 0; j < rarg.GetLength(1); j++)
                    for (int k = 0; k < rarg.GetLength(2); k++)
                        result[i, j, k] = Math.Min(larg, rarg[i, j, k]);
            return result;
        }

        public static double[] AMin(this double[] larg, bool rarg)
        {
            CheckLicense();
            return AMin(larg, ToDouble(rarg));
        }
        public static double[] AMin(this double[] larg, bool[] rarg)
        {
            CheckLicense();
            return AMin(larg, ToDouble(rarg));
        }
        public static double[] AMin(this double[] larg, int rarg)
        {
            CheckLicense();
            return AMin(larg, ToDouble(rarg));
        }
        public static double[] AMin(this double[] larg, int[] rarg)
        {
            CheckLicense();
            return AMin(larg, ToDouble(rarg));
        }
        /// <summary>
        /// Right-hand broadcast for double vectors; each element is Math.Min(larg[i], rarg), e.g.
        /// {1.5, 4.0} with 2.0 gives {1.5, 2.0}.
        /// </summary>
        public static double[] AMin(this double[] larg, double rarg)
        {
            CheckLicense();
            double[] result = new double[larg.Length];
            for (int i = 0; i < larg.Length; i++)
                result[i] = Math.Min(larg[i], rarg);
            return result;
        }
        /// <summary>
        /// Element-wise minimum of two double vectors, sized and bounded by larg; a NaN in either
        /// slot yields NaN in that slot of the result.
        /// </summary>
        public static double[] AMin(this double[] larg, double[] rarg)
        {
            CheckLicense();
            double[] result = new double[larg.Length];
            for (int i = 0; i < larg.Length; i++)
                result[i] = Math.Min(larg[i], rarg[i]);
            return result;
        }

        public static double[,] AMin(this double[,] larg, bool rarg)
        {
            CheckLicense();
            return AMin(larg, ToDouble(rarg));
        }
        public static double[,] AMin(this double[,] larg, bool[,] rarg)
        {
            CheckLicense();
            return AMin(larg, ToDouble(rarg));
        }
        public static double[,] AMin(this double[,] larg, int rarg)
        {
            CheckLicense();
            return AMin(larg, ToDouble(rarg));
        }
        public static double[,] AMin(this double[,] larg, int[,] rarg)
        {
            CheckLicense();
            return AMin(larg, ToDouble(rarg));
        }
        /// <summary>
        /// Two-dimensional right-hand broadcast for doubles; the result shape comes from larg.
        /// </summary>
        public static double[,] AMin(this double[,] larg, double rarg)
        {
            CheckLicense();
            double[,] result = new double[larg.GetLength(0), larg.GetLength(1)];
            for (int i = 0; i < larg.GetLength(0); i++)
                for (int j = 0; j < larg.GetLength(1); j++)
                    result[i, j] = Math.Min(larg[i, j], rarg);
            return result;
        }
        /// <summary>
        /// Pairs cells of two double matrices over larg's row and column counts; rarg must cover
        /// the same index range.
        /// </summary>
        public static double[,] AMin(this double[,] larg, double[,] rarg)
        {
            CheckLicense();
            double[,] result = new double[larg.GetLength(0), larg.GetLength(1)];
            for (int i = 0; i < larg.GetLength(0); i++)
                for (int j = 0; j < larg.GetLength(1); j++)
                    result[i, j] = Math.Min(larg[i, j], rarg[i, j]);
            return result;
        }

        public static double[,,] AMin(this double[,,] larg, bool rarg)
        {
            CheckLicense();
            return AMin(larg, ToDouble(rarg));
        }
        public static double[,,] AMin(this double[,,] larg, bool[,,] rarg)
        {
            CheckLicense();
            return AMin(larg, ToDouble(rarg));
        }
        public static double[,,] AMin(this double[,,] larg, int rarg)
        {
            CheckLicense();
            return AMin(larg, ToDouble(rarg));
        }
        public static double[,,] AMin(this double[,,] larg, int[,,] rarg)
        {
            CheckLicense();
            return AMin(larg, ToDouble(rarg));
        }
        /// <summary>
        /// Right-hand broadcast across all three dimensions of larg.
        /// </summary>
        public static double[,,] AMin(this double[,,] larg, double rarg)
        {
            CheckLicense();
            double[,,] result = new double[larg.GetLength(0), larg.GetLength(1), larg.GetLength(2)];
            for (int i = 0; i < larg.GetLength(0); i++)
                for (int j = 0; j < larg.GetLength(1); j++)
                    for (int k = 0; k < larg.GetLength(2); k++)
                        result[i, j, k] = Math.Min(larg[i, j, k], rarg);
            return result;
        }
        /// <summary>
        /// Element-wise over two three-dimensional double arrays, bounded by larg's three lengths.
        /// </summary>
        public static double[,,] AMin(this double[,,] larg, double[,,] rarg)
        {
            CheckLicense();
            double[,,] result = new double[larg.GetLength(0), larg.GetLength(1), larg.GetLength(2)];
            for (int i = 0; i < larg.GetLength(0); i++)
                for (int j = 0; j < larg.GetLength(1); j++)
                    for (int k = 0; k < larg.GetLength(2); k++)
                        result[i, j, k] = Math.Min(larg[i, j, k], rarg[i, j, k]);
            return result;
        }
        /// <summary>
        /// AMinus computes larg minus rarg. Two bools are both converted by ToInt32 and subtracted
        /// as ints, so the result is an int, not a bool.
        /// </summary>
        public static int AMinus(this bool larg, bool rarg)
        {
            CheckLicense();
            return AMinus(ToInt32(larg), ToInt32(rarg));
        }
        /// <summary>
        /// A bool scalar minus a bool vector: both are converted, then AMinus(int, int[]) subtracts
        /// each element of rarg from the converted larg.
        /// </summary>
        public static int[] AMinus(this bool larg, bool[] rarg)
        {
            CheckLicense();
            return AMinus(ToInt32(larg), ToInt32(rarg));
        }
        public static int[,] AMinus(this bool larg, bool[,] rarg)
        {
            CheckLicense();
            return AMinus(ToInt32(larg), ToInt32(rarg));
        }
        public static int[,,] AMinus(this bool larg, bool[,,] rarg)
        {
            CheckLicense();
            return AMinus(ToInt32(larg), ToInt32(rarg));
        }
        /// <summary>
        /// A bool minus an int stays integral; only a double operand moves the result to double.
        /// </summary>
        public static int AMinus(this bool larg, int rarg)
        {
            CheckLicense();
            return AMinus(ToInt32(larg), rarg);
        }
        public static int[] AMinus(this bool larg, int[] rarg)
        {
            CheckLicense();
            return AMinus(ToInt32(larg), rarg);
        }
        public static int[,] AMinus(this bool larg, int[,] rarg)
        {
            CheckLicense();
            return AMinus(ToInt32(larg), rarg);
        }
        public static int[,,] AMinus(this bool larg, int[,,] rarg)
        {
            CheckLicense();
            return AMinus(ToInt32(larg), rarg);
        }
        public static double AMinus(this bool larg, double rarg)
        {
            CheckLicense();
            return AMinus(ToDouble(larg), rarg);
        }
        public static double[] AMinus(this bool larg, double[] rarg)
        {
            CheckLicense();
            return AMinus(ToDouble(larg), rarg);
        }
        public static double[,] AMinus(this bool larg, double[,] rarg)
        {
            CheckLicense();
            return AMinus(ToDouble(larg), rarg);
        }
        public static double[,,] AMinus(this bool larg, double[,,] rarg)
        {
            CheckLicense();
            return AMinus(ToDouble(larg), rarg);
        }

        /// <summary>
        /// A bool vector minus a bool: the scalar is converted, and AMinus(int[], int) subtracts it
        /// from each element.
        /// </summary>
        public static int[] AMinus(this bool[] larg, bool rarg)
        {
            CheckLicense();
            return AMinus(ToInt32(larg), ToInt32(rarg));
        }
        /// <summary>
        /// Both bool vectors are converted; AMinus(int[], int[]) then pairs them by index, with
        /// larg setting the length.
        /// </summary>
        public static int[] AMinus(this bool[] larg, bool[] rarg)
        {
            CheckLicense();
            return AMinus(ToInt32(larg), ToInt32(rarg));
        }
        public static int[] AMinus(this bool[] larg, int rarg)
        {
            CheckLicense();
            return AMinus(ToInt32(larg), rarg);
        }
        public static int[] AMinus(this bool[] larg, int[] rarg)
        {
            CheckLicense();
            return AMinus(ToInt32(larg), rarg);
        }
        public static double[] AMinus(this bool[] larg, double rarg)
        {
            CheckLicense();
            return AMinus(ToDouble(larg), rarg);
        }
        public static double[] AMinus(this bool[] larg, double[] rarg)
        {
            CheckLicense();
            return AMinus(ToDouble(larg), rarg);
        }

        /// <summary>
        /// Two-dimensional bool subtraction follows the same type rule: bool or int on the right
        /// gives int[,], and double gives double[,].
        /// </summary>
        public static int[,] AMinus(this bool[,] larg, bool rarg)
        {
            CheckLicense();
            return AMinus(ToInt32(larg), ToInt32(rarg));
        }
        public static int[,] AMinus(this bool[,] larg, bool[,] rarg)
        {
            CheckLicense();
            return AMinus(ToInt32(larg), ToInt32(rarg));
        }
        public static int[,] AMinus(this bool[,] larg, int rarg)
        {
            CheckLicense();
            return AMinus(ToInt32(larg), rarg);
        }
        public static int[,] AMinus(this bool[,] larg, int[,] rarg)
        {
            CheckLicense();
            return AMinus(ToInt32(larg), rarg);
        }
        public static double[,] AMinus(this bool[,] larg, double rarg)
        {
            CheckLicense();
            return AMinus(ToDouble(larg), rarg);
        }
        public static double[,] AMinus(this bool[,] larg, double[,] rarg)
        {
            CheckLicense();
            return AMinus(ToDouble(larg), rarg);
        }

        /// <summary>
        /// Three-dimensional bool subtraction uses the same conversions, ending in the int[,,] or
        /// double[,,] overloads.
        /// </summary>
        public static int[,,] AMinus(this bool[,,] larg, bool rarg)
        {
            CheckLicense();
            return AMinus(ToInt32(larg), ToInt32(rarg));
        }
        public static int[,,] AMinus(this bool[,,] larg, bool[,,] rarg)
        {
            CheckLicense();
            return AMinus(ToInt32(larg), ToInt32(rarg));
        }
        public static int[,,] AMinus(this bool[,,] larg, int rarg)
        {
            CheckLicense();
            return AMinus(ToInt32(larg), rarg);
        }
        public static int[,,] AMinus(this bool[,,] larg, int[,,] rarg)
        {
            CheckLicense();
            return AMinus(ToInt32(larg), rarg);
        }
        public static double[,,] AMinus(this bool[,,] larg, double rarg)
        {
            CheckLicense();
            return AMinus(ToDouble(larg), rarg);
        }
        public static double[,,] AMinus(this bool[,,] larg, double[,,] rarg)
        {
            CheckLicense();
            return AMinus(ToDouble(larg), rarg);
        }

        /// <summary>
        /// An int minus a bool: rarg is converted with ToInt32, and the result stays int.
        /// </summary>
        public static int AMinus(this int larg, bool rarg)
        {
            CheckLicense();
            return AMinus(larg, ToInt32(rarg));
        }
        public static int[] AMinus(this int larg, bool[] rarg)
        {
            CheckLicense();
            return AMinus(larg, ToInt32(rarg));
        }
        public static int[,] AMinus(this int larg, bool[,] rarg)
        {
            CheckLicense();
            return AMinus(larg, ToInt32(rarg));
        }
        public static int[,,] AMinus(this int larg, bool[,,] rarg)
        {
            CheckLicense();
            return AMinus(larg, ToInt32(rarg));
        }
        /// <summary>
        /// Integer subtraction base case. The order matters: 5.AMinus(8) is -3, while 8.AMinus(5)
        /// is 3. Unless the build enables checked arithmetic, a difference outside int's range
        /// wraps, e.g. int.MinValue minus 1 gives int.MaxValue, and it is not widened to double.
        /// </summary>
        public static int AMinus(this int larg, int rarg)
        {
            CheckLicense();
            return larg - rarg;
        }
        /// <summary>
        /// Left-scalar broadcast with the scalar as the minuend: each element is larg - rarg[i],
        /// e.g. 10.AMinus(new[] {1, 2, 3}) gives {9, 8, 7}. The result has rarg's length.
        /// </summary>
        public static int[] AMinus(this int larg, int[] rarg)
        {
            CheckLicense();
            int[] result = new int[rarg.Length];
            for (int i = 0; i < rarg.Length; i++)
                result[i] = larg - rarg[i];
            return result;
        }
        /// <summary>
        /// Two-dimensional left-scalar broadcast sized from rarg; each cell is larg - rarg[i, j].
        /// </summary>
        public static int[,] AMinus(this int larg, int[,] rarg)
        {
            CheckLicense();
            int[,] result = new int[rarg.GetLength(0), rarg.GetLength(1)];
            for (int i = 0; i < rarg.GetLength(0); i++)
                for (int j = 0; j < rarg.GetLength(1); j++)
                    result[i, j] = larg - rarg[i, j];
            return result;
        }
        /// <summary>
        /// Three-dimensional form of the same; each cell is larg - rarg[i, j, k].
        /// </summary>
        public static int[,,] AMinus(this int larg, int[,,] rarg)
        {
            CheckLicense();
            int[,,] result = new int[rarg.GetLength(0), rarg.GetLength(1), rarg.GetLength(2)];
            for (int i = 0; i < rarg.GetLength(0); i++)
                for (int j = 0; j < rarg.GetLength(1); j++)
                    for (int k = 0; k < rarg.GetLength(2); k++)
                        result[i, j, k] = larg - rarg[i, j, k];
            return result;
        }
        public static double AMinus(this int larg, double rarg)
        {
            CheckLicense();
            return AMinus(ToDouble(larg), rarg);
        }
        public static double[] AMinus(this int larg, double[] rarg)
        {
            CheckLicense();
            return AMinus(ToDouble(larg), rarg);
        }
        public static double[,] AMinus(this int larg, double[,] rarg)
        {
            CheckLicense();
            return AMinus(ToDouble(larg), rarg);
        }
        public static double[,,] AMinus(this int larg, double[,,] rarg)
        {
            CheckLicense();
            return AMinus(ToDouble(larg), rarg);
        }

        /// <summary>
        /// An int vector with bool operands converts rarg with ToInt32 and reaches the int[] loops
        /// below.
        /// </summary>
        public static int[] AMinus(this int[] larg, bool rarg)
        {
            CheckLicense();
            return AMinus(larg, ToInt32(rarg));
        }
        public static int[] AMinus(this int[] larg, bool[] rarg)
        {
            CheckLicense();
            return AMinus(larg, ToInt32(rarg));
        }
        /// <summary>
        /// Right-scalar broadcast: rarg is subtracted from each element of larg, e.g. {5, 0} minus
        /// 2 gives {3, -2}; the result has larg's length.
        /// </summary>
        public static int[] AMinus(this int[] larg, int rarg)
        {
            CheckLicense();
            int[] result = new int[larg.Length];
            for (int i = 0; i < larg.Length; i++)
                result[i] = larg[i] - rarg;
            return result;
        }
        /// <summary>
        /// Element-wise difference larg[i] - rarg[i], bounded by larg.Length. rarg needs at least
        /// that many elements; for example, {5, 7} minus {1, 2, 3} gives {4, 5}, and the third
        /// element of rarg is not read.
        /// </summary>
        public static int[] AMinus(this int[] larg, int[] rarg)
        {
            CheckLicense();
            int[] result = new int[larg.Length];
            for (int i = 0; i < larg.Length; i++)
                result[i] = larg[i] - rarg[i];
            return result;
        }
        public static double[] AMinus(this int[] larg, double rarg)
        {
            CheckLicense();
            return AMinus(ToDouble(larg), rarg);
        }
        public static double[] AMinus(this int[] larg, double[] rarg)
        {
            CheckLicense();
            return AMinus(ToDouble(larg), rarg);
        }

        /// <summary>
        /// An int matrix with bool operands converts the right side with ToInt32.
        /// </summary>
        public static int[,] AMinus(this int[,] larg, bool rarg)
        {
            CheckLicense();
            return AMinus(larg, ToInt32(rarg));
        }
        public static int[,] AMinus(this int[,] larg, bool[,] rarg)
        {
            CheckLicense();
            return AMinus(larg, ToInt32(rarg));
        }
        /// <summary>
        /// Subtracts the scalar from every cell of larg; the result takes larg's shape.
        /// </summary>
        public static int[,] AMinus(this int[,] larg, int rarg)
        {
            CheckLicense();
            int[,] result = new int[larg.GetLength(0), larg.GetLength(1)];
            for (int i = 0; i < larg.GetLength(0); i++)
                for (int j = 0; j < larg.GetLength(1); j++)
                    result[i, j] = larg[i, j] - rarg;
            return result;
        }
        /// <summary>
        /// Cell-by-cell difference over larg's two lengths; rarg must have at least as many rows
        /// and columns.
        /// </summary>
        public static int[,] AMinus(this int[,] larg, int[,] rarg)
        {
            CheckLicense();
            int[,] result = new int[larg.GetLength(0), larg.GetLength(1)];
            for (int i = 0; i < larg.GetLength(0); i++)
                for (int j = 0; j < larg.GetLength(1); j++)
                    result[i, j] = larg[i, j] - rarg[i, j];
            return result;
        }
        public static double[,] AMinus(this int[,] larg, double rarg)
        {
            CheckLicense();
            return AMinus(ToDouble(larg), rarg);
        }
        public static double[,] AMinus(this int[,] larg, double[,] rarg)
        {
            CheckLicense();
            return AMinus(ToDouble(larg), rarg);
        }

        /// <summary>
        /// Three-dimensional int subtraction with bool operands converts rarg with ToInt32 before
        /// reaching the loops below.
        /// </summary>
        public static int[,,] AMinus(this int[,,] larg, bool rarg)
        {
            CheckLicense();
            return AMinus(larg, ToInt32(rarg));
        }
        public static int[,,] AMinus(this int[,,] larg, bool[,,] rarg)
        {
            CheckLicense();
            return AMinus(larg, ToInt32(rarg));
        }
        /// <summary>
        /// Subtracts rarg from each cell of larg across all three dimensions.
        /// </summary>
        public static int[,,] AMinus(this int[,,] larg, int rarg)
        {
            CheckLicense();
            int[,,] result = new int[larg.GetLength(0), larg.GetLength(1), larg.GetLength(2)];
            for (int i = 0; i < larg.GetLength(0); i++)
                for (int j = 0; j < larg.GetLength(1); j++)
                    for (int k = 0; k < larg.GetLength(2); k++)
                        result[i, j, k] = larg[i, j, k] - rarg;
            return result;
        }
        /// <summary>
        /// Pairs larg[i, j, k] with rarg[i, j, k]; the bounds come only from larg.
        /// </summary>
        public static int[,,] AMinus(this int[,,] larg, int[,,] rarg)
        {
            CheckLicense();
            int[,,] result = new int[larg.GetLength(0), larg.GetLength(1), larg.GetLength(2)];
            for (int i = 0; i < larg.GetLength(0); i++)
                for (int j = 0; j < larg.GetLength(1); j++)
                    for (int k = 0; k < larg.GetLength(2); k++)
                        result[i, j, k] = larg[i, j, k] - rarg[i, j, k];
            return result;
        }
        public static double[,,] AMinus(this int[,,] larg, double rarg)
        {
            CheckLicense();
            return AMinus(ToDouble(larg), rarg);
        }
        public static double[,,] AMinus(this int[,,] larg, double[,,] rarg)
        {
            CheckLicense();
            return AMinus(ToDouble(larg), rarg);
        }

        public static double AMinus(this double larg, bool rarg)
        {
            CheckLicense();
            return AMinus(larg, ToDouble(rarg));
        }
        public static double[] AMinus(this double larg, bool[] rarg)
        {
            CheckLicense();
            return AMinus(larg, ToDouble(rarg));
        }
        public static double[,] AMinus(this double larg, bool[,] rarg)
        {
            CheckLicense();
            return AMinus(larg, ToDouble(rarg));
        }
        public static double[,,] AMinus(this double larg, bool[,,] rarg)
        {
            CheckLicense();
            return AMinus(larg, ToDouble(rarg));
        }
        public static double AMinus(this double larg, int rarg)
        {
            CheckLicense();
            return AMinus(larg, ToDouble(rarg));
        }
        public static double[] AMinus(this double larg, int[] rarg)
        {
            CheckLicense();
            return AMinus(larg, ToDouble(rarg));
        }
        public static double[,] AMinus(this double larg, int[,] rarg)
        {
            CheckLicense();
            return AMinus(larg, ToDouble(rarg));
        }
        public static double[,,] AMinus(this double larg, int[,,] rarg)
        {
            CheckLicense();
            return AMinus(larg, ToDouble(rarg));
        }
        /// <summary>
        /// Double subtraction base case; it follows IEEE 754 rules, so infinity minus infinity is
        /// NaN, and no overflow exception is raised.
        /// </summary>
        public static double AMinus(this double larg, double rarg)
        {
            CheckLicense();
            return larg - rarg;
        }
        /// <summary>
        /// Left-scalar broadcast for doubles: result[i] is larg - rarg[i], sized by rarg.
        /// </summary>
        public static double[] AMinus(this double larg, double[] rarg)
        {
            CheckLicense();
            double[] result = new double[rarg.Length];
            for (int i = 0; i < rarg.Length; i++)
                result[i] = larg - rarg[i];
            return result;
        }
        /// <summary>
        /// Two-dimensional left-scalar broadcast; each cell is larg - rarg[i, j].
        /// </summary>
        public static double[,] AMinus(this double larg, double[,] rarg)
        {
            CheckLicense();
            double[,] result = new double[rarg.GetLength(0), rarg.GetLength(1)];
            for (int i = 0; i < rarg.GetLength(0); i++)
                for (int j = 0; j < rarg.GetLength(1); j++)
                    result[i, j] = larg - rarg[i, j];
            return result;
        }
        /// <summary>
        /// Three-dimensional left-scalar broadcast over every cell of rarg.
        /// </summary>
        public static double[,,] AMinus(this double larg, double[,,] rarg)
        {
            CheckLicense();
            double[,,] result = new double[rarg.GetLength(0), rarg.GetLength(1), rarg.GetLength(2)];
            for (int i = 0; i < rarg.GetLength(0); i++)
                for (int j = 0; j < rarg.GetLength(1); j++)
                    for (int k = 0; k < rarg.GetLength(2); k++)
                        result[i, j, k] = larg - rarg[i, j, k];
            return result;
        }

        public static double[] AMinus(this double[] larg, bool rarg)
        {
            CheckLicense();
            return AMinus(larg, ToDouble(rarg));
        }
        public static double[] AMinus(this double[] larg, bool[] rarg)
        {
            CheckLicense();
            return AMinus(larg, ToDouble(rarg));
        }
        public static double[] AMinus(this double[] larg, int rarg)
        {
            CheckLicense();
            return AMinus(larg, ToDouble(rarg));
        }
        public static double[] AMinus(this double[] larg, int[] rarg)
        {
            CheckLicense();
            return AMinus(larg, ToDouble(rarg));
        }
    }
}
