namespace WELROFEN.AplEngine
{
    using System;
    using System.Collections.Generic;

    public static partial class AplEngine
    {
        /// <summary>
        /// Compress values in an array based on a bool array
        /// </summary>
        /// <typeparam name="T">element type</typeparam>
        /// <param name="b">compress vector</param>
        /// <param name="axis">0 or 1</param>
        /// <param name="values">values to be compressed</param>
        /// <returns>array of all values for which elements of b are equal to 1</returns>
        public static T[,,] ACompress<T>(this bool[] b, T[,,] values, int axis)
        {
            // Every public operation starts with the licence check, so a failing check stops the
            // call before any argument is read.
            CheckLicense();
            // Only axes 0, 1 and 2 exist on a three-dimensional array, so any other value is a
            // domain error rather than an index failure further down.
            if (axis!=0 && axis!=1 && axis!=2) throw new Exception("DOMAIN ERROR");
            // The mask must have exactly one entry per position along the chosen axis, e.g. a
            // 4-long mask for axis 1 of a 2x4x3 array.
            if (b.Length != values.GetLength(axis)) throw new Exception("LENGTH ERROR");
            // The mask becomes a vector of integer positions along the chosen axis, which AIndex
            // then uses as an index list.
            int[] intvec = BoolVecToIntVec(b);
            // Passing null for the other two index vectors makes AIndex take those axes whole, so
            // only the chosen axis shrinks.
            if (axis == 0)
                return values.AIndex<T>(intvec, null, null);
            else if (axis == 1)
                return values.AIndex<T>(null, intvec, null);
            else
                return values.AIndex<T>(null, null, intvec);
        }

        /// <summary>
        /// Function produces a 'val1'-length array of 'val2'-length dealt randomly without replacement
        /// </summary>
        /// <param name="val1">number of values</param>
        /// <param name="val2">range of values</param>
        /// <returns>array of all dealt values</returns>
        public static int[] ADeal(this int val1, int val2)
        {
            // Deals val1 distinct values from 0..val2-1 in random order by shrinking the pool
            // after each pick. val1 must not exceed val2, because the pool runs out after val2
            // picks.
            CheckLicense();
            int[] x;
            // The pool starts as 0, 1, ..., val2-1; for val2 = 5 that is 0 1 2 3 4.
            int[] pool=val2.AIota();
            // n is the last index of the part of the pool still available; it drops by one after
            // every pick.
            int n = val2 - 1;

            x = new int[val1];
            // The shared generator is prepared once before the loop, so every pick in one deal
            // draws from the same sequence.
            InitRandom();
            for (int i = 0; i < val1; i++)
            {
                CheckLicense();
                // The generator is shared across the class, so the draw and the pool update happen
                // under one lock to keep callers on other threads from drawing at the same time.
                lock (typeof(System.Random))
                {
                    CheckLicense();
                    // Picks an index in 0..n inclusive, so only values still left in the pool can
                    // be chosen.
                    int pick = random.Next(n + 1);
                    x[i] = pool[pick];
                    // Moving the last available value into the picked slot removes the picked
                    // value without shifting the array. With pool 0 1 2 3 4 and pick 1, the pool
                    // becomes 0 4 2 3 and n becomes 3.
                    pool[pick] = pool[n];
                }
                // Shrinking n outside the lock is enough, because n is local to this call.
                n--;
            }
            return x;
        }

        /// <summary>
        /// Drops a given positive number of elements from the left of the given vector
        /// </summary>
        /// <typeparam name="T">Element type of the given vector</typeparam>
        /// <param name="values">The given vector</param>
        /// <param name="n">The number of elements to drop from the left of the given vector</param>
        /// <returns>The given vector after dropping a given number of elements from the left</returns>
        public static T[] ADrop<T>(this T[] values, int n)
        {
            // n must lie between 0 and values.Length; the result has values.Length - n elements.
            // For a 5-element vector and n = 2, the result holds elements 2, 3 and 4.
            CheckLicense();
            // When n equals the length, the result is an empty vector.
            T[] x = new T[values.Length - n];
            for (int i = 0; i < x.Length; i++)
                x[i] = values[n + i];
            return x;
        }

        /// <summary>
        /// Function to return a list of a generic object
        /// </summary>
        /// <param name="data">Given data</param>
        /// <returns>List of an generic object</returns>
        public static object[] AEnlist(this object data)
        {
            // Flattens any nesting of scalars, strings and arrays into one flat list of scalars.
            CheckLicense();
            List<object> result = new List<object>();
            // The list is passed down by reference so that every recursion level appends to the
            // same list in encounter order.
            EnlistSub(data, ref result);
            return result.ToArray();
        }

        /// <summary>
        /// Recursive sub-function of AEnlist - builds a list of an object
        /// </summary>
        /// <param name="data">Data to be enlisted</param>
        /// <param name="result">List being built</param>
        private static void EnlistSub(object data, ref List<object> result)
        {
            CheckLicense();
            
            // Numeric and boolean scalars are leaves and are added as they are.
            if ((data is int) || (data is double) || (data is bool))
            {
                CheckLicense();
                result.Add(data);
                return;
            }

            else if (data is string)
            {
                CheckLicense();
                // A string counts as a vector of characters, so "ab" adds two char items, not one
                // string.
                result.AddRange(((string)data).ToCharArray().ToObject());
                return;
            }

            else if (data is int[])  // convert data from int vector to object list
            {
                CheckLicense();
                result.AddRange(((int[])data).ToObject());
                return;
            }

            else if (data is double[]) // convert data from double vector to object list
            {
                CheckLicense();
                result.AddRange(((double[])data).ToObject());
                return;
            }

            else if (data is bool[]) // convert data from bool vector to object list
            {
                CheckLicense();
                result.AddRange(((bool[])data).ToObject());
                return;
            }

            else if (data is string[]) // convert data from string vector to object list
            {
                CheckLicense();
                // A string vector is joined without separators before splitting into characters,
                // so { "ab", "c" } adds 'a', 'b', 'c'.
                result.AddRange(string.Join("", (string[])data).ToCharArray().ToObject());
                return;
            }

            else if (data is int[,] || data is int[, ,] ||
                     data is double[,] || data is double[, ,] ||
                     data is string[,] || data is string[, ,] ||
                     data is bool[,] || data is bool[, ,]) // convert multi-dimensional arrays to enlisted object
            {
                CheckLicense();
                // Multi-dimensional arrays are flattened row by row first; the resulting object
                // vector is then handled by the general branch below.
                EnlistSub(data.ARavel(), ref result); // ravel the array and convert to object[]
                return;
            }

            
            else // handle remaining as object[]
            {
                // Any other value, such as a nested object array, is flattened one level and each
                // element is enlisted again. Types that ARavel does not know raise NONCE ERROR
                // there.
                object[] m = data.ARavel();
                for (int i = 0; i < m.Length; i++) EnlistSub(m[i], ref result);
                return;
            }
        }

        /// <summary>
        /// Function to return true if val is epsilon times vals, else false
        /// </summary>
        /// <typeparam name="T">element type</typeparam>
        /// <param name="val">1-item array to be compared</param>
        /// <param name="vals">array of other values</param>
        /// <returns>true if val is epsilon times vals, else false</returns>
        public static bool AEpsilon<T>(this T val, T vals)
        {
            // Membership of one scalar in another reduces to Equals, so for value types the boxed
            // values must have the same type as well as the same value.
            CheckLicense();
            return val.Equals(vals);
        }
        
