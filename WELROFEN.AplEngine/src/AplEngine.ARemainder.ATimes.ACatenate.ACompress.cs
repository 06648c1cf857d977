using System;
using System.Collections.Generic;

namespace WELROFEN.AplEngine {

    public static partial class AplEngine {

        public static double[, ,] ARemainder(this bool[, ,] larg, double rarg) {
            CheckLicense();
            return ARemainder(larg.ToDouble(), rarg);
        }

        /// <summary>
        /// Int inputs follow the same routing: convert, then defer to the double loops, so int
        /// residue always returns double.
        /// </summary>
        public static double ARemainder(this int larg, double rarg) {
            CheckLicense();
            return ARemainder(larg.ToDouble(), rarg);
        }
        public static double[] ARemainder(this int[] larg, double rarg) {
            CheckLicense();
            return ARemainder(larg.ToDouble(), rarg);
        }
        public static double[,] ARemainder(this int[,] larg, double rarg) {
            CheckLicense();
            return ARemainder(larg.ToDouble(), rarg);
        }
        public static double[, ,] ARemainder(this int[, ,] larg, double rarg) {
            CheckLicense();
            return ARemainder(larg.ToDouble(), rarg);
        }
        /// <summary>
        /// Core scalar case: C# % on doubles takes the sign of the dividend, so larg 3 and rarg -7
        /// give -1, and larg 3 and rarg 7.5 give 1.5; larg 0 yields NaN rather than an exception.
        /// </summary>
        public static double ARemainder(this double larg, double rarg) {
            CheckLicense();
            return rarg % larg;
        }
        /// <summary>
        /// One scalar dividend is reduced by each divisor in turn, and the result has larg's
        /// length, so an empty larg yields an empty array. Example: larg {2, 4} and rarg 7 give {1,
        /// 3}.
        /// </summary>
        public static double[] ARemainder(this double[] larg, double rarg) {
            CheckLicense();
            double[] ret = new double[larg.Length];
            for (int i = 0; i < larg.Length; i++) {
                ret[i] = rarg % larg[i];
            }
            return ret;

        }
        /// <summary>
        /// The result takes larg's shape, and each cell is rarg modulo the matching cell of larg.
        /// </summary>
        public static double[,] ARemainder(this double[,] larg, double rarg) {
            CheckLicense();
            double[,] ret = new double[larg.GetLength(0), larg.GetLength(1)];
            for (int i = 0; i < larg.GetLength(0); i++) {
                for (int j = 0; j < larg.GetLength(1); j++) {
                    ret[i, j] = rarg % larg[i, j];
                }
            }
            return ret;

        }
        /// <summary>
        /// Same as the matrix case with a third index; the result shape is larg's three extents.
        /// </summary>
        public static double[, ,] ARemainder(this double[, ,] larg, double rarg) {
            CheckLicense();
            double[, ,] ret = new double[larg.GetLength(0), larg.GetLength(1), larg.GetLength(2)];
            for (int i = 0; i < larg.GetLength(0); i++) {
                for (int j = 0; j < larg.GetLength(1); j++) {
                    for (int k = 0; k < larg.GetLength(2); k++) {
                        ret[i, j, k] = rarg % larg[i, j, k];
                    }
                }
            }
            return ret;
        }



