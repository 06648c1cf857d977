/*
 * Implements an equality test, AEq, as extension overloads over scalars and rank-1, rank-2 and
 * rank-3 arrays of double, bool, int, char and string, each returning a bool or a bool array of
 * matching rank. Element-wise work happens in the double-cube pair, the string-versus-char
 * overload and the string overloads. Every mixed overload with a string side first turns its bool,
 * int or double side into text with ToString<T>. It then hands that text to one of the string
 * overloads, so those cases compare by text and not by value. Each overload calls CheckLicense
 * before it compares anything.
 */
namespace WELROFEN.AplEngine
{
    public static partial class AplEngine
    {
        /// <summary>
        /// Compares two double cubes cell by cell with ==. The result takes larg's extents, and
        /// rarg is read at the same indices. rarg therefore needs at least larg's size in every
        /// dimension, or an IndexOutOfRangeException is thrown; any extra rarg cells are ignored.
        /// Under == a NaN never equals anything, not even another NaN, while 0.0 and -0.0 count as
        /// equal.
        /// </summary>
        public static bool[,,] AEq(this double[,,] larg, double[,,] rarg)
        {
            CheckLicense();
            CheckLicense();
            // The shape comes from larg alone; if any dimension is zero, the loops never run and
            // an empty cube is returned.
            var ret = new bool[larg.GetLength(0), larg.GetLength(1), larg.GetLength(2)];
            for (var i = 0; i < larg.GetLength(0); i++)
            {
                for (var j = 0; j < larg.GetLength(1); j++)
                {
                    for (var k = 0; k < larg.GetLength(2); k++)
                    {
                        // This is an exact comparison with no tolerance, so 0.1 + 0.2 compared
                        // with 0.3 gives false.
                        ret[i, j, k] = larg[i, j, k] == rarg[i, j, k];
                    }
                }
            }

            return ret;
        }
        /// <summary>
        /// Compares by text, not by number. The cube is first formatted with
        /// ToString&lt;double&gt;, so whether two values match depends on that formatting and not
        /// on their numeric value.
        /// </summary>
        public static bool[,,] AEq(this double[,,] larg, string rarg)
        {
            CheckLicense();
            CheckLicense();
            return AEq(ToString<double>(larg), rarg);
        }
        /// <summary>
        /// Formats the double cube as text and compares it with rarg. As in the other element-wise
        /// overloads, rarg must cover the converted cube's shape.
        /// </summary>
        public static bool[,,] AEq(this double[,,] larg, string[,,] rarg)
        {
            CheckLicense();
            CheckLicense();
            return AEq(ToString<double>(larg), rarg);
        }
        /// <summary>
        /// Formats the bool as text and compares it with the whole of larg, giving one flag for the
        /// entire string rather than one per character.
        /// </summary>
        public static bool AEq(this string larg, bool rarg)
        {
            CheckLicense();
            CheckLicense();
            return AEq(larg, ToString<bool>(rarg));
        }
        /// <summary>
        /// Yields one flag per character of larg, so the result has larg.Length elements and an
        /// empty string gives an empty array. For example, "abca" with 'a' gives true, false,
        /// false, true.
        /// </summary>
        public static bool[] AEq(this string larg, char rarg)
        {
            CheckLicense();
            CheckLicense();
            var ret = new bool[larg.Length];
            for (var i = 0; i < larg.Length; i++)
            {
                // This is char equality, so it is exact and case-sensitive: 'A' does not match
                // 'a'.
                ret[i] = larg[i] == rarg;
            }

            return ret;
        }
        /// <summary>
        /// Formats each bool as text and forwards to the overload for a string against a string
        /// array. The result has the converted array's length.
        /// </summary>
        public static bool[] AEq(this string larg, bool[] rarg)
        {
            CheckLicense();
            CheckLicense();
            return AEq(larg, ToString<bool>(rarg));
        }
        /// <summary>
        /// Does the same for a bool matrix; the result has the matrix's shape.
        /// </summary>
        public static bool[,] AEq(this string larg, bool[,] rarg)
        {
            CheckLicense();
            CheckLicense();
            return AEq(larg, ToString<bool>(rarg));
        }
        /// <summary>
        /// Does the same for a bool cube; the result has the cube's shape.
        /// </summary>
        public static bool[,,] AEq(this string larg, bool[,,] rarg)
        {
            CheckLicense();
            CheckLicense();
            return AEq(larg, ToString<bool>(rarg));
        }
        /// <summary>
        /// Formats the int as text and compares it with larg as a whole string. The match therefore
        /// depends on the exact text that ToString&lt;int&gt; produces.
        /// </summary>
        public static bool AEq(this string larg, int rarg)
        {
            CheckLicense();
            CheckLicense();
            return AEq(larg, ToString<int>(rarg));
        }