        /// <summary>
        /// Function to return true if val is epsilon times vals, else false
        /// </summary>
        /// <typeparam name="T">element type</typeparam>
        /// <param name="val">1-item array to be compared</param>
        /// <param name="vals">array of other values</param>
        /// <returns>true if val is epsilon times vals, else false</returns>
        public static bool AEpsilon<T>(this T val, T[] vals)
        {
            // Returns true as soon as any element of vals equals val; an empty vals always gives
            // false.
            CheckLicense();
            bool result = false;
            for (int i = 0; i < vals.Length; i++)
                if (vals[i].Equals(val))
                {
                    CheckLicense();
                    result = true;
                    break;
                }
            return result;
        }
        /// <summary>
        /// Function to return true if val is epsilon times vals, else false
        /// </summary>
        /// <typeparam name="T">element type</typeparam>
        /// <param name="val">1-item array to be compared</param>
        /// <param name="vals">array of other values</param>
        /// <returns>true if val is epsilon times vals, else false</returns>
        public static bool AEpsilon<T>(this T val, T[,] vals)
        {
            CheckLicense();
            // A matrix is flattened row by row, so membership is tested against every element
            // regardless of shape.
            return val.AEpsilon<T>(vals.ARavel<T>());
        }
        /// <summary>
        /// Function to return true if val is epsilon times vals, else false
        /// </summary>
        /// <typeparam name="T">element type</typeparam>
        /// <param name="val">1-item array to be compared</param>
        /// <param name="vals">array of other values</param>
        /// <returns>true if val is epsilon times vals, else false</returns>
        public static bool AEpsilon<T>(this T val, T[, ,] vals)
        {
            CheckLicense();
            return val.AEpsilon<T>(vals.ARavel<T>());
        }
        /// <summary>
        /// Function to return true if val is epsilon times vals, else false
        /// </summary>
        /// <typeparam name="T">element type</typeparam>
        /// <param name="val">1-item array to be compared</param>
        /// <param name="vals">array of other values</param>
        /// <returns>true if val is epsilon times vals, else false</returns>
        public static bool[] AEpsilon<T>(this T[] val, T vals)
        {
            CheckLicense();
            // A scalar right argument is wrapped as a one-element vector, so each item of val is
            // compared with that single value.
            return val.AEpsilon(vals.ARavel<T>());
        }
        /// <summary>
        /// Function to return true if val is epsilon times vals, else false
        /// </summary>
        /// <typeparam name="T">element type</typeparam>
        /// <param name="val">1-item array to be compared</param>
        /// <param name="vals">array of other values</param>
        /// <returns>true if val is epsilon times vals, else false</returns>
        public static bool[] AEpsilon<T>(this T[] val, T[,] vals)
        {
            CheckLicense();
            return val.AEpsilon(vals.ARavel<T>());
        }
        /// <summary>
        /// Function to return true if val is epsilon times vals, else false
        /// </summary>
        /// <typeparam name="T">element type</typeparam>
        /// <param name="val">1-item array to be compared</param>
        /// <param name="vals">array of other values</param>
        /// <returns>true if val is epsilon times vals, else false</returns>
        public static bool[] AEpsilon<T>(this T[] val, T[, ,] vals)
        {
            CheckLicense();
            return val.AEpsilon(vals.ARavel<T>());
        }
        /// <summary>
        /// Function to return true if val is epsilon times vals, else false
        /// </summary>
        /// <typeparam name="T">element type</typeparam>
        /// <param name="val">1-item array to be compared</param>
        /// <param name="vals">array of other values</param>
        /// <returns>true if val is epsilon times vals, else false</returns>
        public static bool[,] AEpsilon<T>(this T[,] val, T vals)
        {
            CheckLicense();
            // The shape is captured before flattening so that the boolean result can be rebuilt
            // into the same rows and columns as val.
            int[] m = val.ARho();
            // Each element of val gets its own membership flag, so the result always has val's
            // shape, whatever the shape of vals.
            return val.ARavel<T>().AEpsilon(vals.ARavel<T>()).ARho<bool>(m[0], m[1]);
        }
        /// <summary>
        /// Function to return true if val is epsilon times vals, else false
        /// </summary>
        /// <typeparam name="T">element type</typeparam>
        /// <param name="val">1-item array to be compared</param>
        /// <param name="vals">array of other values</param>
        /// <returns>true if val is epsilon times vals, else false</returns>
        public static bool[,] AEpsilon<T>(this T[,] val, T[] vals)
        {
            CheckLicense();
            int[] m = val.ARho();
            // vals is already a vector here, so it is used without flattening.
            return val.ARavel<T>().AEpsilon(vals).ARho<bool>(m[0], m[1]);
        }
        /// <summary>
        /// Function to return true if val is epsilon times vals, else false
        /// </summary>
        /// <typeparam name="T">element type</typeparam>
        /// <param name="val">1-item array to be compared</param>
        /// <param name="vals">array of other values</param>
        /// <returns>true if val is epsilon times vals, else false</returns>
        public static bool[,] AEpsilon<T>(this T[,] val, T[,] vals)
        {
            CheckLicense();
            int[] m = val.ARho();
            return val.ARavel<T>().AEpsilon(vals.ARavel<T>()).ARho<bool>(m[0], m[1]);
        }
        /// <summary>
        /// Function to return true if val is epsilon times vals, else false
        /// </summary>
        /// <typeparam name="T">element type</typeparam>
        /// <param name="val">1-item array to be compared</param>
        /// <param name="vals">array of other values</param>
        /// <returns>true if val is epsilon times vals, else false</returns>
        public static bool[,] AEpsilon<T>(this T[,] val, T[, ,] vals)
        {
            CheckLicense();
            int[] m = val.ARho();
            return val.ARavel<T>().AEpsilon(vals.ARavel<T>()).ARho<bool>(m[0], m[1]);
        }
        /// <summary>
        /// Function to return true if val is epsilon times vals, else false
        /// </summary>
        /// <typeparam name="T">element type</typeparam>
        /// <param name="val">1-item array to be compared</param>
        /// <param name="vals">array of other values</param>
        /// <returns>true if val is epsilon times vals, else false</returns>
        public static bool[,,] AEpsilon<T>(this T[,,] val, T vals)
        {
            CheckLicense();
            // The three dimensions are kept in m so that the flags come back as planes, rows and
            // columns in the same order as val.
            int[] m = val.ARho();
            return val.ARavel<T>().AEpsilon(vals.ARavel<T>()).ARho<bool>(m[0], m[1], m[2]);
        }
        /// <summary>
        /// Function to return true if val is epsilon times vals, else false
        /// </summary>
        /// <typeparam name="T">element type</typeparam>
        /// <param name="val">1-item array to be compared</param>
        /// <param name="vals">array of other values</param>
        /// <returns>true if val is epsilon times vals, else false</returns>
        public static bool[,,] AEpsilon<T>(this T[, ,] val, T[] vals)
        {
            CheckLicense();
            int[] m = val.ARho();
            return val.ARavel<T>().AEpsilon(vals).ARho<bool>(m[0], m[1], m[2]);
        }
        /// <summary>
        /// Function to return true if val is epsilon times vals, else false
        /// </summary>
        /// <typeparam name="T">element type</typeparam>
        /// <param name="val">1-item array to be compared</param>
        /// <param name="vals">array of other values</param>
        /// <returns>true if val is epsilon times vals, else false</returns>
        public static bool[,,] AEpsilon<T>(this T[,,] val, T[,] vals)
        {
            CheckLicense();
            int[] m = val.ARho();
            return val.ARavel<T>().AEpsilon(vals.ARavel<T>()).ARho<bool>(m[0], m[1], m[2]);
        }
        /// <summary>
        /// Function to return true if val is epsilon times vals, else false
        /// </summary>
        /// <typeparam name="T">element type</typeparam>
        /// <param name="val">1-item array to be compared</param>
        /// <param name="vals">array of other values</param>
        /// <returns>true if val is epsilon times vals, else false</returns>
        public static bool[,,] AEpsilon<T>(this T[,,] val, T[, ,] vals)
        {
            CheckLicense();
            int[] m = val.ARho();
            return val.ARavel<T>().AEpsilon(vals.ARavel<T>()).ARho<bool>(m[0], m[1], m[2]);
        }