        public static double[] ARemainder(this bool larg, double[] rarg) {
            CheckLicense();
            return ARemainder(larg.ToDouble(), rarg);
        }
        public static double[] ARemainder(this bool[] larg, double[] rarg) {
            CheckLicense();
            return ARemainder(larg.ToDouble(), rarg);
        }
        public static double[] ARemainder(this int larg, double[] rarg) {
            CheckLicense();
            return ARemainder(larg.ToDouble(), rarg);
        }
        public static double[] ARemainder(this int[] larg, double[] rarg) {
            CheckLicense();
            return ARemainder(larg.ToDouble(), rarg);
        }
        /// <summary>
        /// Every dividend element is reduced by the one divisor. Example: larg 3 and rarg {7, 8, 9}
        /// give {1, 2, 0}.
        /// </summary>
        public static double[] ARemainder(this double larg, double[] rarg) {
            CheckLicense();
            double[] ret = new double[rarg.Length];
            for (int i = 0; i < rarg.Length; i++) {
                ret[i] = rarg[i] % larg;
            }
            return ret;

        }
        /// <summary>
        /// Pairs elements by index over rarg's length, so larg must be at least as long as rarg or
        /// indexing throws IndexOutOfRangeException; extra larg elements are ignored. Example: larg
        /// {2, 5} and rarg {7, 7} give {1, 2}.
        /// </summary>
        public static double[] ARemainder(this double[] larg, double[] rarg) {
            CheckLicense();
            double[] ret = new double[rarg.Length];
            for (int i = 0; i < rarg.Length; i++) {
                ret[i] = rarg[i] % larg[i];
            }
            return ret;
        }
        public static double[,] ARemainder(this bool larg, double[,] rarg) {
            CheckLicense();
            return ARemainder(larg.ToDouble(), rarg);
        }
        public static double[,] ARemainder(this bool[,] larg, double[,] rarg) {
            CheckLicense();
            return ARemainder(larg.ToDouble(), rarg);
        }
        public static double[,] ARemainder(this int larg, double[,] rarg) {
            CheckLicense();
            return ARemainder(larg.ToDouble(), rarg);
        }
        public static double[,] ARemainder(this int[,] larg, double[,] rarg) {
            CheckLicense();
            return ARemainder(larg.ToDouble(), rarg);
        }
        /// <summary>
        /// The shape follows rarg, and one divisor applies to every cell.
        /// </summary>
        public static double[,] ARemainder(this double larg, double[,] rarg) {
            CheckLicense();
            double[,] ret = new double[rarg.GetLength(0), rarg.GetLength(1)];
            for (int i = 0; i < rarg.GetLength(0); i++) {
                for (int j = 0; j < rarg.GetLength(1); j++) {
                    ret[i, j] = rarg[i, j] % larg;
                }
            }
            return ret;

        }
        /// <summary>
        /// Walks rarg's bounds and reads larg at the same indices, so larg needs at least rarg's
        /// extent on both axes.
        /// </summary>
        public static double[,] ARemainder(this double[,] larg, double[,] rarg) {
            CheckLicense();
            double[,] ret = new double[rarg.GetLength(0), rarg.GetLength(1)];
            for (int i = 0; i < rarg.GetLength(0); i++) {
                for (int j = 0; j < rarg.GetLength(1); j++) {
                    ret[i, j] = rarg[i, j] % larg[i, j];
                }
            }
            return ret;
        }
        /// <summary>
        /// Three-dimensional counterparts of the conversions above, ending in the double[,,] loops.
        /// </summary>
        public static double[, ,] ARemainder(this bool larg, double[, ,] rarg) {
            CheckLicense();
            return ARemainder(larg.ToDouble(), rarg);
        }
        public static double[, ,] ARemainder(this bool[, ,] larg, double[, ,] rarg) {
            CheckLicense();
            return ARemainder(larg.ToDouble(), rarg);
        }
        public static double[, ,] ARemainder(this int larg, double[, ,] rarg) {
            CheckLicense();
            return ARemainder(larg.ToDouble(), rarg);
        }
        public static double[, ,] ARemainder(this int[, ,] larg, double[, ,] rarg) {
            CheckLicense();
            return ARemainder(larg.ToDouble(), rarg);
        }
        /// <summary>
        /// One divisor is applied to every cell of the three-dimensional dividend, and the shape
        /// follows rarg.
        /// </summary>
        public static double[, ,] ARemainder(this double larg, double[, ,] rarg) {
            CheckLicense();
            double[, ,] ret = new double[rarg.GetLength(0), rarg.GetLength(1), rarg.GetLength(2)];
            for (int i = 0; i < rarg.GetLength(0); i++) {
                for (int j = 0; j < rarg.GetLength(1); j++) {
                    for (int k = 0; k < rarg.GetLength(2); k++) {
                        ret[i, j, k] = rarg[i, j, k] % larg;
                    }
                }
            }
            return ret;
        }
        /// <summary>
        /// Bounds come from rarg, so larg needs at least rarg's extent on every axis; each cell is
        /// the dividend cell modulo the matching larg cell.
        /// </summary>
        public static double[, ,] ARemainder(this double[, ,] larg, double[, ,] rarg) {
            CheckLicense();
            double[, ,] ret = new double[rarg.GetLength(0), rarg.GetLength(1), rarg.GetLength(2)];
            for (int i = 0; i < rarg.GetLength(0); i++) {
                for (int j = 0; j < rarg.GetLength(1); j++) {
                    for (int k = 0; k < rarg.GetLength(2); k++) {
                        ret[i, j, k] = rarg[i, j, k] % larg[i, j, k];
                    }
                }
            }
            return ret;
        }
        /// <summary>
        /// Bool operands are turned into ints with ToInt32 and multiplied by the int overloads, so
        /// bool times bool returns int, not bool.
        /// </summary>
        public static int ATimes(this bool larg, bool rarg) {
            CheckLicense();
            return ATimes(larg.ToInt32(), rarg.ToInt32());
        }
        public static int[] ATimes(this bool larg, bool[] rarg) {
            CheckLicense();
            return ATimes(larg.ToInt32(), rarg.ToInt32());
        }
        public static int[,] ATimes(this bool larg, bool[,] rarg) {
            CheckLicense();
            return ATimes(larg.ToInt32(), rarg.ToInt32());
        }
        public static int[, ,] ATimes(this bool larg, bool[, ,] rarg) {
            CheckLicense();
            return ATimes(larg.ToInt32(), rarg.ToInt32());
        }
        public static int ATimes(this bool larg, int rarg) {
            CheckLicense();
            return ATimes(larg.ToInt32(), rarg);
        }
        public static int[] ATimes(this bool larg, int[] rarg) {
            CheckLicense();
            return ATimes(larg.ToInt32(), rarg);
        }
        public static int[,] ATimes(this bool larg, int[,] rarg) {
            CheckLicense();
            return ATimes(larg.ToInt32(), rarg);
        }
        public static int[, ,] ATimes(this bool larg, int[, ,] rarg) {
            CheckLicense();
            return ATimes(larg.ToInt32(), rarg);
        }
        public static double ATimes(this bool larg, double rarg) {
            CheckLicense();
            return ATimes(larg.ToDouble(), rarg);
        }
        public static double[] ATimes(this bool larg, double[] rarg) {
            CheckLicense();
            return ATimes(larg.ToDouble(), rarg);
        }
        public static double[,] ATimes(this bool larg, double[,] rarg) {
            CheckLicense();
            return ATimes(larg.ToDouble(), rarg);
        }
        public static double[, ,] ATimes(this bool larg, double[, ,] rarg) {
            CheckLicense();
            return ATimes(larg.ToDouble(), rarg);
        }
        public static int[] ATimes(this bool[] larg, bool rarg) {
            CheckLicense();
            return ATimes(larg.ToInt32(), rarg.ToInt32());
        }
        /// <summary>
        /// Both sides are converted with ToInt32, so the paired int[] loop decides the length,
        /// which is larg's.
        /// </summary>
        public static int[] ATimes(this bool[] larg, bool[] rarg) {
            CheckLicense();
            return ATimes(larg.ToInt32(), rarg.ToInt32());
        }
        public static int[] ATimes(this bool[] larg, int rarg) {
            CheckLicense();
            return ATimes(larg.ToInt32(), rarg);
        }
        public static int[] ATimes(this bool[] larg, int[] rarg) {
            CheckLicense();
            return ATimes(larg.ToInt32(), rarg);
        }
        public static double[] ATimes(this bool[] larg, double rarg) {
            CheckLicense();
            return ATimes(larg.ToDouble(), rarg);
        }
        public static double[] ATimes(this bool[] larg, double[] rarg) {
            CheckLicense();
            return ATimes(larg.ToDouble(), rarg);
        }
        public static int[,] ATimes(this bool[,] larg, bool rarg) {
            CheckLicense();
            return ATimes(larg.ToInt32(), rarg.ToInt32());
        }
        /// <summary>
        /// Matrices follow the same routing: both sides are converted to int and multiplied cell by
        /// cell by the int[,] loop.
        /// </summary>
        public static int[,] ATimes(this bool[,] larg, bool[,] rarg) {
            CheckLicense();
            return ATimes(larg.ToInt32(), rarg.ToInt32());
        }
        public static int[,] ATimes(this bool[,] larg, int rarg) {
            CheckLicense();
            return ATimes(larg.ToInt32(), rarg);
        }
        public static int[,] ATimes(this bool[,] larg, int[,] rarg) {
            CheckLicense();
            return ATimes(larg.ToInt32(), rarg);
        }
        public static double[,] ATimes(this bool[,] larg, double rarg) {
            CheckLicense();
            return ATimes(larg.ToDouble(), rarg);
        }
        public static double[,] ATimes(this bool[,] larg, double[,] rarg) {
            CheckLicense();
            return ATimes(larg.ToDouble(), rarg);
        }
        public static int[, ,] ATimes(this bool[, ,] larg, bool rarg) {
            CheckLicense();
            return ATimes(larg.ToInt32(), rarg.ToInt32());
        }
        public static int[, ,] ATimes(this bool[, ,] larg, bool[, ,] rarg) {
            CheckLicense();
            return ATimes(larg.ToInt32(), rarg.ToInt32());
        }
        public static int[, ,] ATimes(this bool[, ,] larg, int rarg) {
            CheckLicense();
            return ATimes(larg.ToInt32(), rarg);
        }
        public static int[, ,] ATimes(this bool[, ,] larg, int[, ,] rarg) {
            CheckLicense();
            return ATimes(larg.ToInt32(), rarg);
        }
        public static double[, ,] ATimes(this bool[, ,] larg, double rarg) {
            CheckLicense();
            return ATimes(larg.ToDouble(), rarg);
        }
        public static double[, ,] ATimes(this bool[, ,] larg, double[, ,] rarg) {
            CheckLicense();
            return ATimes(larg.ToDouble(), rarg);
        }

