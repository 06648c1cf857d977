namespace WELROFEN.AplEngine
{
    public static partial class AplEngine
    {
        /// <summary>
        /// Both bools are converted to int and compared as numbers, so the result depends on the
        /// values that ToInt32 gives for true and false.
        /// </summary>
        public static bool AGe(this bool larg, bool rarg)
        {
            CheckLicense();
            return larg.ToInt32().AGe(rarg.ToInt32());
        }

        /// <summary>
        /// The scalar bool becomes an int, the array becomes an int array, and the comparison runs
        /// in the overload for an int against an int array.
        /// </summary>
        public static bool[] AGe(this bool larg, bool[] rarg)
        {
            CheckLicense();
            return larg.ToInt32().AGe(rarg.ToInt32());
        }

        public static bool[,] AGe(this bool larg, bool[,] rarg)
        {
            CheckLicense();
            return larg.ToInt32().AGe(rarg.ToInt32());
        }

        public static bool[,,] AGe(this bool larg, bool[,,] rarg)
        {
            CheckLicense();
            return larg.ToInt32().AGe(rarg.ToInt32());
        }

        public static bool AGe(this bool larg, int rarg)
        {
            CheckLicense();
            return larg.ToInt32().AGe(rarg);
        }

        public static bool[] AGe(this bool larg, int[] rarg)
        {
            CheckLicense();
            return larg.ToInt32().AGe(rarg);
        }

        public static bool[,] AGe(this bool larg, int[,] rarg)
        {
            CheckLicense();
            return larg.ToInt32().AGe(rarg);
        }

        public static bool[,,] AGe(this bool larg, int[,,] rarg)
        {
            CheckLicense();
            return larg.ToInt32().AGe(rarg);
        }

        public static bool AGe(this bool larg, double rarg)
        {
            CheckLicense();
            return larg.ToDouble().AGe(rarg);
        }

        public static bool[] AGe(this bool larg, double[] rarg)
        {
            CheckLicense();
            return larg.ToDouble().AGe(rarg);
        }

        public static bool[,] AGe(this bool larg, double[,] rarg)
        {
            CheckLicense();
            return larg.ToDouble().AGe(rarg);
        }

        public static bool[,,] AGe(this bool larg, double[,,] rarg)
        {
            CheckLicense();
            return larg.ToDouble().AGe(rarg);
        }

        /// <summary>
        /// Converts both sides to int and delegates; the result has larg's length.
        /// </summary>
        public static bool[] AGe(this bool[] larg, bool rarg)
        {
            CheckLicense();
            return larg.ToInt32().AGe(rarg.ToInt32());
        }

        /// <summary>
        /// Both bool arrays become int arrays and are compared pairwise, so rarg needs at least
        /// larg's length.
        /// </summary>
        public static bool[] AGe(this bool[] larg, bool[] rarg)
        {
            CheckLicense();
            return larg.ToInt32().AGe(rarg.ToInt32());
        }

        public static bool[] AGe(this bool[] larg, int rarg)
        {
            CheckLicense();
            return larg.ToInt32().AGe(rarg);
        }

        public static bool[] AGe(this bool[] larg, int[] rarg)
        {
            CheckLicense();
            return larg.ToInt32().AGe(rarg);
        }

        /// <summary>
        /// The bool array becomes a double array, and each entry is tested against the single
        /// double.
        /// </summary>
        public static bool[] AGe(this bool[] larg, double rarg)
        {
            CheckLicense();
            return larg.ToDouble().AGe(rarg);
        }

        public static bool[] AGe(this bool[] larg, double[] rarg)
        {
            CheckLicense();
            return larg.ToDouble().AGe(rarg);
        }

        /// <summary>
        /// Converts the bool matrix to int and compares every cell with the converted scalar.
        /// </summary>
        public static bool[,] AGe(this bool[,] larg, bool rarg)
        {
            CheckLicense();
            return larg.ToInt32().AGe(rarg.ToInt32());
        }

        public static bool[,] AGe(this bool[,] larg, bool[,] rarg)
        {
            CheckLicense();
            return larg.ToInt32().AGe(rarg.ToInt32());
        }

        public static bool[,] AGe(this bool[,] larg, int rarg)
        {
            CheckLicense();
            return larg.ToInt32().AGe(rarg);
        }

        public static bool[,] AGe(this bool[,] larg, int[,] rarg)
        {
            CheckLicense();
            return larg.ToInt32().AGe(rarg);
        }

        public static bool[,] AGe(this bool[,] larg, double rarg)
        {
            CheckLicense();
            return larg.ToDouble().AGe(rarg);
        }

        public static bool[,] AGe(this bool[,] larg, double[,] rarg)
        {
            CheckLicense();
            return larg.ToDouble().AGe(rarg);
        }

        /// <summary>
        /// Converts the bool cube to int, then compares each cell with the single converted bool.
        /// </summary>
        public static bool[,,] AGe(this bool[,,] larg, bool rarg)
        {
            CheckLicense();
            return larg.ToInt32().AGe(rarg.ToInt32());
        }

        public static bool[,,] AGe(this bool[,,] larg, bool[,,] rarg)
        {
            CheckLicense();
            return larg.ToInt32().AGe(rarg.ToInt32());
        }

        public static bool[,,] AGe(this bool[,,] larg, int rarg)
        {
            CheckLicense();
            return larg.ToInt32().AGe(rarg);
        }

        public static bool[,,] AGe(this bool[,,] larg, int[,,] rarg)
        {
            CheckLicense();
            return larg.ToInt32().AGe(rarg);
        }

        public static bool[,,] AGe(this bool[,,] larg, double rarg)
        {
            CheckLicense();
            return larg.ToDouble().AGe(rarg);
        }

        public static bool[,,] AGe(this bool[,,] larg, double[,,] rarg)
        {
            CheckLicense();
            return larg.ToDouble().AGe(rarg);
        }

        // int
        public static bool AGe(this int larg, bool rarg)
        {
            // Only the bool side needs converting; the int stays as it is and the int comparison
            // decides.
            CheckLicense();
            return larg.AGe(rarg.ToInt32());
        }

        public static bool[] AGe(this int larg, bool[] rarg)
        {
            CheckLicense();
            return larg.AGe(rarg.ToInt32());
        }

        public static bool[,] AGe(this int larg, bool[,] rarg)
        {
            CheckLicense();
            return larg.AGe(rarg.ToInt32());
        }

        public static bool[,,] AGe(this int larg, bool[,,] rarg)
        {
            CheckLicense();
            return larg.AGe(rarg.ToInt32());
        }

        /// <summary>
        /// Compares two ints directly with the built-in operator; every other int-only overload in
        /// this group ends here or in a loop of its own.
        /// </summary>
        public static bool AGe(this int larg, int rarg)
        {
            CheckLicense();
            return larg >= rarg;
        }

        /// <summary>
        /// Tests the scalar against each entry. The result is sized from rarg, so an empty rarg
        /// returns an empty array. For example, 2 against {1, 2, 3} gives {true, true, false}.
        /// </summary>
        public static bool[] AGe(this int larg, int[] rarg)
        {
            CheckLicense();
            var ret = new bool[rarg.Length];
            for (var i = 0; i < rarg.Length; i++)
            {
                ret[i] = larg >= rarg[i];
            }

            return ret;
        }

        /// <summary>
        /// Applies the scalar test to each cell of a matrix, whose shape comes from rarg.
        /// </summary>
        public static bool[,] AGe(this int larg, int[,] rarg)
        {
            CheckLicense();
            var ret = new bool[rarg.GetLength(0), rarg.GetLength(1)];

            for (var i = 0; i < rarg.GetLength(0); i++)
            {
                for (var j = 0; j < rarg.GetLength(1); j++)
                {
                    ret[i, j] = larg >= rarg[i, j];
                }
            }

            return ret;
        }

        /// <summary>
        /// Applies the scalar test to each cell of a cube; any zero extent in rarg gives an empty
        /// cube.
        /// </summary>
        public static bool[,,] AGe(this int larg, int[,,] rarg)
        {
            CheckLicense();
            var ret = new bool[rarg.GetLength(0), rarg.GetLength(1), rarg.GetLength(2)];

            for (var i = 0; i < rarg.GetLength(0); i++)
            {
                for (var j = 0; j < rarg.GetLength(1); j++)
                {
                    for (var k = 0; k < rarg.GetLength(2); k++)
                    {
                        ret[i, j, k] = larg >= rarg[i, j, k];
                    }
                }
            }

            return ret;
        }

        /// <summary>
        /// Every int converts to double exactly, because a double holds 53 bits of integer
        /// precision, so moving to double does not change the result of the test.
        /// </summary>
        public static bool AGe(this int larg, double rarg)
        {
            CheckLicense();
            return larg.ToDouble().AGe(rarg);
        }

        public static bool[] AGe(this int larg, double[] rarg)
        {
            CheckLicense();
            return larg.ToDouble().AGe(rarg);
        }

        public static bool[,] AGe(this int larg, double[,] rarg)
        {
            CheckLicense();
            return larg.ToDouble().AGe(rarg);
        }

        public static bool[,,] AGe(this int larg, double[,,] rarg)
        {
            CheckLicense();
            return larg.ToDouble().AGe(rarg);
        }

        /// <summary>
        /// Converts the bool with ToInt32 and compares each entry of larg with that number.
        /// </summary>
        public static bool[] AGe(this int[] larg, bool rarg)
        {
            CheckLicense();
            return larg.AGe(rarg.ToInt32());
        }

        public static bool[] AGe(this int[] larg, bool[] rarg)
        {
            CheckLicense();
            return larg.AGe(rarg.ToInt32());
        }

        /// <summary>
        /// Tests each entry against one int, keeping larg's length. For example, {1, 3} against 2
        /// gives {false, true}.
        /// </summary>
        public static bool[] AGe(this int[] larg, int rarg)
        {
            CheckLicense();
            var ret = new bool[larg.Length];
            for (var i = 0; i < larg.Length; i++)
            {
                ret[i] = larg[i] >= rarg;
            }
            return ret;
        }

        /// <summary>
        /// Compares the two arrays pairwise. The result has larg's length, rarg must have at least
        /// that many entries, and any extra entries are ignored.
        /// </summary>
        public static bool[] AGe(this int[] larg, int[] rarg)
        {
            CheckLicense();
            var ret = new bool[larg.Length];
            for (var i = 0; i < larg.Length; i++)
            {
                ret[i] = larg[i] >= rarg[i];
            }
            return ret;
        }

        /// <summary>
        /// Converts the int array to double and compares each entry with the double rarg.
        /// </summary>
        public static bool[] AGe(this int[] larg, double rarg)
        {
            CheckLicense();
            return larg.ToDouble().AGe(rarg);
        }

        public static bool[] AGe(this int[] larg, double[] rarg)
        {
            CheckLicense();
            return larg.ToDouble().AGe(rarg);
        }

        public static bool[,] AGe(this int[,] larg, bool rarg)
        {
            CheckLicense();
            return larg.AGe(rarg.ToInt32());
        }

        public static bool[,] AGe(this int[,] larg, bool[,] rarg)
        {
            CheckLicense();
            return larg.AGe(rarg.ToInt32());
        }

        /// <summary>
        /// Compares each matrix cell with one int; the result keeps larg's row and column counts.
        /// </summary>
        public static bool[,] AGe(this int[,] larg, int rarg)
        {
            CheckLicense();
            var ret = new bool[larg.GetLength(0), larg.GetLength(1)];

            for (var i = 0; i < larg.GetLength(0); i++)
            {
                for (var j = 0; j < larg.GetLength(1); j++)
                {
                    ret[i, j] = larg[i, j] >= rarg;
                }
            }
            return ret;
        }

        /// <summary>
        /// Compares two matrices cell by cell at the same indices, so rarg must be at least as
        /// large as larg in both dimensions.
        /// </summary>
        public static bool[,] AGe(this int[,] larg, int[,] rarg)
        {
            CheckLicense();
            var ret = new bool[larg.GetLength(0), larg.GetLength(1)];

            for (var i = 0; i < larg.GetLength(0); i++)
            {
                for (var j = 0; j < larg.GetLength(1); j++)
                {
                    ret[i, j] = larg[i, j] >= rarg[i, j];
                }
            }
            return ret;
        }

        public static bool[,] AGe(this int[,] larg, double rarg)
        {
            CheckLicense();
            return larg.ToDouble().AGe(rarg);
        }

        public static bool[,] AGe(this int[,] larg, double[,] rarg)
        {
            CheckLicense();
            return larg.ToDouble().AGe(rarg);
        }

        public static bool[,,] AGe(this int[,,] larg, bool rarg)
        {
            CheckLicense();
            return larg.AGe(rarg.ToInt32());
        }

        public static bool[,,] AGe(this int[,,] larg, bool[,,] rarg)
        {
            CheckLicense();
            return larg.AGe(rarg.ToInt32());
        }

        /// <summary>
        /// Compares each cube cell with one int; an empty dimension in larg gives an empty result.
        /// </summary>
        public static bool[,,] AGe(this int[,,] larg, int rarg)
        {
            CheckLicense();
            var ret = new bool[larg.GetLength(0), larg.GetLength(1), larg.GetLength(2)];

            for (var i = 0; i < larg.GetLength(0); i++)
            {
                for (var j = 0; j < larg.GetLength(1); j++)
                {
                    for (var k = 0; k < larg.GetLength(2); k++)
                    {
                        ret[i, j, k] = larg[i, j, k] >= rarg;
                    }
                }
            }
            return ret;
        }

        /// <summary>
        /// Compares two int cubes cell by cell. rarg must match or exceed larg's extents, or an
        /// IndexOutOfRangeException is thrown.
        /// </summary>
        public static bool[,,] AGe(this int[,,] larg, int[,,] rarg)
        {
            CheckLicense();
            var ret = new bool[larg.GetLength(0), larg.GetLength(1), larg.GetLength(2)];

            for (var i = 0; i < larg.GetLength(0); i++)
            {
                for (var j = 0; j < larg.GetLength(1); j++)
                {
                    for (var k = 0; k < larg.GetLength(2); k++)
                    {
                        ret[i, j, k] = larg[i, j, k] >= rarg[i, j, k];
                    }
                }
            }
            return ret;
        }

        /// <summary>
        /// Converts the int cube to double before comparing with the double scalar.
        /// </summary>
        public static bool[,,] AGe(this int[,,] larg, double rarg)
        {
            CheckLicense();
            return larg.ToDouble().AGe(rarg);
        }

        public static bool[,,] AGe(this int[,,] larg, double[,,] rarg)
        {
            CheckLicense();
            return larg.ToDouble().AGe(rarg);
        }

        // double
        public static bool AGe(this double larg, bool rarg)
        {
            // A bool on the right is converted to double, not int, because the left side is
            // already a double.
            CheckLicense();
            return larg.AGe(rarg.ToDouble());
        }

        public static bool[] AGe(this double larg, bool[] rarg)
        {
            CheckLicense();
            return larg.AGe(rarg.ToDouble());
        }

        public static bool[,] AGe(this double larg, bool[,] rarg)
        {
            CheckLicense();
            return larg.AGe(rarg.ToDouble());
        }

        public static bool[,,] AGe(this double larg, bool[,,] rarg)
        {
            CheckLicense();
            return larg.AGe(rarg.ToDouble());
        }

        /// <summary>
        /// Converts the int to double and reuses the double-only comparison.
        /// </summary>
        public static bool AGe(this double larg, int rarg)
        {
            CheckLicense();
            return larg.AGe(rarg.ToDouble());
        }

        public static bool[] AGe(this double larg, int[] rarg)
        {
            CheckLicense();
            return larg.AGe(rarg.ToDouble());
        }

        public static bool[,] AGe(this double larg, int[,] rarg)
        {
            CheckLicense();
            return larg.AGe(rarg.ToDouble());
        }

        public static bool[,,] AGe(this double larg, int[,,] rarg)
        {
            CheckLicense();
            return larg.AGe(rarg.ToDouble());
        }

        /// <summary>
        /// Uses the IEEE comparison, where any NaN operand makes &gt;= false. So NaN &gt;= NaN is
        /// false, while positive infinity &gt;= positive infinity is true.
        /// </summary>
        public static bool AGe(this double larg, double rarg)
        {
            CheckLicense();
            return larg >= rarg;
        }

        /// <summary>
        /// Tests the scalar against each entry, sizing the result from rarg. For example, 2.5
        /// against {2.0, 3.0} gives {true, false}.
        /// </summary>
        public static bool[] AGe(this double larg, double[] rarg)
        {
            CheckLicense();
            var ret = new bool[rarg.Length];
            for (var i = 0; i < rarg.Length; i++)
            {
                ret[i] = larg >= rarg[i];
            }

            return ret;
        }

        /// <summary>
        /// Applies the scalar test over a matrix, whose shape comes from rarg.
        /// </summary>
        public static bool[,] AGe(this double larg, double[,] rarg)
        {
            CheckLicense();
            var ret = new bool[rarg.GetLength(0), rarg.GetLength(1)];

            for (var i = 0; i < rarg.GetLength(0); i++)
            {
                for (var j = 0; j < rarg.GetLength(1); j++)
                {
                    ret[i, j] = larg >= rarg[i, j];
                }
            }

            return ret;
        }

        /// <summary>
        /// Applies the scalar test over a cube; a NaN in a cell gives false for that cell only.
        /// </summary>
        public static bool[,,] AGe(this double larg, double[,,] rarg)
        {
            CheckLicense();
            var ret = new bool[rarg.GetLength(0), rarg.GetLength(1), rarg.GetLength(2)];

            for (var i = 0; i < rarg.GetLength(0); i++)
            {
                for (var j = 0; j < rarg.GetLength(1); j++)
                {
                    for (var k = 0; k < rarg.GetLength(2); k++)
                    {
                        ret[i, j, k] = larg >= rarg[i, j, k];
                    }
                }
            }

            return ret;
        }

        /// <summary>
        /// Converts the bool to double once and compares every entry with it.
        /// </summary>
        public static bool[] AGe(this double[] larg, bool rarg)
        {
            CheckLicense();
            return larg.AGe(rarg.ToDouble());
        }

        public static bool[] AGe(this double[] larg, bool[] rarg)
        {
            CheckLicense();
            return larg.AGe(rarg.ToDouble());
        }

        public static bool[] AGe(this double[] larg, int rarg)
        {
            CheckLicense();
            return larg.AGe(rarg.ToDouble());
        }

        /// <summary>
        /// The int array becomes a double array, so the comparison is pairwise between two double
        /// arrays and rarg must be at least as long as larg.
        /// </summary>
        public static bool[] AGe(this double[] larg, int[] rarg)
        {
            CheckLicense();
            return larg.AGe(rarg.ToDouble());
        }

        /// <summary>
        /// Tests each entry against one double; the result has larg's length.
        /// </summary>
        public static bool[] AGe(this double[] larg, double rarg)
        {
            CheckLicense();
            var ret = new bool[larg.Length];
            for (var i = 0; i < larg.Length; i++)
            {
                ret[i] = larg[i] >= rarg;
            }

            return ret;
        }

        /// <summary>
        /// Compares the arrays pairwise. rarg needs at least larg.Length entries, and a NaN on
        /// either side gives false at that position.
        /// </summary>
        public static bool[] AGe(this double[] larg, double[] rarg)
        {
            CheckLicense();
            var ret = new bool[larg.Length];
            for (var i = 0; i < larg.Length; i++)
            {
                ret[i] = larg[i] >= rarg[i];
            }

            return ret;
        }

        /// <summary>
        /// Converts the bool to double and compares each matrix cell with it.
        /// </summary>
        public static bool[,] AGe(this double[,] larg, bool rarg)
        {
            CheckLicense();
            return larg.AGe(rarg.ToDouble());
        }

        public static bool[,] AGe(this double[,] larg, bool[,] rarg)
        {
            CheckLicense();
            return larg.AGe(rarg.ToDouble());
        }

        public static bool[,] AGe(this double[,] larg, int rarg)
        {
            CheckLicense();
            return larg.AGe(rarg.ToDouble());
        }

        public static bool[,] AGe(this double[,] larg, int[,] rarg)
        {
            CheckLicense();
            return larg.AGe(rarg.ToDouble());
        }

        /// <summary>
        /// Compares each matrix cell with one double, keeping larg's shape.
        /// </summary>
        public static bool[,] AGe(this double[,] larg, double rarg)
        {
            CheckLicense();
            var ret = new bool[larg.GetLength(0), larg.GetLength(1)];

            for (var i = 0; i < larg.GetLength(0); i++)
            {
                for (var j = 0; j < larg.GetLength(1); j++)
                {
                    ret[i, j] = larg[i, j] >= rarg;
                }
            }

            return ret;
        }

        /// <summary>
        /// Compares two matrices cell by cell at the same indices; rarg must cover larg's extents.
        /// </summary>
        public static bool[,] AGe(this double[,] larg, double[,] rarg)
        {
            CheckLicense();
            var ret = new bool[larg.GetLength(0), larg.GetLength(1)];

            for (var i = 0; i < larg.GetLength(0); i++)
            {
                for (var j = 0; j < larg.GetLength(1); j++)
                {
                    ret[i, j] = larg[i, j] >= rarg[i, j];
                }
            }

            return ret;
        }

        public static bool[,,] AGe(this double[,,] larg, bool rarg)
        {
            CheckLicense();
            return larg.AGe(rarg.ToDouble());
        }

        public static bool[,,] AGe(this double[,,] larg, bool[,,] rarg)
        {
            CheckLicense();
            return larg.AGe(rarg.ToDouble());
        }

        public static bool[,,] AGe(this double[,,] larg, int rarg)
        {
            CheckLicense();
            return larg.AGe(rarg.ToDouble());
        }

        public static bool[,,] AGe(this double[,,] larg, int[,,] rarg)
        {
            CheckLicense();
            return larg.AGe(rarg.ToDouble());
        }

        /// <summary>
        /// Compares each cube cell with one double; any zero extent returns an empty cube.
        /// </summary>
        public static bool[,,] AGe(this double[,,] larg, double rarg)
        {
            CheckLicense();
            var ret = new bool[larg.GetLength(0), larg.GetLength(1), larg.GetLength(2)];

            for (var i = 0; i < larg.GetLength(0); i++)
            {
                for (var j = 0; j < larg.GetLength(1); j++)
                {
                    for (var k = 0; k < larg.GetLength(2); k++)
                    {
                        ret[i, j, k] = larg[i, j, k] >= rarg;
                    }
                }
            }

            return ret;
        }

        /// <summary>
        /// Compares two double cubes cell by cell, with the shape taken from larg and rarg read at
        /// the same indices.
        /// </summary>
        public static bool[,,] AGe(this double[,,] larg, double[,,] rarg)
        {
            CheckLicense();
            var ret = new bool[larg.GetLength(0), larg.GetLength(1), larg.GetLength(2)];

            for (var i = 0; i < larg.GetLength(0); i++)
            {
                for (var j = 0; j < larg.GetLength(1); j++)
                {
                    for (var k = 0; k < larg.GetLength(2); k++)
                    {
                        ret[i, j, k] = larg[i, j, k] >= rarg[i, j, k];
                    }
                }
            }

            return ret;
        }

        /// <summary>
        /// Starts the strict greater-than group, which converts bool with ToInt32 just as AGe does
        /// and delegates to the AGt overload for two ints. Two equal bools therefore give false.
        /// </summary>
        public static bool AGt(this bool larg, bool rarg)
        {
            CheckLicense();
            return larg.ToInt32().AGt(rarg.ToInt32());
        }
        /// <summary>
        /// Converts the scalar and the array to int, and the int AGt overload builds one flag per
        /// entry of rarg.
        /// </summary>
        public static bool[] AGt(this bool larg, bool[] rarg)
        {
            CheckLicense();
            return larg.ToInt32().AGt(rarg.ToInt32());
        }
        public static bool[,] AGt(this bool larg, bool[,] rarg)
        {
            CheckLicense();
            return larg.ToInt32().AGt(rarg.ToInt32());
        }
        public static bool[,,] AGt(this bool larg, bool[,,] rarg)
        {
            CheckLicense();
            return larg.ToInt32().AGt(rarg.ToInt32());
        }
        /// <summary>
        /// Converts only the bool side, so the comparison is between two ints.
        /// </summary>
        public static bool AGt(this bool larg, int rarg)
        {
            CheckLicense();
            return larg.ToInt32().AGt(rarg);
        }
        /// <summary>
        /// Converts the bool to int and delegates; the result length follows rarg.
        /// </summary>
        public static bool[] AGt(this bool larg, int[] rarg)
        {
            CheckLicense();
            return larg.ToInt32().AGt(rarg);
        }
    }
}