        /// <summary>
        /// Function to expand a string based on a bool b array
        /// </summary>
        /// <param name="b">expand array</param>
        /// <param name="value">string to be expanded</param>
        /// <returns>string with the same length as b with inserted spaces to line up the given string elements with a 1 in the corresponding components of b</returns>
        public static string AExpand(this bool b, string value)
        {
            CheckLicense();
            // A single flag is treated as a one-element mask, so value must have length 1 when the
            // flag is true and length 0 when it is false.
            return new bool[] { b }.AExpand(value);
        }

        /// <summary>
        /// Function to expand a string based on a bool b array
        /// </summary>
        /// <param name="b">expand array</param>
        /// <param name="value">string to be expanded</param>
        /// <returns>string with the same length as b with inserted spaces to line up the given string elements with a 1 in the corresponding components of b</returns>
        public static string AExpand(this bool[] b, string value)
        {
            CheckLicense();
            char[] chrs = value.ToCharArray();
            // Counting the true flags gives how many characters the string must supply; each true
            // position takes the next one.
            int numTrue = b.APlusReduce();

            // length error
            if (numTrue != chrs.Length)
                throw new Exception("LENGTH ERROR");

            // expand
            char[] expanded = new char[b.Length];
            // nextElement advances only on true flags, so the characters of value keep their
            // order. The mask 1 0 1 with "ab" gives "a b".
            int nextElement = 0;
            for (int i = 0; i < b.Length; i++)
                if (b[i]) expanded[i] = chrs[nextElement++];
                else expanded[i] = ' ';
            return new string(expanded);

        }

        /// <summary>
        /// Function to expand a bool array via given boolean replication factor array l
        /// </summary>
        /// <param name="b">boolean replication factor array</param>
        /// <param name="value">boolean replication factor</param>
        /// <returns>The boolean array b expanded via the replication factors</returns>
        public static bool[] AExpand(this bool b, bool value)
        {
            CheckLicense();
            return new bool[] { b }.AExpand(value);
        }

        /// <summary>
        /// Function to expand a bool array via given boolean replication factor array l
        /// </summary>
        /// <param name="b">boolean replication factor array</param>
        /// <param name="value">boolean replication factor</param>
        /// <returns>The boolean array b expanded via the replication factors</returns>
        public static int[] AExpand(this bool b, int value)
        {
            CheckLicense();
            return new bool[] { b }.AExpand(value);
        }

        /// <summary>
        /// Function to expand a bool array via given boolean replication factor array l
        /// </summary>
        /// <param name="b">boolean replication factor array</param>
        /// <param name="value">boolean replication factor</param>
        /// <returns>The boolean array b expanded via the replication factors</returns>
        public static double[] AExpand(this bool b, double value)
        {
            CheckLicense();
            return new bool[] { b }.AExpand(value);
        }

        /// <summary>
        /// Function to expand a bool array via given boolean replication factor array l
        /// </summary>
        /// <param name="b">boolean replication factor array</param>
        /// <param name="value">boolean replication factor</param>
        /// <returns>The boolean array b expanded via the replication factors</returns>
        public static bool[] AExpand(this bool[] b, bool value)
        {
            CheckLicense();
            // A scalar value is repeated once for each true flag before expanding, so 1 0 1 with 7
            // gives 7 0 7.
            return b.AExpand(value.ARho(b.APlusReduce()));
        }

        /// <summary>
        /// Function to expand a bool array via given boolean replication factor array l
        /// </summary>
        /// <param name="b">boolean replication factor array</param>
        /// <param name="value">boolean replication factor</param>
        /// <returns>The boolean array b expanded via the replication factors</returns>
        public static int[] AExpand(this bool[] b, int value)
        {
            CheckLicense();
            return b.AExpand(value.ARho(b.APlusReduce()));
        }

        /// <summary>
        /// Function to expand a bool array via given boolean replication factor array l
        /// </summary>
        /// <param name="b">boolean replication factor array</param>
        /// <param name="value">boolean replication factor</param>
        /// <returns>The boolean array b expanded via the replication factors</returns>
        public static double[] AExpand(this bool[] b, double value)
        {
            CheckLicense();
            return b.AExpand(value.ARho(b.APlusReduce()));
        }

        /// <summary>
        /// Function to expand a bool array via given boolean replication factor array l
        /// </summary>
        /// <param name="b">boolean replication factor array</param>
        /// <param name="values">boolean replication factor</param>
        /// <returns>The boolean array b expanded via the replication factors</returns>
        public static bool[] AExpand(this bool[] b, bool[] values)
        {
            CheckLicense();
            // get count of true values
            int numTrue = b.APlusReduce();
            // The number of true flags must equal the number of values supplied; otherwise the
            // loop below would read past the end or leave values unused.
            if (numTrue != values.Length) throw new Exception("LENGTH ERROR");
            // Positions with a false flag keep the array default, which is false here, 0 for int
            // and 0.0 for double.
            bool[] x = new bool[b.Length];
            int next = 0;
            // next advances only on true flags, so the values keep their order in the result.
            for (int i = 0; i < b.Length; i++)
                if (b[i])
                    x[i] = values[next++];
            return x;

        }

        /// <summary>
        /// Function to expand a bool array via given boolean replication factor array l
        /// </summary>
        /// <param name="b">boolean replication factor array</param>
        /// <param name="values">boolean replication factor</param>
        /// <returns>The boolean array b expanded via the replication factors</returns>
        public static int[] AExpand(this bool[] b, int[] values)
        {
            CheckLicense();
            // get count of true values
            int numTrue = b.APlusReduce();
            if (numTrue != values.Length) throw new Exception("LENGTH ERROR");
            int[] x = new int[b.Length];
            int next = 0;
            for (int i = 0; i < b.Length; i++)
                if (b[i])
                    x[i] = values[next++];
            return x;

        }

        /// <summary>
        /// Function to expand a bool array via given boolean replication factor array l
        /// </summary>
        /// <param name="b">boolean replication factor array</param>
        /// <param name="values">boolean replication factor</param>
        /// <returns>The boolean array b expanded via the replication factors</returns>
        public static double[] AExpand(this bool[] b, double[] values)
        {
            CheckLicense();
            // get count of true values
            int numTrue = b.APlusReduce();
            if (numTrue != values.Length) throw new Exception("LENGTH ERROR");
            double[] x = new double[b.Length];
            int next = 0;
            for (int i = 0; i < b.Length; i++)
                if (b[i])
                    x[i] = values[next++];
            return x;

        }