        /// <summary>
        /// Int-on-left overloads keep the int value as is and convert only the bool side.
        /// </summary>
        public static int ATimes(this int larg, bool rarg) {
            CheckLicense();
            return ATimes(larg, rarg.ToInt32());
        }
        public static int[] ATimes(this int larg, bool[] rarg) {
            CheckLicense();
            return ATimes(larg, rarg.ToInt32());
        }
        public static int[,] ATimes(this int larg, bool[,] rarg) {
            CheckLicense();
            return ATimes(larg, rarg.ToInt32());
        }
        public static int[, ,] ATimes(this int larg, bool[, ,] rarg) {
            CheckLicense();
            return ATimes(larg, rarg.ToInt32());
        }
        /// <summary>
        /// Core int product; in an unchecked context it wraps on overflow, e.g. 65536 * 65536
        /// becomes 0, while a checked context throws OverflowException.
        /// </summary>
        public static int ATimes(this int larg, int rarg) {
            CheckLicense();
            return larg * rarg;
        }
        /// <summary>
        /// Scales every element of rarg by the scalar, and the result length follows rarg.
        /// </summary>
        public static int[] ATimes(this int larg, int[] rarg) {
            CheckLicense();
            int[] ret = new int[rarg.Length];
            for (int i = 0; i < rarg.Length; i++) {
                ret[i] = larg * rarg[i];
            }
            return ret;

        }
        /// <summary>
        /// The result shape is rarg's, and every cell is multiplied by the same int.
        /// </summary>
        public static int[,] ATimes(this int larg, int[,] rarg) {
            CheckLicense();
            int[,] ret = new int[rarg.GetLength(0), rarg.GetLength(1)];
            for (int i = 0; i < rarg.GetLength(0); i++) {
                for (int j = 0; j < rarg.GetLength(1); j++) {
                    ret[i, j] = larg * rarg[i, j];
                }
            }
            return ret;

        }
        public static int[, ,] ATimes(this int larg, int[, ,] rarg) {
            CheckLicense();
            int[, ,] ret = new int[rarg.GetLength(0), rarg.GetLength(1), rarg.GetLength(2)];
            for (int i = 0; i < rarg.GetLength(0); i++) {
                for (int j = 0; j < rarg.GetLength(1); j++) {
                    for (int k = 0; k < rarg.GetLength(2); k++) {
                        ret[i, j, k] = larg * rarg[i, j, k];
                    }
                }
            }
            return ret;
        }
        public static double ATimes(this int larg, double rarg) {
            CheckLicense();
            return ATimes(larg.ToDouble(), rarg);
        }
        public static double[] ATimes(this int larg, double[] rarg) {
            CheckLicense();
            return ATimes(larg.ToDouble(), rarg);
        }
        public static double[,] ATimes(this int larg, double[,] rarg) {
            CheckLicense();
            return ATimes(larg.ToDouble(), rarg);
        }
        public static double[, ,] ATimes(this int larg, double[, ,] rarg) {
            CheckLicense();
            return ATimes(larg.ToDouble(), rarg);
        }
        public static int[] ATimes(this int[] larg, bool rarg) {
            CheckLicense();
            return ATimes(larg, rarg.ToInt32());
        }
        public static int[] ATimes(this int[] larg, bool[] rarg) {
            CheckLicense();
            return ATimes(larg, rarg.ToInt32());
        }
        /// <summary>
        /// The result length follows larg, and each element is multiplied by the scalar.
        /// </summary>
        public static int[] ATimes(this int[] larg, int rarg) {
            CheckLicense();
            int[] ret = new int[larg.Length];
            for (int i = 0; i < larg.Length; i++) {
                ret[i] = larg[i] * rarg;
            }
            return ret;

        }
        /// <summary>
        /// Pairs by index over larg's length, the opposite of the ARemainder vector pair, so rarg
        /// must be at least as long as larg and trailing rarg elements are ignored. Example: {2, 3}
        /// times {4, 5, 6} gives {8, 15}.
        /// </summary>
        public static int[] ATimes(this int[] larg, int[] rarg) {
            CheckLicense();
            int[] ret = new int[larg.Length];
            for (int i = 0; i < larg.Length; i++) {
                ret[i] = larg[i] * rarg[i];
            }
            return ret;
        }
        public static double[] ATimes(this int[] larg, double rarg) {
            CheckLicense();
            return ATimes(larg.ToDouble(), rarg);
        }
        public static double[] ATimes(this int[] larg, double[] rarg) {
            CheckLicense();
            return ATimes(larg.ToDouble(), rarg);
        }
        public static int[,] ATimes(this int[,] larg, bool rarg) {
            CheckLicense();
            return ATimes(larg, rarg.ToInt32());
        }
        public static int[,] ATimes(this int[,] larg, bool[,] rarg) {
            CheckLicense();
            return ATimes(larg, rarg.ToInt32());
        }
        /// <summary>
        /// Each cell is scaled by the int scalar, and the shape comes from larg.
        /// </summary>
        public static int[,] ATimes(this int[,] larg, int rarg) {
            CheckLicense();
            int[,] ret = new int[larg.GetLength(0), larg.GetLength(1)];
            for (int i = 0; i < larg.GetLength(0); i++) {
                for (int j = 0; j < larg.GetLength(1); j++) {
                    ret[i, j] = larg[i, j] * rarg;
                }
            }
            return ret;

        }
        /// <summary>
        /// The shape comes from larg, and rarg is read at the same indices, so it needs at least
        /// larg's extents.
        /// </summary>
        public static int[,] ATimes(this int[,] larg, int[,] rarg) {
            CheckLicense();
            int[,] ret = new int[larg.GetLength(0), larg.GetLength(1)];
            for (int i = 0; i < larg.GetLength(0); i++) {
                for (int j = 0; j < larg.GetLength(1); j++) {
                    ret[i, j] = larg[i, j] * rarg[i, j];
                }
            }
            return ret;
        }
        public static double[,] ATimes(this int[,] larg, double rarg) {
            CheckLicense();
            return ATimes(larg.ToDouble(), rarg);
        }
        public static double[,] ATimes(this int[,] larg, double[,] rarg) {
            CheckLicense();
            return ATimes(larg.ToDouble(), rarg);
        }
        public static int[, ,] ATimes(this int[, ,] larg, bool rarg) {
            CheckLicense();
            return ATimes(larg, rarg.ToInt32());
        }
        public static int[, ,] ATimes(this int[, ,] larg, bool[, ,] rarg) {
            CheckLicense();
            return ATimes(larg, rarg.ToInt32());
        }
        /// <summary>
        /// Three-dimensional scalar scaling; the result has larg's three extents.
        /// </summary>
        public static int[, ,] ATimes(this int[, ,] larg, int rarg) {
            CheckLicense();
            int[, ,] ret = new int[larg.GetLength(0), larg.GetLength(1), larg.GetLength(2)];
            for (int i = 0; i < larg.GetLength(0); i++) {
                for (int j = 0; j < larg.GetLength(1); j++) {
                    for (int k = 0; k < larg.GetLength(2); k++) {
                        ret[i, j, k] = larg[i, j, k] * rarg;
                    }
                }
            }
            return ret;
        }
        /// <summary>
        /// Bounds come from larg, so rarg needs at least larg's extent on each of the three axes.
        /// </summary>
        public static int[, ,] ATimes(this int[, ,] larg, int[, ,] rarg) {
            CheckLicense();
            int[, ,] ret = new int[larg.GetLength(0), larg.GetLength(1), larg.GetLength(2)];
            for (int i = 0; i < larg.GetLength(0); i++) {
                for (int j = 0; j < larg.GetLength(1); j++) {
                    for (int k = 0; k < larg.GetLength(2); k++) {
                        ret[i, j, k] = larg[i, j, k] * rarg[i, j, k];
                    }
                }
            }
            return ret;
        }
        public static double[, ,] ATimes(this int[, ,] larg, double rarg) {
            CheckLicense();
            return ATimes(larg.ToDouble(), rarg);
        }
        public static double[, ,] ATimes(this int[, ,] larg, double[, ,] rarg) {
            CheckLicense();
            return ATimes(larg.ToDouble(), rarg);
        }
        public static double ATimes(this double larg, bool rarg) {
            CheckLicense();
            return ATimes(larg, rarg.ToDouble());
        }
        public static double[] ATimes(this double larg, bool[] rarg) {
            CheckLicense();
            return ATimes(larg, rarg.ToDouble());
        }
        public static double[,] ATimes(this double larg, bool[,] rarg) {
            CheckLicense();
            return ATimes(larg, rarg.ToDouble());
        }
        public static double[, ,] ATimes(this double larg, bool[, ,] rarg) {
            CheckLicense();
            return ATimes(larg, rarg.ToDouble());
        }
        /// <summary>
        /// The int right side is widened first, so double times int is always double.
        /// </summary>
        public static double ATimes(this double larg, int rarg) {
            CheckLicense();
            return ATimes(larg, rarg.ToDouble());
        }
        public static double[] ATimes(this double larg, int[] rarg) {
            CheckLicense();
            return ATimes(larg, rarg.ToDouble());
        }
        public static double[,] ATimes(this double larg, int[,] rarg) {
            CheckLicense();
            return ATimes(larg, rarg.ToDouble());
        }
        public static double[, ,] ATimes(this double larg, int[, ,] rarg) {
            CheckLicense();
            return ATimes(larg, rarg.ToDouble());
        }
        /// <summary>
        /// Core double product; overflow yields infinity rather than an exception, e.g. 1e200 *
        /// 1e200 is PositiveInfinity.
        /// </summary>
        public static double ATimes(this double larg, double rarg) {
            CheckLicense();
            return larg * rarg;
        }
        /// <summary>
        /// Scales every element of rarg by the scalar, and the length follows rarg.
        /// </summary>
        public static double[] ATimes(this double larg, double[] rarg) {
            CheckLicense();
            double[] ret = new double[rarg.Length];
            for (int i = 0; i < rarg.Length; i++) {
                ret[i] = larg * rarg[i];
            }
            return ret;
        }
        public static double[,] ATimes(this double larg, double[,] rarg) {
            CheckLicense();
            double[,] ret = new double[rarg.GetLength(0), rarg.GetLength(1)];
            for (int i = 0; i < rarg.GetLength(0); i++) {
                for (int j = 0; j < rarg.GetLength(1); j++) {
                    ret[i, j] = larg * rarg[i, j];
                }
            }
            return ret;

        }
        public static double[, ,] ATimes(this double larg, double[, ,] rarg) {
            CheckLicense();
            double[, ,] ret = new double[rarg.GetLength(0), rarg.GetLength(1), rarg.GetLength(2)];
            for (int i = 0; i < rarg.GetLength(0); i++) {
                for (int j = 0; j < rarg.GetLength(1); j++) {
                    for (int k = 0; k < rarg.GetLength(2); k++) {
                        ret[i, j, k] = larg * rarg[i, j, k];
                    }
                }
            }
            return ret;
        }
        public static double[] ATimes(this double[] larg, bool rarg) {
            CheckLicense();
            return ATimes(larg, rarg.ToDouble());
        }
        public static double[] ATimes(this double[] larg, bool[] rarg) {
            CheckLicense();
            return ATimes(larg, rarg.ToDouble());
        }
        public static double[] ATimes(this double[] larg, int rarg) {
            CheckLicense();
            return ATimes(larg, rarg.ToDouble());
        }
        public static double[] ATimes(this double[] larg, int[] rarg) {
            CheckLicense();
            return ATimes(larg, rarg.ToDouble());
        }
        /// <summary>
        /// Each element of larg is scaled, and the length follows larg.
        /// </summary>
        public static double[] ATimes(this double[] larg, double rarg) {
            CheckLicense();
            double[] ret = new double[larg.Length];
            for (int i = 0; i < larg.Length; i++) {
                ret[i] = larg[i] * rarg;
            }
            return ret;

        }
        /// <summary>
        /// As with the int vector pair, the length comes from larg and rarg must be at least as
        /// long.
        /// </summary>
        public static double[] ATimes(this double[] larg, double[] rarg) {
            CheckLicense();
            double[] ret = new double[larg.Length];
            for (int i = 0; i < larg.Length; i++) {
                ret[i] = larg[i] * rarg[i];
            }
            return ret;
        }
        public static double[,] ATimes(this double[,] larg, bool rarg) {
            CheckLicense();
            return ATimes(larg, rarg.ToDouble());
        }
        public static double[,] ATimes(this double[,] larg, bool[,] rarg) {
            CheckLicense();
            return ATimes(larg, rarg.ToDouble());
        }
        public static double[,] ATimes(this double[,] larg, int rarg) {
            CheckLicense();
            return ATimes(larg, rarg.ToDouble());
        }
        public static double[,] ATimes(this double[,] larg, int[,] rarg) {
            CheckLicense();
            return ATimes(larg, rarg.ToDouble());
        }
        /// <summary>
        /// The matrix shape follows larg.
        /// </summary>
        public static double[,] ATimes(this double[,] larg, double rarg) {
            CheckLicense();
            double[,] ret = new double[larg.GetLength(0), larg.GetLength(1)];
            for (int i = 0; i < larg.GetLength(0); i++) {
                for (int j = 0; j < larg.GetLength(1); j++) {
                    ret[i, j] = larg[i, j] * rarg;
                }
            }
            return ret;

        }
        /// <summary>
        /// Bounds come from larg, and rarg needs at least the same extents.
        /// </summary>
        public static double[,] ATimes(this double[,] larg, double[,] rarg) {
            CheckLicense();
            double[,] ret = new double[larg.GetLength(0), larg.GetLength(1)];
            for (int i = 0; i < larg.GetLength(0); i++) {
                for (int j = 0; j < larg.GetLength(1); j++) {
                    ret[i, j] = larg[i, j] * rarg[i, j];
                }
            }
            return ret;
        }
        public static double[, ,] ATimes(this double[, ,] larg, bool rarg) {
            CheckLicense();
            return ATimes(larg, rarg.ToDouble());
        }
        public static double[, ,] ATimes(this double[, ,] larg, bool[, ,] rarg) {
            CheckLicense();
            return ATimes(larg, rarg.ToDouble());
        }
        public static double[, ,] ATimes(this double[, ,] larg, int rarg) {
            CheckLicense();
            return ATimes(larg, rarg.ToDouble());
        }
        public static double[, ,] ATimes(this double[, ,] larg, int[, ,] rarg) {
            CheckLicense();
            return ATimes(larg, rarg.ToDouble());
        }
        /// <summary>
        /// Three-dimensional scaling with larg's extents.
        /// </summary>
        public static double[, ,] ATimes(this double[, ,] larg, double rarg) {
            CheckLicense();
            double[, ,] ret = new double[larg.GetLength(0), larg.GetLength(1), larg.GetLength(2)];
            for (int i = 0; i < larg.GetLength(0); i++) {
                for (int j = 0; j < larg.GetLength(1); j++) {
                    for (int k = 0; k < larg.GetLength(2); k++) {
                        ret[i, j, k] = larg[i, j, k] * rarg;
                    }
                }
            }
            return ret;
        }
        /// <summary>
        /// Element-wise product over larg's bounds; rarg must cover them.
        /// </summary>
        public static double[, ,] ATimes(this double[, ,] larg, double[, ,] rarg) {
            CheckLicense();
            double[, ,] ret = new double[larg.GetLength(0), larg.GetLength(1), larg.GetLength(2)];
            for (int i = 0; i < larg.GetLength(0); i++) {
                for (int j = 0; j < larg.GetLength(1); j++) {
                    for (int k = 0; k < larg.GetLength(2); k++) {
                        ret[i, j, k] = larg[i, j, k] * rarg[i, j, k];
                    }
                }
            }
            return ret;
        }



