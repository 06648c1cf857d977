/*
 * Extension methods on the AplEngine class implement APL structural primitives and reductions over
 * scalars, vectors and rank-2 and rank-3 C# arrays: rotate, shape and reshape (ARho), take,
 * format, transpose, without, and and/or/min reduction. Rank comes from the C# array type, so each
 * primitive has one overload per rank and argument-type pair, and the static type of the arguments
 * picks the operation. Higher-rank rotate builds a permuted index vector from AIota and re-indexes
 * with AIndex, while reshape of a matrix or cube ravels it and then cycles the flat elements.
 * Every method shown calls CheckLicense as its first statement. Axis numbers are zero-based, so
 * axis 0 is the dimension of GetLength(0).
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace WELROFEN.AplEngine
{

    public static partial class AplEngine
    {
        #region Rotate

        /// <summary>
        /// Rotates a matrix along one axis without a count. It passes AIota of that axis length
        /// through the vector ARotate to get an index order, then gives that order to AIndex in the
        /// chosen axis position and null in the other. Only axis 0 and axis 1 are accepted; any
        /// other value throws "AXIS ERROR".
        /// </summary>
        public static T[,] ARotate<T>(this T[,] values, int axis)
        {
            CheckLicense();
            if (axis == 0)
                return values.AIndex(ARotate(AIota(values.ARho()[0])), null);
            else if (axis == 1)
                return values.AIndex(null, ARotate(AIota(values.ARho()[1])));
            else 
                throw new Exception("AXIS ERROR");
        }

        /// <summary>
        /// Same scheme as the overload above, but the index vector from AIota is rotated by n
        /// before re-indexing, so every row (axis 0) or every column (axis 1) moves by the same
        /// amount.
        /// </summary>
        public static T[,] ARotate<T>(this T[,] values, int n, int axis)
        {
            CheckLicense();
            if (axis == 0)
                return values.AIndex(ARotate(AIota(values.ARho()[0]), n), null);
            else if (axis == 1)
                return values.AIndex(null, ARotate(AIota(values.ARho()[1]), n));
            else
                throw new Exception("AXIS ERROR");
        }

        /// <summary>
        /// Rotates each line of the matrix by its own count. n needs at least one entry per column
        /// for axis 0 or one per row otherwise, or n[c] or n[r] throws IndexOutOfRangeException.
        /// Unlike the overloads above, any axis other than 0 is handled as axis 1 and no "AXIS
        /// ERROR" is raised.
        /// </summary>
        public static T[,] ARotate<T>(this T[,] values, int[] n, int axis)
        {
            CheckLicense();
            if (axis == 0)
            {
                // Axis 0 moves elements up and down, so each column c is taken out with
                // AIndex(null, c), rotated by n[c], and written back with AIndexAssign; values is
                // reassigned to each result, so later columns are read from the updated matrix.
                for (int c = 0; c < values.GetLength(1); c++)
                    values = values.AIndexAssign(null, c, values.AIndex(null, c).ARotate(n[c]));
            }
            else
            {
                // Every other axis rotates each row r by n[r], reading and writing the row through
                // AIndex(r, null) and AIndexAssign(r, null, ...).
                for (int r = 0; r < values.GetLength(0); r++)
                    values = values.AIndexAssign(r, null, values.AIndex(r, null).ARotate(n[r]));
            }
            return values;
        }

        /// <summary>
        /// A cube with no axis is rotated along its last axis (axis 2), the same as calling the
        /// next overload with axis 2.
        /// </summary>
        public static T[,,] ARotate<T>(this T[,,] values)
        {
            CheckLicense();
            return values.AIndex(null, null, ARotate(AIota(values.ARho()[2])));
        }

        /// <summary>
        /// Picks which of the three index positions gets the rotated AIota order; the other two
        /// positions get null. Axes outside 0 to 2 throw "AXIS ERROR".
        /// </summary>
        public static T[,,] ARotate<T>(this T[,,] values, int axis)
        {
            CheckLicense();
            if (axis == 0)
                return values.AIndex(ARotate(AIota(values.ARho()[0])), null, null);
            else if (axis == 1)
                return values.AIndex(null, ARotate(AIota(values.ARho()[1])), null);
            else if (axis == 2)
                return values.AIndex(null, null, ARotate(AIota(values.ARho()[2])));
            else
                throw new Exception("AXIS ERROR");
        }

        /// <summary>
        /// Rotates every line along the chosen axis by the same count n, through the index vector
        /// passed to AIndex.
        /// </summary>
        public static T[,,] ARotate<T>(this T[,,] values, int n, int axis)
        {
            CheckLicense();
            if (axis == 0)
                return values.AIndex(ARotate(AIota(values.ARho()[0]), n), null, null);
            else if (axis == 1)
                return values.AIndex(null, ARotate(AIota(values.ARho()[1]), n), null);
            else if (axis == 2)
                return values.AIndex(null, null, ARotate(AIota(values.ARho()[2]), n));
            else
                throw new Exception("AXIS ERROR");
        }

        public static T[,,] ARotate<T>(this T[,,] values, int[] n, int axis)
        {
            CheckLicense();
            if (axis != 0 && axis != 1 && axis != 2)
                throw new Exception("AXIS ERROR");
            // As in the matrix overload, each line along axis is rotated by its own count. n is the
            // ravel of APL's count matrix: the lines are taken in row-major order of the two other
            // axes, so for axis 2 the line at plane p, row r uses n[p * rows + r].
            int[] rho = values.ARho();
            // The lines along axis are addressed by the two remaining axes in order. For shape 2 3
            // 4 and axis 1 this gives countRows = 2 and countCols = 4, so there are 8 lines of
            // length 3, and n must hold at least 8 counts.
            int countRows = axis == 0 ? rho[1] : rho[0], countCols = axis == 2 ? rho[1] : rho[2];
            // The result is a fresh array of the same shape. Every cell is written exactly once by
            // the loops below, because each (a, b) pair selects one distinct line and i covers
            // that line's full length.
            var result = new T[rho[0], rho[1], rho[2]];
            for (int a = 0; a < countRows; a++)
                for (int b = 0; b < countCols; b++)
                {
                    // Pulls out the line at (a, b) by passing null in the axis position. For axis
                    // 0 the pair (a, b) names a row and column, and for axis 2 it names a plane
                    // and row.
                    T[] line = axis == 0 ? values.AIndex(null, a, b) : axis == 1 ? values.AIndex(a, null, b) : values.AIndex(a, b, null);
                    // Row-major position of the line among countRows by countCols lines. For shape
                    // 2 3 4 and axis 1, the line at plane 1, column 2 uses n[1 * 4 + 2] = n[6].
                    line = line.ARotate(n[a * countCols + b]);
                    // Writes the rotated line back along the same axis it came from, so the result
                    // keeps the shape of values.
                    for (int i = 0; i < line.Length; i++)
                        if (axis == 0) result[i, a, b] = line[i];
                        else if (axis == 1) result[a, i, b] = line[i];
                        else result[a, b, i] = line[i];
                }
            return result;
        }

        #endregion

        #region Shape/ARho

        /// <summary>
        /// Shape of a value typed as a scalar. A string gives a one-element shape holding its
        /// length, and any other value gives an empty shape. Overload resolution uses the static
        /// type, so an array held in an object variable also lands here and gets an empty shape.
        /// </summary>
        public static int[] ARho<T>(this T rarg)
        {
            CheckLicense();
            if (rarg is string)
                return new int[] { rarg.ToString().Length };
            return new int[] { };
        }

        /// <summary>
        /// Vector shape: a single entry equal to the length, which is 0 for an empty array.
        /// </summary>
        public static int[] ARho<T>(this T[] rarg)
        {
            CheckLicense();
            return new int[] { rarg.Length };
        }

        public static int[] ARho<T>(this T[,] rarg)
        {
            CheckLicense();
            return new int[] { rarg.GetLength(0), rarg.GetLength(1) };
        }

        public static int[] ARho<T>(this T[,,] rarg)
        {
            CheckLicense();
            return new int[] { rarg.GetLength(0), rarg.GetLength(1), rarg.GetLength(2) };
        }

        /// <summary>
        /// Reshapes the characters of str to length rho by cycling them through the T[] overload,
        /// so "ab".ARho(5) gives "ababa". ATake uses this to build runs of spaces.
        /// </summary>
        public static string ARho(this string str, int rho)
        {
            CheckLicense();
            return new string(str.ToCharArray().ARho(rho));
        }

        /// <summary>
        /// Lays out the characters of str in a rows by cols matrix, cycling through them in
        /// row-major order.
        /// </summary>
        public static char[,] ARho(this string str, int rows, int cols)
        {
            CheckLicense();
            return str.ToCharArray().ARho(rows, cols);
        }

        public static char[,,] ARho(this string str, int planes, int rows, int cols)
        {
            CheckLicense();
            return str.ToCharArray().ARho(planes, rows, cols);
        }


        /// <summary>
        /// Fills a new vector of length rho with the same value. If rho is 0 the result is empty,
        /// and a negative rho makes the array allocation throw.
        /// </summary>
        public static T[] ARho<T>(this T value, int rho)
        {
            CheckLicense();
            T[] ret = new T[rho];
            for (int i = 0; i < rho; i++)
                ret[i] = value;
            return ret;
        }

        /// <summary>
        /// Builds a rows by cols matrix with every cell set to value.
        /// </summary>
        public static T[,] ARho<T>(this T value, int rows, int cols)
        {
            CheckLicense();
            T[,] ret = new T[rows, cols];
            for (int r = 0; r < rows; r++)
                for (int c = 0; c < cols; c++)
                    ret[r, c] = value;
            return ret;
        }

        /// <summary>
        /// Builds a planes by rows by cols cube with every cell set to value.
        /// </summary>
        public static T[,,] ARho<T>(this T value, int planes, int rows, int cols)
        {
            CheckLicense();
            T[,,] ret = new T[planes, rows, cols];
            for (int p = 0; p < planes; p++)
                for (int r = 0; r < rows; r++)
                    for (int c = 0; c < cols; c++)
                        ret[p, r, c] = value;
            return ret;
        }


        /// <summary>
        /// Reshapes a vector to length rho, reusing the source elements cyclically. For values 1 2
        /// 3 and rho 7 the result is 1 2 3 1 2 3 1. If the source is empty and rho is above 0,
        /// reading values[0] throws IndexOutOfRangeException; if rho is 0 nothing is read.
        /// </summary>
        public static T[] ARho<T>(this T[] values, int rho)
        {
            CheckLicense();
            T[] ret = new T[rho];
            for (int i = 0, j = 0; i < rho; i++)
            {
                CheckLicense();
                ret[i] = values[j];
                // Wraps j back to the start once every source element has been used, which makes
                // the reuse cyclic. A longer source is cut short after rho elements.
                if (++j == values.Length) j = 0;
            }

            return ret;
        }

        /// <summary>
        /// Matrix reshape. The source index i is declared with the outer loop and never reset per
        /// row, so cycling runs across row boundaries in row-major order. Values 1 2 3 into 2 by 2
        /// gives rows 1 2 and 3 1.
        /// </summary>
        public static T[,] ARho<T>(this T[] values, int rows, int cols)
        {
            CheckLicense();
            T[,] ret = new T[rows, cols];
            for (int r = 0, i = 0; r < rows; r++)
                for (int c = 0; c < cols; c++)
                {
                    CheckLicense();
                    ret[r, c] = values[i];
                    if (++i == values.Length) i = 0;
                }
            return ret;
        }

        /// <summary>
        /// Cube reshape with one running source index shared by all three loops, so elements fill
        /// plane by plane, row by row.
        /// </summary>
        public static T[,,] ARho<T>(this T[] values, int planes, int rows, int cols)
        {
            CheckLicense();
            T[,,] ret = new T[planes, rows, cols];
            for (int p = 0, i = 0; p < planes; p++)
                for (int r = 0; r < rows; r++)
                    for (int c = 0; c < cols; c++)
                    {
                        CheckLicense();
                        ret[p, r, c] = values[i];
                        if (++i == values.Length) i = 0;
                    }
            return ret;
        }

        /// <summary>
        /// Higher-rank reshapes flatten the source with ARavel and then cycle that flat vector with
        /// the T[] overloads above, so the new shape can have any size, not only the source's
        /// element count.
        /// </summary>
        public static T[] ARho<T>(this T[,] values, int cols)
        {
            CheckLicense();
            return values.ARavel().ARho(cols);
        }

        public static T[,] ARho<T>(this T[,] values, int rows, int cols)
        {
            CheckLicense();
            return values.ARavel().ARho(rows, cols);
        }

        public static T[,,] ARho<T>(this T[,] values, int planes, int rows, int cols)
        {
            CheckLicense();
            return values.ARavel().ARho(planes, rows, cols);
        }

        public static T[] ARho<T>(this T[,,] values, int cols)
        {
            CheckLicense();
            return values.ARavel().ARho(cols);
        }

        public static T[,] ARho<T>(this T[,,] values, int rows, int cols)
        {
            CheckLicense();
            return values.ARavel().ARho(rows, cols);
        }

        public static T[,,] ARho<T>(this T[,,] values, int planes, int rows, int cols)
        {
            CheckLicense();
            return values.ARavel().ARho(planes, rows, cols);
        }
        #endregion

        #region Take

        /// <summary>
        /// First element of a vector. An empty int vector gives 0.
        /// </summary>
        public static int ATake(this int[] rarg)
        {
            CheckLicense();
            if (rarg.Length >= 1) return rarg[0];
            return 0;
        }

        /// <summary>
        /// An empty double vector gives 0.
        /// </summary>
        public static double ATake(this double[] rarg)
        {
            CheckLicense();
            if (rarg.Length >= 1) return rarg[0];
            return 0;
        }

        /// <summary>
        /// An empty string vector gives a single space, matching the blank fill of character data.
        /// </summary>
        public static string ATake(this string[] rarg)
        {
            CheckLicense();
            if (rarg.Length >= 1) return rarg[0];
            return " ";
        }

        /// <summary>
        /// First character of a string as a one-character string, or a single space if the string
        /// is empty.
        /// </summary>
        public static string ATake(this string rarg)
        {
            CheckLicense();
            if (rarg.Length >= 1) return rarg[0].ToString();
            return " ";
        }

        /// <summary>
        /// Take on a string. A positive n keeps the first n characters and a negative n keeps the
        /// last |n|; if |n| is longer than str, spaces pad the end for positive n and the front for
        /// negative n. For "abc": 2 gives "ab", -2 gives "bc", 5 gives "abc  ", -5 gives "  abc",
        /// and 0 gives "".
        /// </summary>
        public static string ATake(this string str, int n)
        {
            CheckLicense();
            var abs = Math.Abs(n);
            // Covers n = 0 as well, since abs is then 0 and Substring(0, 0) returns an empty
            // string.
            if (n >= 0 && abs <= str.Length) return str.Substring(0, n);
            if (n > 0 && abs > str.Length) return str + " ".ARho(n - str.Length);
            if (n < 0 && abs <= str.Length) return str.Substring(str.Length - abs, abs);
            // Reached only when n is negative and longer than str, so the spaces go in front.
            return " ".ARho(abs - str.Length) + str;
        }

        public static T[] ATake<T>(this T[] vector, int n)
        {
            CheckLicense();
            var abs = Math.Abs(n);
            var min = Math.Min(abs, vector.Length);
            // The result always has |n| slots. Slots not copied from vector keep default(T), so
            // take past the end pads with 0, false or null according to T.
            var ret = new T[abs];
            var retOffset = 0; var vectorOffset = 0;
            // A negative n takes from the end: the copy starts min slots before the end of both
            // arrays, so the result is right-aligned and any padding is default(T) at the front.
            // Example: vector 1 2 3 with n = -5 gives retOffset = 2 and vectorOffset = 0, so the
            // result is 0 0 1 2 3.
            if (n < 0) { CheckLicense(); retOffset = ret.GetLength(0) - min; vectorOffset = vector.GetLength(0) - min; } // Set the starting positions to calculate the offsets for moving the hypercubes
            for (var i1 = 0; i1 < min; i1++)
                ret[retOffset + i1] = vector[vectorOffset + i1];
            return ret;
        }

        /// <summary>
        /// Take on a matrix applies the vector rule to each axis separately: the sign of rows or
        /// cols picks which end is kept, and cells past the source stay default(T). For a 2 by 3
        /// source with rows = -3 and cols = 2, minR is 2, retRow is 1 and minC is 2, so the result
        /// is 3 by 2 with an empty first row and the first two columns of the source below it.
        /// </summary>
        public static T[,] ATake<T>(this T[,] matrix, int rows, int cols)
        {
            CheckLicense();
            var absR = Math.Abs(rows);
            var absC = Math.Abs(cols);
            var minR = Math.Min(absR, matrix.GetLength(0));
            var minC = Math.Min(absC, matrix.GetLength(1));
            var ret = new T[absR, absC];
            var retRow = 0; var matrixRow = 0;
            var retCol = 0; var matrixCol = 0;
            if (rows < 0) { CheckLicense(); retRow = ret.GetLength(0) - minR; matrixRow = matrix.GetLength(0) - minR; }
            if (cols < 0) { CheckLicense(); retCol = ret.GetLength(1) - minC; matrixCol = matrix.GetLength(1) - minC; }
            for (var i1 = 0; i1 < minR; i1++)
                for (var i2 = 0; i2 < minC; i2++)
                    ret[retRow + i1, retCol + i2] = matrix[matrixRow + i1, matrixCol + i2];
            return ret;
        }

        /// <summary>
        /// Three-axis take. Each of planes, rows and cols is handled independently as in the matrix
        /// overload, and the block of minP by minR by minC elements is copied from the chosen
        /// corner of the source to the matching corner of the result.
        /// </summary>
        public static T[,,] ATake<T>(this T[,,] array, int planes, int rows, int cols)
        {
            CheckLicense();
            var absP = Math.Abs(planes);
            var absR = Math.Abs(rows);
            var absC = Math.Abs(cols);
            var minP = Math.Min(absP, array.GetLength(0));
            var minR = Math.Min(absR, array.GetLength(1));
            var minC = Math.Min(absC, array.GetLength(2));
            var ret = new T[absP, absR, absC];
            var retPlane = 0; var arrayPlane = 0;
            var retRow = 0; var arrayRow = 0;
            var retCol = 0; var arrayCol = 0;
            if (planes < 0) { CheckLicense(); retPlane = ret.GetLength(0) - minP; arrayPlane = array.GetLength(0) - minP; }
            if (rows < 0) { CheckLicense(); retRow = ret.GetLength(1) - minR; arrayRow = array.GetLength(1) - minR; }
            if (cols < 0) { CheckLicense(); retCol = ret.GetLength(2) - minC; arrayCol = array.GetLength(2) - minC; }
            for (var i1 = 0; i1 < minP; i1++)
                for (var i2 = 0; i2 < minR; i2++)
                    for (var i3 = 0; i3 < minC; i3++)
                        ret[retPlane + i1, retRow + i2, retCol + i3] = array[arrayPlane + i1, arrayRow + i2, arrayCol + i3];
            return ret;
        }
        #endregion

        #region Format/Thorn
        /// <summary>
        /// Formats a scalar with its own ToString. A null reference-type value throws
        /// NullReferenceException here.
        /// </summary>
        public static string AThorn<T>(this T value)
        {
            CheckLicense();

            return value.ToString();
        }

        /// <summary>
        /// Formats a vector as its elements' ToString values separated by single spaces, with no
        /// trailing space: 1 2 3 gives "1 2 3" and an empty vector gives "". A null element throws
        /// when it is formatted.
        /// </summary>
        public static string AThorn<T>(this T[] values)
        {
            CheckLicense();
            StringBuilder sb = new StringBuilder();
            // Stops before the last element so the separator is appended only between elements.
            // For an empty vector Length - 1 is -1 and the loop does not run.
            for (int i = 0; i < values.Length - 1; i++)
                sb.Append(values[i].ToString() + " ");
            if (values.Length >= 1)
                sb.Append(values[values.Length - 1].ToString());
            return sb.ToString();
        }

        #endregion

        #region Transpose

        /// <summary>
        /// Swaps rows and columns: a 2 by 3 matrix becomes 3 by 2 with ret[r, c] = matrix[c, r].
        /// </summary>
        public static T[,] ATranspose<T>(this T[,] matrix)
        {
            CheckLicense();
            T[,] ret = new T[matrix.GetLength(1), matrix.GetLength(0)];
            for (int r = 0; r < ret.GetLength(0); r++)
                for (int c = 0; c < ret.GetLength(1); c++)
                    ret[r, c] = matrix[c, r];
            return ret;
        }

        /// <summary>
        /// Reverses the order of all three axes, so shape 2 3 4 becomes 4 3 2. The middle axis
        /// stays in place and the first and last swap, as ret[r, c, z] = matrix[z, c, r] shows.
        /// </summary>
        public static T[,,] ATranspose<T>(this T[,,] matrix)
        {
            CheckLicense();
            T[,,] ret = new T[matrix.GetLength(2), matrix.GetLength(1), matrix.GetLength(0)];
            for (int r = 0; r < ret.GetLength(0); r++)
                for (int c = 0; c < ret.GetLength(1); c++)
                    for (int z = 0; z < ret.GetLength(2); z++)
                        ret[r, c, z] = matrix[z, c, r];
            return ret;

        }
        #endregion

        #region Without


        /// <summary>
        /// Removes from mainList, in place, every element equal to any element of itemsToRemove
        /// under the default equality comparer, and returns the same list instance. A null mainList
        /// gives null, and a null or empty itemsToRemove returns mainList unchanged.
        /// </summary>
        private static List<T> RemoveItems<T>(this List<T> mainList, List<T> itemsToRemove)
        {
            CheckLicense();
            if (mainList == null)
                return null;

            if (itemsToRemove == null || itemsToRemove.Count == 0)
                return mainList;

            // Every occurrence of each item in the right argument is dropped, as in WithoutSub:
            // "aab" without "a" gives "b".
            mainList.RemoveAll(itemsToRemove.Contains);

            return mainList;
        }

        /// <summary>
        /// Copies an array element by element into a new list in the same order; a null array gives
        /// null.
        /// </summary>
        private static List<T> ConvertArrayToList<T>(this T[] myArray)
        {
            CheckLicense();
            if (myArray == null)
                return null;

            List<T> myList = new List<T>();

            for (int i = 0; i < myArray.Length; i++)
                myList.Add(myArray[i]);

            return myList;
        }

        /// <summary>
        /// Copies a list back into a new array of the same length; a null list gives null.
        /// </summary>
        private static T[] ConvertListToArray<T>(this List<T> myList)
        {
            CheckLicense();
            if (myList == null)
                return null;

            T[] myArray = new T[myList.Count];
            for (int i = 0; i < myArray.Length; i++)
                myArray[i] = myList[i];

            return myArray;
        }


        /// <summary>
        /// Core of Without: keeps the elements of val1 that do not occur in val2, in their original
        /// order and with repeats kept. For 1 2 2 3 without 2 the result is 1 3. val2 is copied to
        /// a list and searched once per element of val1, so the cost grows with the product of the
        /// two lengths.
        /// </summary>
        private static T[] WithoutSub<T>(this T[] val1, T[] val2)
        {
            CheckLicense();
            var val1List = new List<T>();
            var val2List = new List<T>();
            foreach (var val in val2) { val2List.Add(val); }
            for (int i = 0; i < val1.Length; i++)
                if (!val2List.Contains(val1[i]))
                    val1List.Add(val1[i]);
            return val1List.ToArray();
        }

        /// <summary>
        /// Mixed-type form: each int of val1 is converted to double before the lookup, so 2 is
        /// removed by 2.0 but not by 2.5.
        /// </summary>
        private static int[] WithoutSub(this int[] val1, double[] val2)
        {
            CheckLicense();
            var val1List = new List<int>();
            var val2List = new List<double>();
            foreach (var val in val2) { val2List.Add(val); }
            for (int i = 0; i < val1.Length; i++)
                if (!val2List.Contains(Convert.ToDouble(val1[i])))
                    val1List.Add(val1[i]);
            return val1List.ToArray();
        }

        /// <summary>
        /// The int values of val2 are converted to double first, so they compare with val1 by
        /// numeric value.
        /// </summary>
        private static double[] WithoutSub(this double[] val1, int[] val2)
        {
            CheckLicense();
            var val1List = new List<double>();
            var val2List = new List<double>();
            foreach (var val in val2) { val2List.Add(Convert.ToDouble(val)); }
            for (int i = 0; i < val1.Length; i++)
                if (!val2List.Contains(val1[i]))
                    val1List.Add(val1[i]);
            return val1List.ToArray();
        }

        /// <summary>
        /// Removes from val1 every character that appears in val2, through RemoveItems, so "banana"
        /// without "an" gives "b".
        /// </summary>
        public static string AWithout(this string val1, string val2)
        {
            CheckLicense();
            List<char> list1 = val1.ToCharArray().ConvertArrayToList();
            List<char> list2 = val2.ToCharArray().ConvertArrayToList();
            return new string(list1.RemoveItems(list2).ConvertListToArray());
        }

        /// <summary>
        /// The scalar is turned into a vector with ARavel and filtered like any vector, so the
        /// result holds zero or one element.
        /// </summary>
        public static int[] AWithout(this int val1, int[] val2)
        {
            CheckLicense();
            return (val1.ARavel().WithoutSub(val2));
        }

        public static int[] AWithout(this int val1, double[] val2)
        {
            CheckLicense();
            return (val1.ARavel().WithoutSub(val2));
        }

        /// <summary>
        /// No comparison is made between a number and strings; the scalar always comes back as a
        /// one-element vector.
        /// </summary>
        public static int[] AWithout(this int val1, string[] val2)
        {
            CheckLicense();
            return new int[] { val1 };
        }

        public static int[] AWithout(this int[] val1, int val2)
        {
            CheckLicense();
            return (val1.WithoutSub(val2.ARavel()));
        }

        public static double[] AWithout(this double val1, double[] val2)
        {
            CheckLicense();
            return (val1.ARavel().WithoutSub(val2));
        }

        public static double[] AWithout(this double val1, int[] val2)
        {
            CheckLicense();
            return (val1.ARavel().WithoutSub(val2.ToDouble()));
        }

        public static double[] AWithout(this double val1, string[] val2)
        {
            CheckLicense();
            return new double[] { val1 };
        }

        public static double[] AWithout(this double[] val1, double val2)
        {
            CheckLicense();
            return (val1.WithoutSub(val2.ARavel()));
        }

        /// <summary>
        /// The bool[] overloads with string, int or double arguments return val1 itself, the same
        /// array instance, without comparing, so true is not removed by 1.
        /// </summary>
        public static bool[] AWithout(this bool[] val1, string[] val2)
        {
            CheckLicense();
            return val1;
        }

        public static bool[] AWithout(this bool[] val1, int[] val2)
        {
            CheckLicense();
            return val1;
        }

        public static bool[] AWithout(this bool[] val1, double[] val2)
        {
            CheckLicense();
            return val1;
        }

        /// <summary>
        /// Strings are not compared with bools, ints or doubles; val1 is returned as the same array
        /// instance.
        /// </summary>
        public static string[] AWithout(this string[] val1, bool[] val2)
        {
            CheckLicense();
            return val1;
        }

        public static string[] AWithout(this string[] val1, int[] val2)
        {
            CheckLicense();
            return val1;
        }

        public static string[] AWithout(this string[] val1, double[] val2)
        {
            CheckLicense();
            return val1;
        }

        /// <summary>
        /// An int vector is not compared with bools or strings and is returned as the same
        /// instance.
        /// </summary>
        public static int[] AWithout(this int[] val1, bool[] val2)
        {
            CheckLicense();
            return val1;
        }

        public static int[] AWithout(this int[] val1, string[] val2)
        {
            CheckLicense();
            return val1;
        }

        /// <summary>
        /// Numeric mixes go through the converting WithoutSub overloads, so ints and doubles
        /// compare by value.
        /// </summary>
        public static int[] AWithout(this int[] val1, double[] val2)
        {
            CheckLicense();
            return (val1.WithoutSub(val2));
        }

        public static double[] AWithout(this double[] val1, int[] val2)
        {
            CheckLicense();
            return (val1.WithoutSub(val2));
        }

        public static bool[] AWithout(this bool[] val1, bool[] val2)
        {
            CheckLicense();
            return (val1.WithoutSub(val2));
        }

        public static string[] AWithout(this string[] val1, string[] val2)
        {
            CheckLicense();
            return (val1.WithoutSub(val2));
        }

        public static int[] AWithout(this int[] val1, int[] val2)
        {
            CheckLicense();
            return (val1.WithoutSub(val2));
        }

        public static double[] AWithout(this double[] val1, double[] val2)
        {
            CheckLicense();
            return (val1.WithoutSub(val2));
        }

        /// <summary>
        /// Higher-rank right arguments are flattened with ARavel first, since only membership
        /// matters and not position.
        /// </summary>
        public static bool[] AWithout(this bool[] val1, bool[,] val2)
        {
            CheckLicense();
            return (val1.WithoutSub(val2.ARavel()));
        }

        public static bool[] AWithout(this bool[] val1, bool[,,] val2)
        {
            CheckLicense();
            return (val1.WithoutSub(val2.ARavel()));
        }

        public static int[] AWithout(this int[] val1, int[,] val2)
        {
            CheckLicense();
            return (val1.WithoutSub(val2.ARavel()));
        }

        public static int[] AWithout(this int[] val1, int[,,] val2)
        {
            CheckLicense();
            return (val1.WithoutSub(val2.ARavel()));
        }

        public static int[] AWithout(this int[] val1, double[,] val2)
        {
            CheckLicense();
            return (val1.WithoutSub(val2.ARavel()));
        }

        public static int[] AWithout(this int[] val1, double[,,] val2)
        {
            CheckLicense();
            return (val1.WithoutSub(val2.ARavel()));
        }

        public static double[] AWithout(this double[] val1, double[,] val2)
        {
            CheckLicense();
            return (val1.WithoutSub(val2.ARavel()));
        }

        public static double[] AWithout(this double[] val1, double[,,] val2)
        {
            CheckLicense();
            return (val1.WithoutSub(val2.ARavel()));
        }

        public static double[] AWithout(this double[] val1, int[,] val2)
        {
            CheckLicense();
            return (val1.WithoutSub(val2.ARavel()));
        }

        public static double[] AWithout(this double[] val1, int[,,] val2)
        {
            CheckLicense();
            return (val1.WithoutSub(val2.ARavel()));
        }

        /// <summary>
        /// Object elements compare with the default equality of their runtime types, so a boxed int
        /// 1 does not match a boxed double 1.0.
        /// </summary>
        public static object[] AWithout(this object[] val1, object val2)
        {
            CheckLicense();
            return (val1.WithoutSub(val2.ARavel()));
        }

        public static object[] AWithout(this object[] val1, object[] val2)
        {
            CheckLicense();
            return (val1.WithoutSub(val2));
        }

        public static object[] AWithout(this object[] val1, object[,] val2)
        {
            CheckLicense();
            return (val1.WithoutSub(val2.ARavel()));
        }

        public static object[] AWithout(this object[] val1, object[,,] val2)
        {
            CheckLicense();
            return (val1.WithoutSub(val2.ARavel()));
        }

        #endregion


        #region Mathematical Operations

        #region AndReduce
        /// <summary>
        /// And-reduce of a single bool is the bool itself.
        /// </summary>
        public static bool AAndReduce(this bool value)
        {
            CheckLicense();
            return value;
        }

        /// <summary>
        /// True unless some element is false, so an empty vector gives true, the identity of and.
        /// The loop stops at the first false.
        /// </summary>
        public static bool AAndReduce(this bool[] values)
        {
            CheckLicense();
            bool ret = true;
            for (int i = 0; i < values.Length; i++)
                if (!values[i])
                {
                    ret = false;
                    break;
                }
            return ret;
        }

        /// <summary>
        /// Without an axis a matrix reduces along its last axis, giving one result per row.
        /// </summary>
        public static bool[] AAndReduce(this bool[,] values)
        {
            CheckLicense();
            bool[] ret = new bool[values.GetLength(0)];
            for (int i = 0; i < values.GetLength(0); i++)
            {
                ret[i] = true;
                for (int j = 0; j < values.GetLength(1); j++)
                    if (!values[i, j])
                    {
                        ret[i] = false;
                        break;
                    }
            }
            return ret;
        }

        /// <summary>
        /// Axis 0 reduces down each column, giving one result per column. Every other axis value
        /// reduces along rows, the same as the no-axis overload.
        /// </summary>
        public static bool[] AAndReduce(this bool[,] values, int axis)
        {
            CheckLicense();
            if (axis == 0)
            {
                bool[] retVert = new bool[values.GetLength(1)];
                for (int j = 0; j < values.GetLength(1); j++)
                {
                    retVert[j] = true;
                    for (int i = 0; i < values.GetLength(0); i++)
                        if (!values[i, j])
                        {
                            retVert[j] = false;
                            break;
                        }
                }
                return retVert;
            }
            else
            {
                bool[] retHoriz = new bool[values.GetLength(0)];
                for (int i = 0; i < values.GetLength(0); i++)
                {
                    retHoriz[i] = true;
                    for (int j = 0; j < values.GetLength(1); j++)
                        if (!values[i, j])
                        {
                            retHoriz[i] = false;
                            break;
                        }
                }
                return retHoriz;
            }
        }

        /// <summary>
        /// Reduces a cube along its last axis, giving a planes by rows result. A zero-length last
        /// axis leaves every cell true.
        /// </summary>
        public static bool[,] AAndReduce(this bool[,,] values)
        {
            CheckLicense();
            bool[,] ret = new bool[values.GetLength(0), values.GetLength(1)];
            for (int r = 0; r < values.GetLength(0); r++)
                for (int c = 0; c < values.GetLength(1); c++)
                {
                    ret[r, c] = true;
                    for (int d = 0; d < values.GetLength(2); d++)
                        if (!values[r, c, d])
                        {
                            ret[r, c] = false;
                            break;
                        }
                }
            return ret;
        }

        /// <summary>
        /// Axis 0 reduces across planes into a rows by columns result, and axis 1 reduces across
        /// rows into a planes by columns result. Any other axis value reduces along the last axis.
        /// </summary>
        public static bool[,] AAndReduce(this bool[,,] values, int axis)
        {
            CheckLicense();
            if (axis == 0)
            {
                bool[,] retFront = new bool[values.GetLength(1), values.GetLength(2)];
                for (int v = 0; v < values.GetLength(2); v++)
                    for (int r = 0; r < values.GetLength(1); r++)
                    {
                        retFront[r, v] = true;
                        for (int d = 0; d < values.GetLength(0); d++)
                            if (!values[d, r, v])
                            {
                                retFront[r, v] = false;
                                break;
                            }
                    }
                return retFront;
            }
            else if (axis == 1)
            {
                bool[,] retSide = new bool[values.GetLength(0), values.GetLength(2)];
                for (int p = 0; p < values.GetLength(0); p++)
                    for (int v = 0; v < values.GetLength(2); v++)
                    {
                        retSide[p, v] = true;
                        for (int c = 0; c < values.GetLength(1); c++)
                            if (!values[p, c, v])
                            {
                                retSide[p, v] = false;
                                break;
                            }
                    }
                return retSide;
            }
            else
            {
                bool[,] retPlane = new bool[values.GetLength(0), values.GetLength(1)];
                for (int p = 0; p < values.GetLength(0); p++)
                    for (int r = 0; r < values.GetLength(1); r++)
                    {
                        retPlane[p, r] = true;
                        for (int d = 0; d < values.GetLength(2); d++)
                            if (!values[p, r, d])
                            {
                                retPlane[p, r] = false;
                                break;
                            }
                    }
                return retPlane;
            }
        }
        #endregion

        #region OrReduce
        /// <summary>
        /// Or-reduce of a single bool is the bool itself.
        /// </summary>
        public static bool AOrReduce(this bool value)
        {
            CheckLicense();
            return value;
        }

        /// <summary>
        /// False unless some element is true, so an empty vector gives false, the identity of or.
        /// The loop stops at the first true.
        /// </summary>
        public static bool AOrReduce(this bool[] values)
        {
            CheckLicense();
            bool ret = false;
            for (int i = 0; i < values.Length; i++)
                if (values[i])
                {
                    ret = true;
                    break;
                }
            return ret;
        }

        /// <summary>
        /// Without an axis a matrix is reduced along each row.
        /// </summary>
        public static bool[] AOrReduce(this bool[,] values)
        {
            CheckLicense();
            bool[] ret = new bool[values.GetLength(0)];
            for (int i = 0; i < values.GetLength(0); i++)
            {
                ret[i] = false;
                for (int j = 0; j < values.GetLength(1); j++)
                    if (values[i, j])
                    {
                        ret[i] = true;
                        break;
                    }
            }
            return ret;
        }

        /// <summary>
        /// Axis 0 reduces each column; every other axis value reduces each row.
        /// </summary>
        public static bool[] AOrReduce(this bool[,] values, int axis)
        {
            CheckLicense();
            if (axis == 0)
            {
                bool[] retVert = new bool[values.GetLength(1)];
                for (int j = 0; j < values.GetLength(1); j++)
                {
                    retVert[j] = false;
                    for (int i = 0; i < values.GetLength(0); i++)
                        if (values[i, j])
                        {
                            retVert[j] = true;
                            break;
                        }
                }
                return retVert;
            }
            else
            {
                bool[] retHoriz = new bool[values.GetLength(0)];
                for (int i = 0; i < values.GetLength(0); i++)
                {
                    retHoriz[i] = false;
                    for (int j = 0; j < values.GetLength(1); j++)
                        if (values[i, j])
                        {
                            retHoriz[i] = true;
                            break;
                        }
                }
                return retHoriz;
            }
        }
        /// <summary>
        /// Reduces a cube along its last axis into a planes by rows result; a zero-length last axis
        /// leaves every cell false.
        /// </summary>
        public static bool[,] AOrReduce(this bool[,,] values)
        {
            CheckLicense();
            bool[,] ret = new bool[values.GetLength(0), values.GetLength(1)];
            for (int r = 0; r < values.GetLength(0); r++)
                for (int c = 0; c < values.GetLength(1); c++)
                {
                    ret[r, c] = false;
                    for (int d = 0; d < values.GetLength(2); d++)
                        if (values[r, c, d])
                        {
                            ret[r, c] = true;
                            break;
                        }
                }
            return ret;
        }

        /// <summary>
        /// Axis 0 gives a rows by columns result and axis 1 a planes by columns result; every other
        /// axis value reduces along the last axis.
        /// </summary>
        public static bool[,] AOrReduce(this bool[,,] values, int axis)
        {
            CheckLicense();
            if (axis == 0)
            {
                bool[,] retFront = new bool[values.GetLength(1), values.GetLength(2)];
                for (int v = 0; v < values.GetLength(2); v++)
                    for (int r = 0; r < values.GetLength(1); r++)
                    {
                        retFront[r, v] = false;
                        for (int d = 0; d < values.GetLength(0); d++)
                            if (values[d, r, v])
                            {
                                retFront[r, v] = true;
                                break;
                            }
                    }
                return retFront;
            }
            else if (axis == 1)
            {
                bool[,] retSide = new bool[values.GetLength(0), values.GetLength(2)];
                for (int p = 0; p < values.GetLength(0); p++)
                    for (int v = 0; v < values.GetLength(2); v++)
                    {
                        retSide[p, v] = false;
                        for (int c = 0; c < values.GetLength(1); c++)
                            if (values[p, c, v])
                            {
                                retSide[p, v] = true;
                                break;
                            }
                    }
                return retSide;
            }
            else
            {
                CheckLicense();
                bool[,] retPlane = new bool[values.GetLength(0), values.GetLength(1)];
                for (int p = 0; p < values.GetLength(0); p++)
                    for (int r = 0; r < values.GetLength(1); r++)
                    {
                        CheckLicense();
                        retPlane[p, r] = false;
                        for (int d = 0; d < values.GetLength(2); d++)
                            if (values[p, r, d])
                            {
                                CheckLicense();
                                retPlane[p, r] = true;
                                break;
                            }
                    }
                return retPlane;
            }
        }
        #endregion

        #region MinReduce
        /// <summary>
        /// Min-reduce of a single int is that int.
        /// </summary>
        public static int AMinReduce(this int value)
        {
            CheckLicense();
            return value;
        }

        /// <summary>
        /// Starts at Int32.MaxValue, the identity for min, so an empty vector gives Int32.MaxValue
        /// and 3 -1 4 gives -1.
        /// </summary>
        public static int AMinReduce(this int[] values)
        {
            CheckLicense();
            int ret = Int32.MaxValue;
            for (int i = 0; i < values.Length; i++)
                ret = Math.Min(ret, values[i]);
            return ret;
        }

        /// <summary>
        /// Row-wise minimum. A matrix with zero columns gives Int32.MaxValue for every row.
        /// </summary>
        public static int[] AMinReduce(this int[,] values)
        {
            CheckLicense();
            int[] ret = new int[values.GetLength(0)];
            for (int i = 0; i < values.GetLength(0); i++)
            {
                ret[i] = Int32.MaxValue;
                for (int j = 0; j < values.GetLength(1); j++)
                    ret[i] = Math.Min(ret[i], values[i, j]);
            }
            return ret;
        }

        /// <summary>
        /// Axis 0 takes the minimum down each column, and every other axis value takes it along
        /// each row.
        /// </summary>
        public static int[] AMinReduce(this int[,] values, int axis)
        {
            CheckLicense();
            if (axis == 0)
            {
                int[] retVert = new int[values.GetLength(1)];
                for (int j = 0; j < values.GetLength(1); j++)
                {
                    retVert[j] = Int32.MaxValue;
                    for (int i = 0; i < values.GetLength(0); i++)
                        retVert[j] = Math.Min(retVert[j], values[i, j]);
                }
                return retVert;
            }
            else
            {
                int[] retHoriz = new int[values.GetLength(0)];
                for (int i = 0; i < values.GetLength(0); i++)
                {
                    retHoriz[i] = Int32.MaxValue;
                    for (int j = 0; j < values.GetLength(1); j++)
                        retHoriz[i] = Math.Min(retHoriz[i], values[i, j]);
                }
                return retHoriz;
            }
        }

        /// <summary>
        /// Takes the minimum along the last axis of the cube, giving a planes by rows result that
        /// starts from Int32.MaxValue in each cell.
        /// </summary>
        public static int[,] AMinReduce(this int[,,] values)
        {
            CheckLicense();
            var ret = new int[values.GetLength(0), values.GetLength(1)];
            for (int r = 0; r < values.GetLength(0); r++)
                for (int c = 0; c < values.GetLength(1); c++)
                {
                    ret[r, c] = Int32.MaxValue;
                    for (int d = 0; d < values.GetLength(2); d++)
                        ret[r, c] = Math.Min(ret[r, c], values[r, c, d]);
                }
            return ret;
        }
        #endregion

        #endregion
    }
}