        /// <summary>
        /// Function to expand a string array via given boolean replication factor array l
        /// </summary>
        /// <param name="b">boolean replication factor array</param>
        /// <param name="values">boolean replication factor</param>
        /// <returns>The boolean array b expanded via the replication factors</returns>
        public static string[] AExpand(this bool[] b, string[] values)
        {
            CheckLicense();
            // get count of true values
            int numTrue = b.APlusReduce();
            if (numTrue != values.Length) throw new Exception("LENGTH ERROR");
            // Unlike the numeric versions, false positions in a string result hold empty strings
            // rather than null.
            string[] x = new string[b.Length];
            int next = 0;
            for (int i = 0; i < b.Length; i++)
                if (b[i])
                    x[i] = values[next++];
                else
                    x[i] = "";


            return x;

        }

        /// <summary>
        /// Function to expand a bool matrix via given boolean replication factor array l
        /// </summary>
        /// <param name="b">boolean replication factor array</param>
        /// <param name="values">boolean replication factor</param>
        /// <param name="dim">dimension along which to make an expanded copy of the given matrix</param>
        /// <returns>The boolean matrix b expanded via the replication factors</returns>
        public static bool[,] AExpand(this bool[] b, bool[,] values, int dim)
        {
            CheckLicense();
            // get count of true values
            int numTrue = b.APlusReduce();
            // dim 0 expands rows and any other dim expands columns; the true-flag count must equal
            // the length of values along that dimension.
            if (numTrue != values.GetLength(dim)) throw new Exception("LENGTH ERROR");
            bool[,] x;
            // expand by rows
            if (dim == 0)
            {
                CheckLicense();
                // Rows expand: the result has one row per flag and the same number of columns as
                // values.
                x = new bool[b.Length, values.GetLength(1)];
                int next = 0;
                for (int row = 0; row < b.Length; row++)
                {
                    CheckLicense();
                    for (int col = 0; col < values.GetLength(1); col++)
                        if (b[row])
                            x[row, col] = values[next, col];
                    // The source row advances once per true flag, after the whole row has been
                    // copied, so rows with a false flag stay all false.
                    if (b[row]) next++;
                }
            }
            // expand by columns
            else
            {
                CheckLicense();
                // Columns expand: the result keeps the row count and has one column per flag.
                x = new bool[values.GetLength(0), b.Length];
                for (int row = 0; row < values.GetLength(0); row++)
                {
                    CheckLicense();
                    // for each row, expand independently
                    int next = 0;
                    for (int col = 0; col < b.Length; col++)
                        if (b[col])
                            x[row, col] = values[row, next++];
                }
            }
            return x;

        }

        /// <summary>
        /// Function to expand an integer matrix via given boolean replication factor array l
        /// </summary>
        /// <param name="b">boolean replication factor array</param>
        /// <param name="values">Integer matrix</param>
        /// <param name="dim">dimension along which to make an expanded copy of the given matrix</param>
        /// <returns>The boolean matrix b expanded via the replication factors</returns>
        public static int[,] AExpand(this bool[] b, int[,] values, int dim)
        {
            CheckLicense();
            int numTrue = b.APlusReduce();
            // Same rule as the boolean version: the true-flag count must match the length of
            // values along dim.
            if (numTrue != values.GetLength(dim)) throw new Exception("LENGTH ERROR");
            int[,] x;
            // expand by rows
            if (dim == 0)
            {
                CheckLicense();
                x = new int[b.Length, values.GetLength(1)];
                int next = 0;
                for (int row = 0; row < b.Length; row++)
                {
                    CheckLicense();
                    for (int col = 0; col < values.GetLength(1); col++)
                        if (b[row])
                            x[row, col] = values[next, col];
                    // The row counter moves only past rows that were copied; rows with a false
                    // flag stay zero.
                    if (b[row]) next++;
                }
            }
            // expand by columns
            else
            {
                CheckLicense();
                x = new int[values.GetLength(0), b.Length];
                for (int row = 0; row < values.GetLength(0); row++)
                {
                    CheckLicense();
                    int next = 0;
                    for (int col = 0; col < b.Length; col++)
                        if (b[col])
                            x[row, col] = values[row, next++];
                }
            }
            return x;

        }

        /// <summary>
        /// Function to expand a double matrix via given boolean replication factor array l
        /// </summary>
        /// <param name="b">boolean replication factor array</param>
        /// <param name="values">Double matrix</param>
        /// <param name="dim">dimension along which to make an expanded copy of the given matrix</param>
        /// <returns>The boolean matrix b expanded via the replication factors</returns>
        public static double[,] AExpand(this bool[] b, double[,] values, int dim)
        {
            CheckLicense();
            int numTrue = b.APlusReduce();
            if (numTrue != values.GetLength(dim)) throw new Exception("LENGTH ERROR");
            double[,] x;
            // expand by rows
            if (dim == 0)
            {
                CheckLicense();
                x = new double[b.Length, values.GetLength(1)];
                int next = 0;
                for (int row = 0; row < b.Length; row++)
                {
                    CheckLicense();
                    for (int col = 0; col < values.GetLength(1); col++)
                        if (b[row])
                            x[row, col] = values[next, col];
                    if (b[row]) next++;
                }
            }
            // expand by columns
            else
            {
                CheckLicense();
                x = new double[values.GetLength(0), b.Length];
                for (int row = 0; row < values.GetLength(0); row++)
                {
                    CheckLicense();
                    int next = 0;
                    for (int col = 0; col < b.Length; col++)
                        if (b[col])
                            x[row, col] = values[row, next++];
                }
            }
            return x;

        }

        /// <summary>
        /// Function to expand a string matrix via given boolean replication factor array l
        /// </summary>
        /// <param name="b">boolean replication factor array</param>
        /// <param name="values">String matrix</param>
        /// <param name="dim">dimension along which to make an expanded copy of the given matrix</param>
        /// <returns>The boolean matrix b expanded via the replication factors</returns>
        public static string[,] AExpand(this bool[] b, string[,] values, int dim)
        {
            CheckLicense();
            int numTrue = b.APlusReduce();
            // Same rule as the other matrix versions, but here false rows and columns are filled
            // with empty strings instead of being left null.
            if (numTrue != values.GetLength(dim)) throw new Exception("LENGTH ERROR");
            string[,] x;
            // expand by rows
            if (dim == 0)
            {
                CheckLicense();
                x = new string[b.Length, values.GetLength(1)];
                int next = 0;
                for (int row = 0; row < b.Length; row++)
                {
                    CheckLicense();
                    for (int col = 0; col < values.GetLength(1); col++)
                        if (b[row])
                            x[row, col] = values[next, col];
                        else
                            x[row, col] = "";
                    if (b[row]) next++;
                }
            }
            // expand by columns
            else
            {
                CheckLicense();
                x = new string[values.GetLength(0), b.Length];
                for (int row = 0; row < values.GetLength(0); row++)
                {
                    CheckLicense();
                    int next = 0;
                    for (int col = 0; col < b.Length; col++)
                        if (b[col])
                            x[row, col] = values[row, next++];
                        else
                            x[row, col] = "";
                }
            }
            return x;

        }