        /// <summary>
        /// Copies val1 and then val2 into a new list and returns a fresh array, so neither input is
        /// shared with the result; a null argument makes AddRange throw ArgumentNullException.
        /// Example: {1, 2} and {3} give {1, 2, 3}.
        /// </summary>
        public static T[] ACatenate<T>(this T[] val1, T[] val2) {
            CheckLicense();
            List<T> ret = new List<T>();
            ret.AddRange(val1);
            ret.AddRange(val2);

            return ret.ToArray();
        }

        /// <summary>
        /// Prepends one element; with an empty val2 the result is a one-element array.
        /// </summary>
        public static T[] ACatenate<T>(this T val1, T[] val2) {
            CheckLicense();
            List<T> ret = new List<T>();
            ret.Add(val1);
            ret.AddRange(val2);

            return ret.ToArray();
        }

        /// <summary>
        /// Appends one element after a copy of val1.
        /// </summary>
        public static T[] ACatenate<T>(this T[] val1, T val2) {
            CheckLicense();
            List<T> ret = new List<T>();
            ret.AddRange(val1);
            ret.Add(val2);

            return ret.ToArray();
        }

        /// <summary>
        /// Spreads the scalar into a vector with one entry per row and joins it along dim 1, so it
        /// becomes a new first column. Example: 9 with a 2x3 matrix gives a 2x4 matrix whose column
        /// 0 is {9, 9}.
        /// </summary>
        public static T[,] ACatenate<T>(this T scalar, T[,] matrix) {
            CheckLicense();
            T[] array = new T[matrix.GetLength(0)];
            for (int i = 0; i < array.Length; i++) {
                array[i] = scalar;
            }
            return ACatenate<T>(array, matrix, 1);
        }