        /// <summary>
        /// Formats each int as text and compares every entry with the single string larg.
        /// </summary>
        public static bool[] AEq(this string larg, int[] rarg)
        {
            CheckLicense();
            CheckLicense();
            return AEq(larg, ToString<int>(rarg));
        }

        public static bool[,] AEq(this string larg, int[,] rarg)
        {
            CheckLicense();
            CheckLicense();
            return AEq(larg, ToString<int>(rarg));
        }
        public static bool[,,] AEq(this string larg, int[,,] rarg)
        {
            CheckLicense();
            CheckLicense();
            return AEq(larg, ToString<int>(rarg));
        }
        /// <summary>
        /// Formats the double as text before comparing, so larg must equal ToString&lt;double&gt;'s
        /// output exactly; a different notation for the same number gives false.
        /// </summary>
        public static bool AEq(this string larg, double rarg)
        {
            CheckLicense();
            CheckLicense();
            return AEq(larg, ToString<double>(rarg));
        }
        /// <summary>
        /// Formats each double as text and compares every entry with larg.
        /// </summary>
        public static bool[] AEq(this string larg, double[] rarg)
        {
            CheckLicense();
            CheckLicense();
            return AEq(larg, ToString<double>(rarg));
        }

        public static bool[,] AEq(this string larg, double[,] rarg)
        {
            CheckLicense();
            CheckLicense();
            return AEq(larg, ToString<double>(rarg));
        }
        public static bool[,,] AEq(this string larg, double[,,] rarg)
        {
            CheckLicense();
            CheckLicense();
            return AEq(larg, ToString<double>(rarg));
        }
        /// <summary>
        /// C# string == compares content ordinally and is case-sensitive. Two nulls count as equal,
        /// while null and "" do not.
        /// </summary>
        public static bool AEq(this string larg, string rarg)
        {
            CheckLicense();
            CheckLicense();
            return larg == rarg;
        }

        /// <summary>
        /// Tests the scalar larg against each entry. The result length comes from rarg, so an empty
        /// rarg gives an empty array.
        /// </summary>
        public static bool[] AEq(this string larg, string[] rarg)
        {
            CheckLicense();
            CheckLicense();
            var ret = new bool[rarg.Length];
            for (var i = 0; i < rarg.Length; i++)
            {
                ret[i] = larg == rarg[i];
            }
            return ret;
        }

        /// <summary>
        /// Applies the scalar-string test to each cell of a matrix. The shape comes from rarg,
        /// because larg has none.
        /// </summary>
        public static bool[,] AEq(this string larg, string[,] rarg)
        {
            CheckLicense();
            CheckLicense();
            var ret = new bool[rarg.GetLength(0), rarg.GetLength(1)];

            for (var i = 0; i < rarg.GetLength(0); i++)
            {
                for (var j = 0; j < rarg.GetLength(1); j++)
                {
                    ret[i, j] = larg == rarg[i, j];
                }
            }
            return ret;
        }
        /// <summary>
        /// Applies the same scalar-string test over a cube; any zero extent in rarg returns an
        /// empty cube.
        /// </summary>
        public static bool[,,] AEq(this string larg, string[,,] rarg)
        {
            CheckLicense();
            CheckLicense();
            var ret = new bool[rarg.GetLength(0), rarg.GetLength(1), rarg.GetLength(2)];

            for (var i = 0; i < rarg.GetLength(0); i++)
            {
                for (var j = 0; j < rarg.GetLength(1); j++)
                {
                    for (var k = 0; k < rarg.GetLength(2); k++)
                    {
                        ret[i, j, k] = larg == rarg[i, j, k];
                    }
                }
            }
            return ret;
        }