        /// <summary>
        /// Function to search within an array of strings for a particular pattern
        /// </summary>
        /// <param name="str">pattern to be found</param>
        /// <param name="matrix">search space</param>
        /// <returns>a Boolean array with each position indicating an occurrence of 'str' in the corresponding element of the vector 'matrix'</returns>
        public static int[,] AFind(string str, string[] matrix)
        {
            // Builds one row per string with a 1 at every position where str starts; rows are
            // padded with zeros to the longest string.
            CheckLicense();
            // An empty search space gives a 0x0 matrix, so maxLength is never computed over no
            // strings.
            if (matrix.Length == 0) return new int[0, 0];
            else
            {
                CheckLicense();
                int maxLength = 0;

                // construct replication factor string array
                for (int i = 0; i < matrix.Length; i++) maxLength = Math.Max(matrix[i].Length, maxLength);


                int[,] x = new int[matrix.Length, maxLength];
                // ATake brings each row's flag vector to maxLength, and row i of x is replaced by
                // that vector with all its columns. Each assignment returns a new matrix, so x is
                // reassigned every time.
                for (int i = 0; i < matrix.Length; i++) x = x.AIndexAssign<int>(i, null, QuadSS(matrix[i], str).ATake<int>(maxLength));
                return x;
            }
        }

        /// <summary>
        /// Function to find the first occurrence of a string within another string
        /// </summary>
        /// <param name="str1">The search space string</param>
        /// <param name="str2">The string to be found</param>
        /// <returns>an int array of the first occurrence of a string str2 within another string str1</returns>
        public static int[] QuadSS(string str1, string str2)
        {
            // Returns one flag per character of str1, set to 1 where str2 starts. Matches may
            // overlap: "aaa" searched for "aa" gives 1 1 0.
            CheckLicense();
            int[] result = new int[str1.Length];
            int index = 0;
            int i = 0;
            int loopCount = str1.Length;
            // IndexOf returning -1 ends the loop through the break below, so the loop runs only
            // while matches are found.
            while (index <= loopCount && index != -1)
            {
                CheckLicense();
                // Searching from i rather than from the end of the last match is what lets
                // overlapping matches be found.
                index = str1.IndexOf(str2, i);
                if (index >= 0 && index < loopCount)
                {
                    CheckLicense();
                    result[index] = 1;
                    // Restarting one character after the match start finds the next overlapping
                    // occurrence.
                    i = index + 1;
                }
                else
                {
                    break;
                }
            }
            return result;
        }

        /// <summary>
        /// Assign a new value to an index value in a given array
        /// </summary>
        /// <typeparam name="T">element type</typeparam>
        /// <param name="values">values to be modified</param>
        /// <param name="ind">index to be used</param>
        /// <param name="newvalue">new value</param>
        public static T[] AIndexAssign<T>(this T[] values, int ind, T newvalue)
        {
            // Assignment never changes the input; it returns a copy with one element replaced.
            CheckLicense();
            T[] x = new T[values.Length];
            values.CopyTo(x, 0);
            x[ind] = newvalue;
            return x;
        }

        /// <summary>
        /// Assign a new value to an index value in a matrix
        /// </summary>
        /// <typeparam name="T">element type</typeparam>
        /// <param name="matrix">matrix</param>
        /// <param name="rowind">row index</param>
        /// <param name="colind">column index</param>
        /// <param name="newvalue">new value</param>
        public static T[,] AIndexAssign<T>(this T[,] matrix, int rowind, int colind, T newvalue)
        {
            CheckLicense();
            T[,] x = new T[matrix.GetLength(0), matrix.GetLength(1)];
            // Array.Copy copies a two-dimensional array in row-major order over its total length,
            // giving an exact copy of matrix.
            Array.Copy(matrix, x, matrix.Length);
            x[rowind, colind] = newvalue;
            return x;
        }

        /// <summary>
        /// Assign values to an array using an iota on the left and a values vector on the right
        /// </summary>
        /// <typeparam name="T">element type</typeparam>
        /// <param name="values">vector of values</param>
        /// <param name="inds">index vector</param>
        /// <param name="newvalues">vector of new values</param>
        public static T[] AIndexAssign<T>(this T[] values, int[] inds, T[] newvalues)
        {
            CheckLicense();
            // Each index needs exactly one new value; repeated indices are allowed, and the later
            // value wins.
            if (inds.Length != newvalues.Length) throw new Exception("LENGTH ERROR");
            T[] x = new T[values.Length];
            values.CopyTo(x, 0);
            for (int i = 0; i < inds.Length; i++) x[inds[i]] = newvalues[i];
            return x;
        }

        /// <summary>
        /// Assign values to a jagged matrix using a single row index, an index vector for columns, and a value vector
        /// </summary>
        /// <typeparam name="T">element type</typeparam>
        /// <param name="matrix">jagged matrix of values</param>
        /// <param name="rowind">row index</param>
        /// <param name="colinds">column indices</param>
        /// <param name="newvalues">new values</param>
        public static T[,] AIndexAssign<T>(this T[,] matrix, int rowind, int[] colinds, T[] newvalues)
        {
            CheckLicense();
            // A null column list means every column, so a whole row can be replaced by passing
            // null.
            if (colinds == null) colinds = matrix.GetLength(1).AIota();
            // The value vector must match the number of selected columns, e.g. 3 columns need 3
            // values.
            if (colinds.Length != newvalues.Length) throw new Exception("LENGTH ERROR");
            T[,] x = new T[matrix.GetLength(0), matrix.GetLength(1)];
            for (int i = 0; i < x.GetLength(0); i++)
                for (int j = 0; j < x.GetLength(1); j++) x[i, j] = matrix[i, j];
            // Only the listed cells of row rowind change; the rest of the copy keeps the old
            // values.
            for (int i = 0; i < colinds.Length; i++) x[rowind, colinds[i]] = newvalues[i];
            return x;
        }

        /// <summary>
        /// Assign values to a jagged matrix using a single column index, an index vector for rows, and a value vector
        /// </summary>
        /// <typeparam name="T">element type</typeparam>
        /// <param name="matrix">jagged matrix of values</param>
        /// <param name="rowinds">row indices</param>
        /// <param name="colind">column index</param>
        /// <param name="newvalues">new values</param>
        public static T[,] AIndexAssign<T>(this T[,] matrix, int[] rowinds, int colind, T[] newvalues)
        {
            CheckLicense();
            // A null row list means every row, so a whole column can be replaced by passing null.
            if (rowinds == null) rowinds = matrix.GetLength(0).AIota();
            if (rowinds.Length != newvalues.Length) throw new Exception("LENGTH ERROR");
            T[,] x = new T[matrix.GetLength(0), matrix.GetLength(1)];
            for (int i = 0; i < x.GetLength(0); i++)
                for (int j = 0; j < x.GetLength(1); j++) x[i, j] = matrix[i, j];
            for (int i = 0; i < rowinds.Length; i++) x[rowinds[i], colind] = newvalues[i];
            return x;
        }