        /// <summary>
        /// The vector length depends on dim: 0 uses the column count, so the scalar becomes a new
        /// first row; any other value uses the row count and leaves the axis check to the vector
        /// overload. Example: 9 with a 2x3 matrix and dim 0 gives a 3x3 matrix with row 0 all 9.
        /// </summary>
        public static T[,] ACatenate<T>(this T scalar, T[,] matrix, int dim) {
            CheckLicense();
            T[] array = new T[dim == 0 ? matrix.GetLength(1) : matrix.GetLength(0)];
            for (int i = 0; i < array.Length; i++) {
                array[i] = scalar;
            }
            return ACatenate<T>(array, matrix, dim);
        }

        /// <summary>
        /// Defaults to dim 1, so the vector is placed in front as the first column.
        /// </summary>
        public static T[,] ACatenate<T>(this T[] vector, T[,] matrix) {
            CheckLicense();
            return ACatenate<T>(vector, matrix, 1);
        }

        public static T[,] ACatenate<T>(this T[] vector, T[,] matrix, int dim) {
            CheckLicense();
            // The axis is validated before any length, so a bad dim reports AXIS ERROR even when
            // the lengths also disagree.
            if (dim != 0 && dim != 1) throw new Exception("AXIS ERROR");

            T[,] ret;
            // Along dim 1 the vector needs one entry per matrix row; the result gains one column
            // and every original cell moves right by one.
            if (dim == 1) {
                CheckLicense();
                if (vector.Length != matrix.GetLength(0)) throw new Exception("LENGTH ERROR");
                ret = new T[matrix.GetLength(0), 1 + matrix.GetLength(1)];
                for (int r = 0; r < ret.GetLength(0); r++) {
                    CheckLicense();
                    ret[r, 0] = vector[r];
                    // Column c of the result reads column c-1 of the matrix, since column 0 holds
                    // the vector.
                    for (int c = 1; c < ret.GetLength(1); c++) {
                        ret[r, c] = matrix[r, c - 1];
                    }
                }
            }
            else {
                // Along dim 0 the vector needs one entry per column; the result gains one row and
                // every original row moves down by one. Example: {7, 8} with the 1x2 matrix {1, 2}
                // gives rows {7, 8} and {1, 2}.
                CheckLicense();
                if (vector.Length != matrix.GetLength(1)) throw new Exception("LENGTH ERROR");
                ret = new T[1 + matrix.GetLength(0), matrix.GetLength(1)];
                for (int c = 0; c < ret.GetLength(1); c++) {
                    CheckLicense();
                    ret[0, c] = vector[c];
                    // Row r reads matrix row r-1, since row 0 holds the vector.
                    for (int r = 1; r < ret.GetLength(0); r++) {
                        ret[r, c] = matrix[r - 1, c];
                    }
                }
            }
            return ret;
        }