        /// <summary>
        /// The bool is formatted once, and that single text is then compared with every entry of
        /// larg.
        /// </summary>
        public static bool[] AEq(this string[] larg, bool rarg)
        {
            CheckLicense();
            CheckLicense();
            return AEq(larg, ToString<bool>(rarg));
        }
        /// <summary>
        /// Formats the bool array as text and compares it pairwise with larg, which requires it to
        /// hold at least as many entries as larg.
        /// </summary>
        public static bool[] AEq(this string[] larg, bool[] rarg)
        {
            CheckLicense();
            CheckLicense();
            return AEq(larg, ToString<bool>(rarg));
        }
        public static bool[] AEq(this string[] larg, int rarg)
        {
            CheckLicense();
            CheckLicense();
            return AEq(larg, ToString<int>(rarg));
        }

        public static bool[] AEq(this string[] larg, int[] rarg)
        {
            CheckLicense();
            CheckLicense();
            return AEq(larg, ToString<int>(rarg));
        }
        public static bool[] AEq(this string[] larg, double rarg)
        {
            CheckLicense();
            CheckLicense();
            return AEq(larg, ToString<double>(rarg));
        }

        public static bool[] AEq(this string[] larg, double[] rarg)
        {
            CheckLicense();
            CheckLicense();
            return AEq(larg, ToString<double>(rarg));
        }

        /// <summary>
        /// Compares each entry with one string. The result has larg's length, and null entries
        /// match only when rarg is also null.
        /// </summary>
        public static bool[] AEq(this string[] larg, string rarg)
        {
            CheckLicense();
            CheckLicense();
            var ret = new bool[larg.Length];
            for (var i = 0; i < larg.Length; i++)
            {
                ret[i] = larg[i] == rarg;
            }
            return ret;
        }

        /// <summary>
        /// Compares the two arrays pairwise. The result has larg's length, so rarg must hold at
        /// least that many entries. For example, {"a","b"} against {"a","c"} gives {true, false}.
        /// </summary>
        public static bool[] AEq(this string[] larg, string[] rarg)
        {
            CheckLicense();
            CheckLicense();
            var ret = new bool[larg.Length];
            for (var i = 0; i < larg.Length; i++)
            {
                ret[i] = larg[i] == rarg[i];
            }
            return ret;
        }

        /// <summary>
        /// Formats the bool once and compares the text with each cell of the matrix.
        /// </summary>
        public static bool[,] AEq(this string[,] larg, bool rarg)
        {
            CheckLicense();
            CheckLicense();
            return AEq(larg, ToString<bool>(rarg));
        }
        public static bool[,] AEq(this string[,] larg, bool[,] rarg)
        {
            CheckLicense();
            CheckLicense();
            return AEq(larg, ToString<bool>(rarg));
        }

        /// <summary>
        /// Formats the int once and compares it with each cell; the result keeps larg's shape.
        /// </summary>
        public static bool[,] AEq(this string[,] larg, int rarg)
        {
            CheckLicense();
            CheckLicense();
            return AEq(larg, ToString<int>(rarg));
        }

        public static bool[,] AEq(this string[,] larg, int[,] rarg)
        {
            CheckLicense();
            CheckLicense();
            return AEq(larg, ToString<int>(rarg));
        }
        public static bool[,] AEq(this string[,] larg, double rarg)
        {
            CheckLicense();
            CheckLicense();
            return AEq(larg, ToString<double>(rarg));
        }