        /// <summary>
        /// Assign values to a jagged matrix using index vectors for rows and column and a value matrix
        /// </summary>
        /// <typeparam name="T">element type</typeparam>
        /// <param name="matrix">jagged matrix of values</param>
        /// <param name="rowinds">row indices</param>
        /// <param name="colinds">column indices</param>
        /// <param name="newvalues">new values</param>
        public static T[,] AIndexAssign<T>(this T[,] matrix, int[] rowinds, int[] colinds, T[,] newvalues)
        {
            CheckLicense();
            // A null index vector selects the whole axis, so null for both replaces every cell
            // with newvalues.
            if (rowinds == null) rowinds = matrix.GetLength(0).AIota();
            if (colinds == null) colinds = matrix.GetLength(1).AIota();
            // newvalues must be exactly as many rows as rowinds and as many columns as colinds.
            if (newvalues.GetLength(0) != rowinds.Length || colinds.Length != newvalues.GetLength(1)) throw new Exception("LENGTH ERROR");
            T[,] x = new T[matrix.GetLength(0), matrix.GetLength(1)];
            for (int i = 0; i < x.GetLength(0); i++)
                for (int j = 0; j < x.GetLength(1); j++) x[i, j] = matrix[i, j];
            for (int i = 0; i < rowinds.Length; i++)
            {
                // Cell (i, j) of newvalues goes to the cross point of the i-th selected row and
                // the j-th selected column.
                for (int j = 0; j < colinds.Length; j++) x[rowinds[i], colinds[j]] = newvalues[i, j];
            }
            return x;
        }

        /// <summary>
        /// Index into an array
        /// </summary>
        /// <typeparam name="T">element type</typeparam>
        /// <param name="values">array of values</param>
        /// <param name="inds">indices (can be switch alt. in order) </param>
        public static T[] AIndex<T>(this T[] values, int[] inds)
        {
            CheckLicense();
            // The result has one element per index, in index order, so indices may be repeated or
            // reordered. Indexing 10 20 30 with 2 0 2 gives 30 10 30.
            T[] x = new T[inds.Length];
            for (int i = 0; i < inds.Length; i++) x[i] = values[inds[i]];
            return x;
        }

        public static T AIndex<T>(this T[] values, int ind)
        {
            CheckLicense();
            return values[ind];
        }

        /// <summary>
        /// Index into a matrix using a single row index and a vector of column indices (can be switch alt. in order)
        /// </summary>
        /// <typeparam name="T">element type</typeparam>
        /// <param name="matrix">matrix of values</param>
        /// <param name="rowind">row index</param>
        /// <param name="colinds">column indices (can be switch alt. in order)</param>
        public static T[] AIndex<T>(this T[,] matrix, int rowind, int[] colinds)
        {
            CheckLicense();
            // A null column list selects every column, so the whole row rowind is returned.
            if (colinds == null) colinds = matrix.GetLength(1).AIota();
            T[] x = new T[colinds.Length];
            for (int i = 0; i < colinds.Length; i++) x[i] = matrix[rowind, colinds[i]];
            return x;
        }

        /// <summary>
        /// Index into a matrix using a vector of row indices (can be switch alt. in order) and a single column index
        /// </summary>
        /// <typeparam name="T">element type</typeparam>
        /// <param name="matrix">matrix of values</param>
        /// <param name="rowinds">row indices (can be switch alt. in order)</param>
        /// <param name="colind">column index</param>
        public static T[] AIndex<T>(this T[,] matrix, int[] rowinds, int colind)
        {
            CheckLicense();
            // A null row list selects every row, so the whole column colind is returned.
            if (rowinds == null) rowinds = matrix.GetLength(0).AIota();
            T[] x = new T[rowinds.Length];
            for (int i = 0; i < rowinds.Length; i++) x[i] = matrix[rowinds[i], colind];
            return x;
        }

        /// <summary>
        /// Index into a single element in a jagged array
        /// </summary>
        /// <typeparam name="T">element type</typeparam>
        /// <param name="matrix">matrix of values</param>
        /// <param name="rowind">row index</param>
        /// <param name="colind">column index</param>
        public static T AIndex<T>(this T[,] matrix, int rowind, int colind)
        {
            CheckLicense();
            return matrix[rowind, colind];
        }

        /// <summary>
        /// Index into a matrix using a vector of row indices (can be switch alt. in order) and a vector of column indices (can be switch alt. in order)
        /// </summary>
        /// <typeparam name="T">element type</typeparam>
        /// <param name="matrix">matrix of values</param>
        /// <param name="rowinds">row indices (can be switch alt. in order)</param>
        /// <param name="colinds">column indices (can be switch alt. in order)</param>
        public static T[,] AIndex<T>(this T[,] matrix, int[] rowinds, int[] colinds)
        {
            CheckLicense();
            // A null index vector selects its whole axis; passing null for both returns a copy of
            // matrix.
            if (rowinds == null) rowinds = matrix.GetLength(0).AIota();
            if (colinds == null) colinds = matrix.GetLength(1).AIota();
            // The result shape is exactly the lengths of the two index vectors, e.g. 2 row indices
            // and 3 column indices give a 2x3 matrix.
            T[,] x = new T[rowinds.Length, colinds.Length];
            for (int i = 0; i < rowinds.Length; i++)
                for (int j = 0; j < colinds.Length; j++) x[i, j] = matrix[rowinds[i], colinds[j]];
            return x;
        }

        /// <summary>
        /// Index into a three-dimensional matrix using a single plane index, a vector of row indices (can be switch alt. in order) and a vector of column indices (can be switch alt. in order)
        /// </summary>
        /// <typeparam name="T">element type</typeparam>
        /// <param name="matrix">matrix of values</param>
        /// <param name="plane">plane index</param>
        /// <param name="rowinds">row indices (can be switch alt. in order)</param>
        /// <param name="colinds">column indices (can be switch alt. in order)</param>
        public static T[,] AIndex<T>(this T[,,] matrix, int plane, int[] rowinds, int[] colinds)
        {
            CheckLicense();
            // The plane is fixed, so null row or column lists default to the full length of axis 1
            // or axis 2, not axis 0.
            if (rowinds == null) rowinds = matrix.GetLength(1).AIota();
            if (colinds == null) colinds = matrix.GetLength(2).AIota();
            T[,] x = new T[rowinds.Length, colinds.Length];
            for (int i = 0; i < rowinds.Length; i++)
                for (int j = 0; j < colinds.Length; j++) x[i, j] = matrix[plane, rowinds[i], colinds[j]];
            return x;
        }

        /// <summary>
        /// Index into a three-dimensional matrix using a vector of plane indices (can be switch alt. in order), a single row index and a vector of column indices (can be switch alt. in order)
        /// </summary>
        /// <typeparam name="T">element type</typeparam>
        /// <param name="matrix">matrix of values</param>
        /// <param name="planes">plane indices (can be switch alt. in order)</param>
        /// <param name="rowind">row index</param>
        /// <param name="colinds">column indices(can be switch alt. in order)</param>
        public static T[,] AIndex<T>(this T[, ,] matrix, int[] planes, int rowind, int[] colinds)
        {
            CheckLicense();
            // With the row fixed, the result's rows come from the planes and its columns from the
            // columns.
            if (planes == null) planes = matrix.GetLength(0).AIota();
            if (colinds == null) colinds = matrix.GetLength(2).AIota();
            T[,] x = new T[planes.Length, colinds.Length];
            for (int i = 0; i < planes.Length; i++)
                for (int j = 0; j < colinds.Length; j++) x[i, j] = matrix[planes[i], rowind, colinds[j]];
            return x;
        }