        /// <summary>
        /// Scalar compress: true keeps the value as a one-element array, and false gives an empty
        /// one.
        /// </summary>
        public static T[] ACompress<T>(this bool b, T value) {
            CheckLicense();
            if (b) return new T[] { value };
            return new T[] { };
        }

        /// <summary>
        /// Only exactly 1 keeps the value; 0, 2 or -1 all give an empty array, so this is not a
        /// replicate count.
        /// </summary>
        public static T[] ACompress<T>(this int b, T value) {
            CheckLicense();
            if (b == 1) return new T[] { value };
            return new T[] { };
        }

        /// <summary>
        /// Adds one copy of value for each true entry. Example: {true, false, true} yields {value,
        /// value}; an empty mask yields an empty array.
        /// </summary>
        public static T[] ACompress<T>(this bool[] b, T value) {
            CheckLicense();
            List<T> list = new List<T>();
            for(int i=0;i<b.Length;i++){
                if (b[i])
                    list.Add(value);
            }
            return list.ToArray();
        }
        /// <summary>
        /// Counts only entries equal to 1; other nonzero ints are dropped like 0.
        /// </summary>
        public static T[] ACompress<T>(this int[] b, T value) {
            CheckLicense();
            List<T> list = new List<T>();
            for (int i = 0; i < b.Length; i++) {
                if (b[i] == 1)
                    list.Add(value);
            }
            return list.ToArray();
        }