        public static bool[,] AEq(this string[,] larg, double[,] rarg)
        {
            CheckLicense();
            CheckLicense();
            return AEq(larg, ToString<double>(rarg));
        }

        /// <summary>
        /// Tests each matrix cell against one string. The shape comes from larg, and an empty
        /// dimension gives an empty result.
        /// </summary>
        public static bool[,] AEq(this string[,] larg, string rarg)
        {
            CheckLicense();
            CheckLicense();
            var ret = new bool[larg.GetLength(0), larg.GetLength(1)];

            for (var i = 0; i < larg.GetLength(0); i++)
            {
                for (var j = 0; j < larg.GetLength(1); j++)
                {
                    ret[i, j] = larg[i, j] == rarg;
                }
            }
            return ret;
        }
        /// <summary>
        /// Compares two matrices cell by cell. rarg must have at least larg's row and column
        /// counts, and any extra cells are ignored.
        /// </summary>
        public static bool[,] AEq(this string[,] larg, string[,] rarg)
        {
            CheckLicense();
            CheckLicense();
            var ret = new bool[larg.GetLength(0), larg.GetLength(1)];

            for (var i = 0; i < larg.GetLength(0); i++)
            {
                for (var j = 0; j < larg.GetLength(1); j++)
                {
                    ret[i, j] = larg[i, j] == rarg[i, j];
                }
            }
            return ret;
        }

        /// <summary>
        /// Formats the bool once and compares it with each cell of the string cube.
        /// </summary>
        public static bool[,,] AEq(this string[,,] larg, bool rarg)
        {
            CheckLicense();
            CheckLicense();
            return AEq(larg, ToString<bool>(rarg));
        }
        public static bool[,,] AEq(this string[,,] larg, bool[,,] rarg)
        {
            CheckLicense();
            CheckLicense();
            return AEq(larg, ToString<bool>(rarg));
        }

        public static bool[,,] AEq(this string[,,] larg, int rarg)
        {
            CheckLicense();
            CheckLicense();
            return AEq(larg, ToString<int>(rarg));
        }

        public static bool[,,] AEq(this string[,,] larg, int[,,] rarg)
        {
            CheckLicense();
            CheckLicense();
            return AEq(larg, ToString<int>(rarg));
        }

        public static bool[,,] AEq(this string[,,] larg, double rarg)
        {
            CheckLicense();
            CheckLicense();
            return AEq(larg, ToString<double>(rarg));
        }

        public static bool[,,] AEq(this string[,,] larg, double[,,] rarg)
        {
            CheckLicense();
            CheckLicense();
            return AEq(larg, ToString<double>(rarg));
        }

        /// <summary>
        /// Tests each cube cell against one string, keeping larg's three extents.
        /// </summary>
        public static bool[,,] AEq(this string[,,] larg, string rarg)
        {
            CheckLicense();
            CheckLicense();
            var ret = new bool[larg.GetLength(0), larg.GetLength(1), larg.GetLength(2)];

            for (var i = 0; i < larg.GetLength(0); i++)
            {
                for (var j = 0; j < larg.GetLength(1); j++)
                {
                    for (var k = 0; k < larg.GetLength(2); k++)
                    {
                        ret[i, j, k] = larg[i, j, k] == rarg;
                    }
                }
            }
            return ret;
        }
        /// <summary>
        /// Compares two string cubes cell by cell. rarg must match or exceed larg in every
        /// dimension.
        /// </summary>
        public static bool[,,] AEq(this string[,,] larg, string[,,] rarg)
        {
            CheckLicense();
            CheckLicense();
            var ret = new bool[larg.GetLength(0), larg.GetLength(1), larg.GetLength(2)];

            for (var i = 0; i < larg.GetLength(0); i++)
            {
                for (var j = 0; j < larg.GetLength(1); j++)
                {
                    for (var k = 0; k < larg.GetLength(2); k++)
                    {
                        ret[i, j, k] = larg[i, j, k] == rarg[i, j, k];
                    }
                }
            }
            return ret;
        }
    }
}