        /// <summary>
        /// Index into a three-dimensional matrix using a vector of plane indices (can be switch alt. in order), a vector of row indices (can be switch alt. in order) and a single column index
        /// </summary>
        /// <typeparam name="T">element type</typeparam>
        /// <param name="matrix">matrix of values</param>
        /// <param name="planes">plane indices (can be switch alt. in order)</param>
        /// <param name="rowinds">row indices (can be switch alt. in order)</param>
        /// <param name="colind">column indices(can be switch alt. in order)</param>
        public static T[,] AIndex<T>(this T[, ,] matrix, int[] planes, int[] rowinds, int colind)
        {
            CheckLicense();
            // With the column fixed, the result's rows come from the planes and its columns from
            // the rows.
            if (planes == null) planes = matrix.GetLength(0).AIota();
            if (rowinds == null) rowinds = matrix.GetLength(1).AIota();
            T[,] x = new T[planes.Length, rowinds.Length];
            for (int i = 0; i < planes.Length; i++)
                for (int j = 0; j < rowinds.Length; j++) x[i, j] = matrix[planes[i], rowinds[j], colind];
            return x;
        }

        /// <summary>
        /// Index into a three-dimensional matrix using a vector of plane indices (can be switch alt. in order), a single row index and a single column index
        /// </summary>
        /// <typeparam name="T">element type</typeparam>
        /// <param name="matrix">matrix of values</param>
        /// <param name="planes">plane indices (can be switch alt. in order)</param>
        /// <param name="rowind">row indices</param>
        /// <param name="colind">column indices</param>
        public static T[] AIndex<T>(this T[, ,] matrix, int[] planes, int rowind, int colind)
        {
            CheckLicense();
            if (planes == null) planes = matrix.GetLength(0).AIota();
            T[] x = new T[planes.Length];
            for (int i = 0; i < planes.Length; i++) x[i] = matrix[planes[i], rowind, colind];
            return x;
        }

        /// <summary>
        /// Index into a three-dimensional matrix using a single plane index, a vector of row indices (can be switch alt. in order) and a single column index
        /// </summary>
        /// <typeparam name="T">element type</typeparam>
        /// <param name="matrix">matrix of values</param>
        /// <param name="plane">plane index</param>
        /// <param name="rowinds">row indices (can be switch alt. in order)</param>
        /// <param name="colind">column indices</param>
        public static T[] AIndex<T>(this T[, ,] matrix, int plane, int[] rowinds, int colind)
        {
            CheckLicense();
            if (rowinds == null) rowinds = matrix.GetLength(1).AIota();
            T[] x = new T[rowinds.Length];
            for (int i = 0; i < rowinds.Length; i++) x[i] = matrix[plane, rowinds[i], colind];
            return x;
        }

        /// <summary>
        /// Index into a three-dimensional matrix using a single plane index, a single row index and a vector of column indices (can be switch alt. in order)
        /// </summary>
        /// <typeparam name="T">element type</typeparam>
        /// <param name="matrix">matrix of values</param>
        /// <param name="plane">plane indices</param>
        /// <param name="rowind">row indices</param>
        /// <param name="colinds">column indices (can be switch alt. in order)</param>
        public static T[] AIndex<T>(this T[, ,] matrix, int plane, int rowind, int[] colinds)
        {
            CheckLicense();
            if (colinds == null) colinds = matrix.GetLength(2).AIota();
            T[] x = new T[colinds.Length];
            for (int i = 0; i < colinds.Length; i++) x[i] = matrix[plane, rowind, colinds[i]];
            return x;
        }

        /// <summary>
        /// Index into a single element in a jagged, three-dimensional array
        /// </summary>
        /// <typeparam name="T">element type</typeparam>
        /// <param name="matrix">matrix of values</param>
        /// <param name="plane">plane index</param>
        /// <param name="rowind">row index</param>
        /// <param name="colind">column index</param>
        public static T AIndex<T>(this T[, ,] matrix, int plane, int rowind, int colind)
        {
            CheckLicense();
            return matrix[plane, rowind, colind];
        }

        /// <summary>
        /// Index into a three-dimensional matrix using vectors of plane indices and row indices and column indices (can be switch alt. in order)
        /// </summary>
        /// <typeparam name="T">element type</typeparam>
        /// <param name="matrix">matrix of values</param>
        /// <param name="planes">plane indices</param>
        /// <param name="rowinds">row indices (can be switch alt. in order)</param>
        /// <param name="colinds">column indices (can be switch alt. in order)</param>
        public static T[, ,] AIndex<T>(this T[, ,] matrix, int[] planes, int[] rowinds, int[] colinds)
        {
            CheckLicense();
            // A null vector selects the whole axis; all three null returns a full copy of matrix.
            if (planes == null) planes = matrix.GetLength(0).AIota();
            if (rowinds == null) rowinds = matrix.GetLength(1).AIota();
            if (colinds == null) colinds = matrix.GetLength(2).AIota();
            // The result shape follows the three index vector lengths in plane, row, column order.
            T[, ,] x = new T[planes.Length, rowinds.Length, colinds.Length];
            for (int i = 0; i < planes.Length; i++)
                for (int j = 0; j < rowinds.Length; j++)
                    for (int k = 0; k < colinds.Length; k++) x[i, j, k] = matrix[planes[i], rowinds[j], colinds[k]];
            return x;
        }

        /// <summary>
        /// Create an iota vector using a single element
        /// </summary>
        /// <param name="rarg">element</param>
        /// <returns>sequence of values from 0 to 1-less-than-given-element</returns>
        public static int[] AIota(this int rarg)
        {
            CheckLicense();
            // Produces 0 through rarg - 1, so indices start at zero; 4 gives 0 1 2 3 and 0 gives
            // an empty vector.
            int[] x = new int[rarg];
            for (int i = 0; i < rarg; i++) x[i] = i;
            return x;
        }

        /// <summary>
        /// Create an iota vector using a single element contained in an intmatrix
        /// </summary>
        /// <param name="rarg">intmatrix containing the single element</param>
        /// <returns>sequence of values from 0 to 1-less-than-given-element</returns>
        public static int[] AIota(this int[] rarg)
        {
            CheckLicense();
            // Only a one-element vector is accepted, so it can stand in for a scalar.
            if (rarg.Length != 1) throw new Exception("RANK ERROR");
            return rarg[0].AIota();
        }

        /// <summary>
        /// Search for the index of an item within a given array
        /// </summary>
        /// <typeparam name="T">element type</typeparam>
        /// <param name="rarg">array to search for larg</param>
        /// <param name="larg">value to search for</param>
        /// <returns>index of larg within rarg, or length of rarg if not found</returns>
        public static int AIota<T>(this T[] rarg, T larg)
        {
            CheckLicense();
            // Returns the first match, so with duplicates the lowest index wins.
            for (int i = 0; i < rarg.Length; i++) if (rarg[i].Equals(larg)) return i;
            // Returning the length instead of -1 marks "not found" with a value one past the last
            // valid index.
            return rarg.Length;
        }

        /// <summary>
        /// Pick an item from a heterogenous object array to which indexing lists have been assigned
        /// </summary>
        /// <param name="na">object array</param>
        /// <param name="p">index list</param>
        /// <returns>value at position in the object array using the index list</returns>
        public static object APick(this object[] na, int[] p)
        {
             CheckLicense();
            // Each index in p goes one level deeper; every level but the last must hold an object
            // array, or the cast throws.
            object r = na[p[0]];
            for (int i = 1; i < p.Length; i++) r = ((object[])r)[p[i]];
            return r;
        }

        /// <summary>
        /// Determine the rank of any element of any dimension
        /// </summary>
        /// <typeparam name="T">element type</typeparam>
        /// <param name="rarg">element</param>
        /// <returns>rank 0 (scalar)</returns>
        public static int ARank<T>(this T rarg)
        {
            CheckLicense();
            // Overload resolution chooses by the static type, so a value typed as object reports
            // rank 0 even when it holds an array.
            return 0;
        }