        /// <summary>
        /// When b is true the caller's own array is returned, not a copy, so later writes through
        /// either reference are seen by both; false returns a new empty array.
        /// </summary>
        public static T[] ACompress<T>(this bool b, T[] values) {
            CheckLicense();
            if (b) return values;
            return new T[] { };
        }

        /// <summary>
        /// Same as the bool form, but only b equal to 1 keeps the array.
        /// </summary>
        public static T[] ACompress<T>(this int b, T[] values) {
            CheckLicense();
            if (b == 1) return values;
            return new T[] { };
        }

        /// <summary>
        /// Walks values' length and reads the mask at the same index, so b must be at least as long
        /// as values; extra mask entries are ignored. Example: {true, false, true} on {a, b, c}
        /// yields {a, c}.
        /// </summary>
        public static T[] ACompress<T>(this bool[] b, T[] values) {
            CheckLicense();
            List<T> list = new List<T>();
            for (int i = 0; i < values.Length; i++) {
                if (b[i])
                    list.Add(values[i]);
            }
            return list.ToArray();
        }
        /// <summary>
        /// Keeps values[i] only where b[i] is exactly 1; the mask must be at least as long as
        /// values.
        /// </summary>
        public static T[] ACompress<T>(this int[] b, T[] values) {
            CheckLicense();
            List<T> list = new List<T>();
            for (int i = 0; i < values.Length; i++) {
                if (b[i] == 1)
                    list.Add(values[i]);
            }
            return list.ToArray();
        }

        /// <summary>
        /// For each nonzero count, appends the array that ARho builds from values[i] and b[i]; zero
        /// counts skip the element. The mask is read over values' length, so b must be at least as
        /// long as values.
        /// </summary>
        public static T[] Replicate<T>(this int[] b, T[] values) {
            CheckLicense();
            List<T> list = new List<T>();
            for (int i = 0; i < values.Length; i++) {
                if (b[i] != 0)
                    list.AddRange(values[i].ARho<T>(b[i]));
            }
            return list.ToArray();
        }

        /// <summary>
        /// Checks the axis first, so an axis other than 0 or 1 throws DOMAIN ERROR even when b is
        /// true. True returns the caller's matrix itself; false returns a matrix that is empty
        /// along the chosen axis and keeps the other extent, e.g. a 2x3 input with axis 0 gives
        /// 0x3.
        /// </summary>
        public static T[,] ACompress<T>(this bool b, T[,] values, int axis) {
            CheckLicense();

            if (axis != 0 && axis != 1) throw new Exception("DOMAIN ERROR");

            if (b)
                return values;

            if (axis == 0)
                return new T[0, values.GetLength(1)];  // zilde
            else
                return new T[values.GetLength(0), 0];  // zilde
        }

        /// <summary>
        /// Unlike the vector overloads, the mask length must equal the matrix extent on the axis
        /// exactly, or LENGTH ERROR is thrown.
        /// </summary>
        public static T[,] ACompress<T>(this bool[] b, T[,] values, int axis) {
            CheckLicense();
            if (axis != 0 && axis != 1)
                throw new Exception("DOMAIN ERROR");
            // GetLength(axis) is reached only after axis has been limited to 0 or 1, so it cannot
            // throw for a bad dimension here.
            if (b.Length != values.GetLength(axis))
                throw new Exception("LENGTH ERROR");

            // BoolVecToIntVec turns the mask into an int index vector, and AIndex receives it as
            // the selector for the compressed axis, with null for the other axis.
            int[] indices = BoolVecToIntVec(b);

            if (axis == 0)
                return AIndex<T>(values, indices, null);

            else
                return AIndex<T>(values, null, indices);
        }

        /// <summary>
        /// Three-dimensional form of the scalar compress: the axis must be 0, 1 or 2, true returns
        /// the same array, and false empties only the chosen axis, e.g. a 2x3x4 input with axis 1
        /// gives 2x0x4.
        /// </summary>
        public static T[, ,] ACompress<T>(this bool b, T[, ,] values, int axis) {
            CheckLicense();
            if (axis != 0 && axis != 1 && axis != 2)
                throw new Exception("DOMAIN ERROR");

            if (b)
                return values;

            if (axis == 0)
                return new T[0, values.GetLength(1), values.GetLength(2)];  // zilde
            else if (axis == 1)
                return new T[values.GetLength(0), 0, values.GetLength(2)];  // zilde
            else
                return new T[values.GetLength(0), values.GetLength(1), 0];  // zilde

        }
    }


}