        /// <summary>
        /// Determine the rank of any element of any dimension
        /// </summary>
        /// <typeparam name="T">element type</typeparam>
        /// <param name="rarg">vector</param>
        /// <returns>rank 1 (vector)</returns>
        public static int ARank<T>(this T[] rarg)
        {
            CheckLicense();
            return 1;
        }

        /// <summary>
        /// Determine the rank of any element of any dimension
        /// </summary>
        /// <typeparam name="T">element type</typeparam>
        /// <param name="rarg">two-dimensional matrix</param>
        /// <returns>rank 2 (matrix)</returns>
        public static int ARank<T>(this T[,] rarg)
        {
            CheckLicense();
            return 2;
        }

        /// <summary>
        /// Determine the rank of any element of any dimension
        /// </summary>
        /// <typeparam name="T">element type</typeparam>
        /// <param name="rarg">two-dimensional matrix</param>
        /// <returns>rank 3 (three-dimensional matrix)</returns>
        public static int ARank<T>(this T[, ,] rarg)
        {
            CheckLicense();
            return 3;
        }

        /// <summary>
        /// Determine the rank of any element and conver to a vector
        /// </summary>
        /// <param name="value">element</param>
        /// <returns>converted vector</returns>
        public static object[] ARavel(this object value)
        {
            CheckLicense();
            // An object vector is returned as it is, not copied, so changes to the result also
            // change the input.
            if (value is object[]) return (object[])value;
            else if (value is object[,]) return ((object[,])value).ARavel();
            else if (value is object[, ,]) return ((object[, ,])value).ARavel();

            else if (value is int) return new object[] { (int)value };
            else if (value is double) return new object[] { (double)value };
            else if (value is string) return new object[] { (string)value };
            else if (value is bool) return new object[] { (bool)value };

            else if (value is int[]) return ((int[])value).ToObject();
            else if (value is double[]) return ((double[])value).ToObject();
            else if (value is string[]) return ((string[])value).ToObject();
            else if (value is bool[]) return ((bool[])value).ToObject();

            else if (value is int[,]) return ((int[,])value).ARavel().ToObject();
            else if (value is double[,]) return ((double[,])value).ARavel().ToObject();
            else if (value is string[,]) return ((string[,])value).ARavel().ToObject();
            else if (value is bool[,]) return ((bool[,])value).ARavel().ToObject();

            else if (value is int[, ,]) return ((int[, ,])value).ARavel().ToObject();
            else if (value is double[, ,]) return ((double[, ,])value).ARavel().ToObject();
            else if (value is string[, ,]) return ((string[, ,])value).ARavel().ToObject();
            else if (value is bool[, ,]) return ((bool[, ,])value).ARavel().ToObject();

            else throw new Exception("NONCE ERROR");
        }

        /// <summary>
        /// Return a scalar as a vector
        /// </summary>
        /// <typeparam name="T">element type</typeparam>
        /// <param name="value">scalar value</param>
        /// <returns>scalar value as a single-element array</returns>
        public static T[] ARavel<T>(this T value)
        {
            CheckLicense();
            return new T[] { value };
        }

        /// <summary>
        /// Return the input vector 
        /// </summary>
        /// <typeparam name="T">element type</typeparam>
        /// <param name="values">input vector</param>
        /// <returns>vector</returns>
        public static T[] ARavel<T>(this T[] values)
        {
            CheckLicense();
            // The same array is returned, not a copy.
            return values;
        }

        /// <summary>
        /// Convert a two-dimensional matrix to a one-dimensional vector
        /// </summary>
        /// <typeparam name="T">element type</typeparam>
        /// <param name="values">two-dimensional matrix</param>
        /// <returns>vector</returns>
        public static T[] ARavel<T>(this T[,] values)
        {
            CheckLicense();
            // Elements are laid out row by row: a 2x3 matrix gives [0,0] [0,1] [0,2] [1,0] [1,1]
            // [1,2].
            T[] x = new T[values.GetLength(0) * values.GetLength(1)];
            int e = 0;
            for (int row = 0; row < values.GetLength(0); row++)
                for (int col = 0; col < values.GetLength(1); col++) x[e++] = values[row, col];
            return x;
        }

        /// <summary>
        /// Convert a three-dimensional matrix to a one-dimensional vector
        /// </summary>
        /// <typeparam name="T">element type</typeparam>
        /// <param name="values">two-dimensional matrix</param>
        /// <returns>vector</returns>
        public static T[] ARavel<T>(this T[, ,] values)
        {
            CheckLicense();
            // The last index changes fastest, so a whole row of a plane is written before the next
            // row.
            T[] x = new T[values.GetLength(0) * values.GetLength(1) * values.GetLength(2)];
            int e = 0;
            for (int plane = 0; plane < values.GetLength(0); plane++)
                for (int row = 0; row < values.GetLength(1); row++)
                    for (int col = 0; col < values.GetLength(2); col++) x[e++] = values[plane, row, col];
            return x;
        }

        /// <summary>
        /// Rotate a single value
        /// </summary>
        /// <typeparam name="T">element type</typeparam>
        /// <param name="values">value</param>
        /// <returns>value</returns>
        public static T ARotate<T>(this T values)
        {
            CheckLicense();
            return values;
        }

        /// <summary>
        /// Rotate a single vector
        /// </summary>
        /// <typeparam name="T">element type</typeparam>
        /// <param name="values">value to rotate</param>
        /// <returns>a vector of the reverse the given vector values</returns>
        public static T[] ARotate<T>(this T[] values)
        {
            CheckLicense();
            // The input is cloned before reversing, so the caller's vector is left unchanged.
            T[] x = (T[])values.Clone();
            Array.Reverse(x);
            return x;
        }

        /// <summary>
        /// Rotate a single vector a given number of elements
        /// </summary>
        /// <typeparam name="T">element type</typeparam>
        /// <param name="values">vector</param>
        /// <param name="n">number of elements to rotate</param>
        /// <returns>vector rotated a given number of elements</returns>
        public static T[] ARotate<T>(this T[] values, int n)
        {
            CheckLicense();
            T[] x = new T[values.Length];
            // Reducing large shifts modulo the length keeps the start offset in range; for length
            // 5, n = 7 becomes 2.
            if (values.Length > 0 && Math.Abs(n) >= values.Length) n %= values.Length;
            // A negative shift counts from the end; for length 5, n = -2 becomes 3.
            if (n < 0) n = values.Length + n;
            // The result starts at element n and wraps round, so 1 2 3 4 5 rotated by 2 gives 3 4
            // 5 1 2.
            int offset = n;
            for (int i = 0; i < values.Length; i++)
            {
                CheckLicense();
                x[i] = values[offset];
                offset++;
                // Wrapping to zero after the last element brings in the elements that came before
                // the start offset.
                if (offset >= values.Length) offset = 0;
            }
            return x;
        }

        /// <summary>
        /// Rotate a matrix along the last dimension
        /// </summary>
        /// <typeparam name="T">element type</typeparam>
        /// <param name="values">matrix</param>
        /// <returns>matrix rotated along the last dimension</returns>
        public static T[,] ARotate<T>(this T[,] values)
        {
            CheckLicense();
            // Reversing the column index list and taking all rows reverses every row, which
            // rotates the matrix along its last dimension.
            return values.AIndex<T>(null, (AIota(values.ARho<T>()[1])).ARotate<int>());
        }
    }
}
