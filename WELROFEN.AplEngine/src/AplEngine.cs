using System;
using System.Linq;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using WELROFEN.License;

namespace WELROFEN.AplEngine
{
    public static partial class AplEngine
    {
        #region Licensing

        /// <summary>
        /// object that takes all licensing info
        /// </summary>
        private static WELROFEN.License.License license;

        /// <summary>
        /// true is license is accepted and valid
        /// </summary>
        private static bool licenseIsValid;

        /// <summary>
        /// check license
        /// </summary>
        /// <returns>true is license is accepted and valid or not</returns>
        private static bool CheckLicense()
        {
            // The licence object is built only once, so a failed check is never retried:
            // licenseIsValid stays false and every later call throws again.
            if (license == null)
                licenseIsValid = LicenseIsValid();

            // Every public operation calls this first. On an invalid licence it throws instead of
            // returning false, so callers never see a false return.
            if (!licenseIsValid)
            {
                throw new Exception("The product license is not valid!");
            }
            return licenseIsValid;
        }

        /// <summary>
        /// check license subroutine
        /// </summary>
        /// <returns>true if license is accepted and valid</returns>
        private static bool LicenseIsValid()
        {
            // The field is set before IsValid runs. Because of that, the null test in CheckLicense
            // and About skips this method afterwards, even if IsValid failed.
            license = new WELROFEN.License.License();
            license.LicenseTested = false;
            license.LicenseValidated = false;
            license.MessageBoxCaption = "WELROFEN.AplEngine";
            license.DesignMode = false;
            license.DependentProduct = "";
            license.DependentProductURL = "";
            license.DependentProductInfo = "";
            license.Product = "WELROFEN.AplEngine";

            // The result is stored in the static flag as well as returned, so CheckLicense can
            // rely on the flag on later calls.
            licenseIsValid = license.IsValid();

            return licenseIsValid;
        }

        /// <summary>
        /// show the about dialog box
        /// </summary>
        public static void About()
        {
            // This path builds the licence without throwing, so About can show its dialog even
            // when the licence is not valid.
            if (license == null)
                licenseIsValid = LicenseIsValid();
            license.About();
        }

        #endregion

        #region Meta functions

        /// <summary>
        /// a random generator for the whole assembly
        /// </summary>
        private static System.Random random;

        /// <summary>
        /// initializes the shared random generator once
        /// </summary>
        private static void InitRandom()
        {
            // The lock covers only the one-time creation of the generator, so concurrent first
            // calls share one instance.
            CheckLicense();
            lock (typeof(System.Random))
            {
                if (random == null) random = new System.Random();
            }
        }

        /// <summary>
        /// returns a list of distincts methods
        /// </summary>
        /// <returns>a string array</returns>
        public static string[] DistinctMethodsList()
        {
            CheckLicense();
            // GetMethods returns public static methods and also the public methods inherited from
            // object, such as ToString and Equals. Overloads share a name, which is why Distinct
            // is applied after sorting.
            MethodInfo[] methodList = typeof(AplEngine).GetMethods();
            var q = from m in methodList orderby m.Name select m.Name;
            return q.Distinct<string>().ToArray<string>();
        }

        /// <summary>
        /// list all distinct methods with a given parameter type
        /// </summary>
        /// <typeparam name="T">type of the parameter</typeparam>
        /// <param name="rarg">not important</param>
        /// <returns>a string array</returns>
        public static string[] DistinctMethodsList<T>(this T rarg)
        {
            CheckLicense();
            MethodInfo[] methodList = typeof(AplEngine).GetMethods();
            // For extension methods the first parameter is the operand, so this lists the
            // operations that accept a T on the left. Only exact type matches count: generic
            // methods such as AUnique<T> take T[] as an open type and are never listed.
            var q = from m in methodList where m.GetParameters().Count() > 0 && m.GetParameters().First().ParameterType == typeof(T) orderby m.Name select m.Name;
            return q.Distinct<string>().ToArray<string>();
        }

        /// <summary>
        /// returns a list of all methods
        /// </summary>
        /// <returns>a list of strings</returns>
        public static string[] MethodsList()
        {
            CheckLicense();
            MethodInfo[] methodList = typeof(AplEngine).GetMethods();
            // The name is padded to 30 columns before the full signature, so each overload appears
            // on its own line with the names aligned.
            var q = from m in methodList orderby m.Name select m.Name.PadRight(30) + "\t" + m.ToString();
            return q.ToArray<string>();
        }

        /// <summary>
        /// returns a list of all methods
        /// </summary>
        /// <returns>a list of strings</returns>
        public static string[] MethodsList<T>(this T rarg)
        {
            CheckLicense();
            MethodInfo[] methodList = typeof(AplEngine).GetMethods();
            // Uses the same exact first-parameter filter as DistinctMethodsList<T>, but keeps
            // every overload instead of one line per name.
            var q = from m in methodList where m.GetParameters().Count() > 0 && m.GetParameters().First().ParameterType == typeof(T) orderby m.Name select m.Name.PadRight(30) + "\t" + m.ToString();
            return q.ToArray<string>();
        }

        #endregion

        #region Monadics

        /// <summary>
        /// AExp : Exponential function
        /// </summary>
        /// <param name="larg">a boolean</param>
        public static double AExp(this bool larg)
        {
            CheckLicense();
            return AExp(ToInt32(larg));
        }


        /// <summary>
        /// AExp : Exponential function
        /// </summary>
        /// <param name="larg">a boolean vector</param>
        public static double[] AExp(this bool[] larg)
        {
            CheckLicense();
            return AExp(ToInt32(larg));
        }

        /// <summary>
        /// AExp : Exponential function
        /// </summary>
        /// <param name="larg">a boolean matrix</param>
        public static double[,] AExp(this bool[,] larg)
        {
            CheckLicense();
            return AExp(ToInt32(larg));
        }

        /// <summary>
        /// AExp : Exponential function
        /// </summary>
        /// <param name="larg">a boolean composite matrix</param>
        public static double[,,] AExp(this bool[,,] larg)
        {
            CheckLicense();
            return AExp(ToInt32(larg));
        }

        /// <summary>
        /// AExp : Exponential function
        /// </summary>
        /// <param name="larg">an int</param>
        public static double AExp(this int larg)
        {
            CheckLicense();
            // Large arguments overflow to positive infinity (for example, exp(710) is infinity),
            // and very negative ones underflow to 0.
            return Math.Exp(larg);
        }

        /// <summary>
        /// AExp : Exponential function
        /// </summary>
        /// <param name="larg">an int vector</param>
        public static double[] AExp(this int[] larg)
        {
            CheckLicense();

            CheckLicense();
            // A new array is allocated, so the input is left unchanged. An empty input gives an
            // empty result.
            var Result = new double[larg.Length];
            for (int i = 0; i < larg.Length; i += 1)
                Result[i] = System.Math.Exp(larg[i]);
            return Result;
        }

        /// <summary>
        /// AExp : Exponential function
        /// </summary>
        /// <param name="larg">an int matrix</param>
        public static double[,] AExp(this int[,] larg)
        {
            CheckLicense();

            CheckLicense();
            // The result has the same dimensions as the input. A matrix with a zero-length
            // dimension gives an empty result.
            var Result = new double[larg.GetLength(0), larg.GetLength(1)];
            for (int i = 0; i < larg.GetLength(0); i += 1)
                for (int j = 0; j < larg.GetLength(1); j += 1)
                    Result[i, j] = System.Math.Exp(larg[i, j]);
            return Result;
        }

        /// <summary>
        /// AExp : Exponential function
        /// </summary>
        /// <param name="larg">an int composite matrix</param>
        public static double[,,] AExp(this int[,,] larg)
        {
            CheckLicense();

            CheckLicense();
            var Result = new double[larg.GetLength(0), larg.GetLength(1), larg.GetLength(2)];
            for (int i = 0; i < larg.GetLength(0); i += 1)
                for (int j = 0; j < larg.GetLength(1); j += 1)
                    for (int k = 0; k < larg.GetLength(2); k += 1)
                        Result[i, j, k] = System.Math.Exp(larg[i, j, k]);
            return Result;
        }

        /// <summary>
        /// AExp : Exponential function
        /// </summary>
        /// <param name="larg">a double</param>
        public static double AExp(this double larg)
        {
            CheckLicense();

            CheckLicense();
            return Math.Exp(larg);
        }

        /// <summary>
        /// AExp : Exponential function
        /// </summary>
        /// <param name="larg">a double vector</param>
        public static double[] AExp(this double[] larg)
        {
            CheckLicense();

            CheckLicense();
            var Result = new double[larg.Length];
            for (int i = 0; i < larg.Length; i += 1)
                Result[i] = System.Math.Exp(larg[i]);
            return Result;
        }

        /// <summary>
        /// AExp : Exponential function
        /// </summary>
        /// <param name="larg">a double matrix</param>
        public static double[,] AExp(this double[,] larg)
        {
            CheckLicense();

            CheckLicense();
            var Result = new double[larg.GetLength(0), larg.GetLength(1)];
            for (int i = 0; i < larg.GetLength(0); i += 1)
                for (int j = 0; j < larg.GetLength(1); j += 1)
                    Result[i, j] = System.Math.Exp(larg[i, j]);
            return Result;
        }

        /// <summary>
        /// AExp : Exponential function
        /// </summary>
        /// <param name="larg">a double composite matrix</param>
        public static double[,,] AExp(this double[,,] larg)
        {
            CheckLicense();

            CheckLicense();
            var Result = new double[larg.GetLength(0), larg.GetLength(1), larg.GetLength(2)];
            for (int i = 0; i < larg.GetLength(0); i += 1)
                for (int j = 0; j < larg.GetLength(1); j += 1)
                    for (int k = 0; k < larg.GetLength(2); k += 1)
                        Result[i, j, k] = System.Math.Exp(larg[i, j, k]);
            return Result;
        }


        /// <summary>
        /// AMax : the rounded-up value of a vector of doubles
        /// </summary>
        /// <param name="vec">a double vector</param>
        /// <returns>a double vector</returns>
        public static double[] AMax(this double[] vec)
        {
            CheckLicense();

            CheckLicense();
            // Rounds each element up. For example, 1.2 becomes 2 and -1.5 becomes -1. NaN and
            // infinities are returned unchanged.
            var Result = new double[vec.Length];
            for (int i = 0; i < vec.Length; i += 1)
                Result[i] = System.Math.Ceiling(vec[i]);
            return Result;
        }

        /// <summary>
        /// AMin : the rounded-down value of a vector of doubles
        /// </summary>
        /// <param name="vec">a double vector</param>
        /// <returns>a double vector</returns>
        public static double[] AMin(this double[] vec)
        {
            CheckLicense();

            CheckLicense();
            // Rounds each element down. For example, 1.8 becomes 1 and -1.5 becomes -2.
            var Result = new double[vec.Length];
            for (int i = 0; i < vec.Length; i += 1)
                Result[i] = System.Math.Floor(vec[i]);
            return Result;
        }

        /// <summary>
        /// ANegate : Change an int sign
        /// </summary>
        /// <param name="val">an int</param>
        /// <returns>an int</returns>
        public static int ANegate(this int val)
        {
            CheckLicense();

            CheckLicense();
            // Unchecked arithmetic: int.MinValue has no positive counterpart and comes back as
            // int.MinValue.
            return 0 - val;
        }

        /// <summary>
        /// ANegate : Change an int vector sign
        /// </summary>
        /// <param name="val">an int vector</param>
        /// <returns>an int vector</returns>
        public static int[] ANegate(this int[] val)
        {
            CheckLicense();

            CheckLicense();
            // Negates in place. The caller's array is modified and the same reference is returned;
            // no copy is made.
            for (int i = 0; i < val.Length; i += 1)
                val[i] = 0 - val[i];
            return val;
        }

        /// <summary>
        /// ANegate : Change an int matrix sign
        /// </summary>
        /// <param name="val">an int matrix</param>
        /// <returns>an int matrix</returns>
        public static int[,] ANegate(this int[,] val)
        {
            CheckLicense();

            CheckLicense();
            // Negates in place, like the vector overload, so the argument and the result are the
            // same array.
            for (int i = 0; i < val.GetLength(0); i += 1)
                for (int j = 0; j < val.GetLength(1); j += 1)
                    val[i, j] = 0 - val[i, j];
            return val;
        }

        /// <summary>
        /// ANegate : Change an int composite matrix sign
        /// </summary>
        /// <param name="val">an int composite matrix</param>
        /// <returns>an int composite matrix</returns>
        public static int[,,] ANegate(this int[,,] val)
        {
            CheckLicense();

            CheckLicense();
            // Negates in place across all three dimensions and returns the argument itself.
            for (int i = 0; i < val.GetLength(0); i += 1)
                for (int j = 0; j < val.GetLength(1); j += 1)
                    for (int k = 0; k < val.GetLength(2); k += 1)
                        val[i, j, k] = 0 - val[i, j, k];
            return val;
        }

        /// <summary>
        /// ANegate : Change a double sign
        /// </summary>
        /// <param name="val">a double</param>
        /// <returns>a double</returns>
        public static double ANegate(this double val)
        {
            CheckLicense();

            CheckLicense();
            // For doubles, 0 - 0.0 gives +0.0, not -0.0, and NaN stays NaN.
            return 0 - val;
        }

        /// <summary>
        /// ANegate : Change a double vector sign
        /// </summary>
        /// <param name="val">a double vector</param>
        /// <returns>a double vector</returns>
        public static double[] ANegate(this double[] val)
        {
            CheckLicense();

            CheckLicense();
            // Negates in place. The caller's array is changed and returned.
            for (int i = 0; i < val.Length; i += 1)
                val[i] = 0 - val[i];
            return val;
        }

        /// <summary>
        /// ANegate : Change a double matrix sign
        /// </summary>
        /// <param name="val">a double matrix</param>
        /// <returns>a double matrix</returns>
        public static double[,] ANegate(this double[,] val)
        {
            CheckLicense();

            CheckLicense();
            for (int i = 0; i < val.GetLength(0); i += 1)
                for (int j = 0; j < val.GetLength(1); j += 1)
                    val[i, j] = 0 - val[i, j];
            return val;
        }

        /// <summary>
        /// ANegate : Change a double composite matrix sign
        /// </summary>
        /// <param name="val">a double composite matrix</param>
        /// <returns>a double composite matrix</returns>
        public static double[,,] ANegate(this double[,,] val)
        {
            CheckLicense();

            CheckLicense();
            for (int i = 0; i < val.GetLength(0); i += 1)
                for (int j = 0; j < val.GetLength(1); j += 1)
                    for (int k = 0; k < val.GetLength(2); k += 1)
                        val[i, j, k] = 0 - val[i, j, k];
            return val;
        }

        /// <summary>
        /// ANot : Negating a bool
        /// </summary>
        /// <param name="val">a bool</param>
        /// <returns>a bool</returns>
        public static bool ANot(this bool val)
        {
            CheckLicense();

            CheckLicense();
            return !val;
        }

        /// <summary>
        /// ANot : Negating a bool vector
        /// </summary>
        /// <param name="val">a bool vector</param>
        /// <returns>a bool vector</returns>
        public static bool[] ANot(this bool[] val)
        {
            CheckLicense();

            CheckLicense();
            // Inverts in place. The caller's array is changed and the same reference is returned.
            for (int i = 0; i < val.Length; i += 1)
                val[i] = !val[i];
            return val;
        }

        /// <summary>
        /// ANot : Negating a bool matrix
        /// </summary>
        /// <param name="val">a bool matrix</param>
        /// <returns>a bool matrix</returns>
        public static bool[,] ANot(this bool[,] val)
        {
            CheckLicense();

            CheckLicense();
            // Inverts in place, like the vector overload.
            for (int i = 0; i < val.GetLength(0); i += 1)
                for (int j = 0; j < val.GetLength(1); j += 1)
                    val[i, j] = !val[i, j];
            return val;
        }

        /// <summary>
        /// ANot : Negating a bool composite matrix
        /// </summary>
        /// <param name="val">a bool composite matrix</param>
        /// <returns>a bool composite matrix</returns>
        public static bool[,,] ANot(this bool[,,] val)
        {
            CheckLicense();

            CheckLicense();
            // Inverts in place across all three dimensions.
            for (int i = 0; i < val.GetLength(0); i += 1)
                for (int j = 0; j < val.GetLength(1); j += 1)
                    for (int k = 0; k < val.GetLength(2); k += 1)
                        val[i, j, k] = !val[i, j, k];
            return val;
        }

        /// <summary>
        /// ARoll : generate a random int
        /// </summary>
        /// <param name="max">an int</param>
        /// <returns>an int</returns>
        public static int ARoll(this int max)
        {
            CheckLicense();

            CheckLicense();
            InitRandom();

            // The shared generator is used only inside this lock here, because System.Random is
            // not thread-safe.
            lock (typeof(System.Random))
            {
                CheckLicense();
                // The result lies in [0, max). A max of 0 returns 0, and a negative max throws
                // ArgumentOutOfRangeException.
                return random.Next(0, max);
            }
        }

        /// <summary>
        /// ARoll : generate a vector of random int
        /// </summary>
        /// <param name="max">an int vector</param>
        /// <returns>an int vector</returns>
        public static int[] ARoll(this int[] max)
        {
            CheckLicense();

            CheckLicense();
            InitRandom();

            // Each element gets its own upper bound from the matching element of max. The same
            // range rules apply per element: 0 gives 0 and a negative value throws.
            var Result = new int[max.Length];
            for (int i = 0; i < Result.Length; i += 1)
                lock (typeof(System.Random)) Result[i] = random.Next(0, max[i]);
            return Result;
        }

        /// <summary>
        /// ARoll : generate a matrix of random int
        /// </summary>
        /// <param name="max">an int matrix</param>
        /// <returns>an int matrix</returns>
        public static int[,] ARoll(this int[,] max)
        {
            CheckLicense();

            CheckLicense();
            InitRandom();

            // The result has the shape of max, and each cell's bound is the matching cell of max.
            var Result = new int[max.GetLength(0), max.GetLength(1)];
            for (int i = 0; i < Result.GetLength(0); i += 1)
                for (int j = 0; j < Result.GetLength(1); j += 1)
                    lock (typeof(System.Random)) Result[i, j] = random.Next(0, max[i, j]);
            return Result;
        }

        /// <summary>
        /// AUnique : returns distinct value in a vector
        /// </summary>
        /// <typeparam name="T">type of the vector</typeparam>
        /// <param name="vector">a vector of T</param>
        /// <returns>a vector of T</returns>
        public static T[] AUnique<T>(this T[] vector)
        {
            CheckLicense();

            CheckLicense();
            // Keeps the first occurrence of each value in input order. For example, {3,1,3,2,1}
            // gives {3,1,2}. Equality uses the type's Equals, and each check scans the list, so
            // the cost grows with the square of the length.
            var Result = new List<T>();
            for (int i = 0; i < vector.Length; i += 1)
                if (!Result.Contains((vector[i]))) Result.Add(vector[i]);
            return Result.ToArray();
        }

        #endregion

        #region Dyadics

        /// <summary>
        /// AAnd : Conjunction
        /// </summary>
        /// <param name="larg">a bool</param>
        /// <param name="rarg">a bool</param>
        /// <returns>a bool</returns>
        public static bool AAnd(this bool larg, bool rarg)
        {
            CheckLicense();

            CheckLicense();
            // For bools, & and && give the same value; the only difference is that & always
            // evaluates both sides.
            return (larg & rarg);
        }

        /// <summary>
        /// AAnd : Conjunction
        /// </summary>
        /// <param name="larg">a bool</param>
        /// <param name="rarg">a bool vector</param>
        /// <returns>a bool vector</returns>
        public static bool[] AAnd(this bool larg, bool[] rarg)
        {
            CheckLicense();

            CheckLicense();
            var Result = new bool[rarg.Length];
            // The scalar is paired with every element, so the result has the shape of rarg.
            for (int i = 0; i < rarg.Length; i += 1)
                Result[i] = (larg && rarg[i]);
            return Result;
        }

        /// <summary>
        /// AAnd : Conjunction
        /// </summary>
        /// <param name="larg">a bool</param>
        /// <param name="rarg">a bool matrix</param>
        /// <returns>a bool matrix</returns>
        public static bool[,] AAnd(this bool larg, bool[,] rarg)
        {
            CheckLicense();

            CheckLicense();
            var Result = new bool[rarg.GetLength(0), rarg.GetLength(1)];
            for (int i = 0; i < rarg.GetLength(0); i += 1)
                for (int j = 0; j < rarg.GetLength(1); j += 1)
                    Result[i, j] = (larg && rarg[i, j]);
            return Result;
        }

        /// <summary>
        /// AAnd : Conjunction
        /// </summary>
        /// <param name="larg">a bool</param>
        /// <param name="rarg">a bool composite matrix</param>
        /// <returns>a bool composite matrix</returns>
        public static bool[,,] AAnd(this bool larg, bool[,,] rarg)
        {
            CheckLicense();

            CheckLicense();
            var Result = new bool[rarg.GetLength(0), rarg.GetLength(1), rarg.GetLength(2)];
            for (int i = 0; i < rarg.GetLength(0); i += 1)
                for (int j = 0; j < rarg.GetLength(1); j += 1)
                    for (int k = 0; k < rarg.GetLength(2); k += 1)
                        Result[i, j, k] = (larg && rarg[i, j, k]);
            return Result;
        }

        /// <summary>
        /// AAnd : Conjunction
        /// </summary>
        /// <param name="larg">a bool vector</param>
        /// <param name="rarg">a bool</param>
        /// <returns>a bool vector</returns>
        public static bool[] AAnd(this bool[] larg, bool rarg)
        {
            CheckLicense();

            CheckLicense();
            var Result = new bool[larg.Length];
            for (int i = 0; i < larg.Length; i += 1)
                Result[i] = (larg[i] && rarg);
            return Result;
        }

        /// <summary>
        /// AAnd : Conjunction
        /// </summary>
        /// <param name="larg">a bool vector</param>
        /// <param name="rarg">a bool vector</param>
        /// <returns>a bool vector</returns>
        public static bool[] AAnd(this bool[] larg, bool[] rarg)
        {
            CheckLicense();

            CheckLicense();
            // The length of larg sets the result length. A shorter rarg throws
            // IndexOutOfRangeException, and extra elements of a longer rarg are ignored.
            var Result = new bool[larg.Length];
            for (int i = 0; i < larg.Length; i += 1)
                Result[i] = (larg[i] && rarg[i]);
            return Result;
        }

        /// <summary>
        /// AAnd : Conjunction
        /// </summary>
        /// <param name="larg">a bool matrix</param>
        /// <param name="rarg">a bool</param>
        /// <returns>a bool matrix</returns>
        public static bool[,] AAnd(this bool[,] larg, bool rarg)
        {
            CheckLicense();

            CheckLicense();
            var Result = new bool[larg.GetLength(0), larg.GetLength(1)];
            for (int i = 0; i < larg.GetLength(0); i += 1)
                for (int j = 0; j < larg.GetLength(1); j += 1)
                    Result[i, j] = (larg[i, j] && rarg);
            return Result;
        }

        /// <summary>
        /// AAnd : Conjunction
        /// </summary>
        /// <param name="larg">a bool matrix</param>
        /// <param name="rarg">a bool matrix</param>
        /// <returns>a bool matrix</returns>
        public static bool[,] AAnd(this bool[,] larg, bool[,] rarg)
        {
            CheckLicense();

            CheckLicense();
            // The dimensions of larg set the result shape. rarg must be at least as large in each
            // dimension.
            var Result = new bool[larg.GetLength(0), larg.GetLength(1)];
            for (int i = 0; i < larg.GetLength(0); i += 1)
                for (int j = 0; j < larg.GetLength(1); j += 1)
                    Result[i, j] = (larg[i, j] && rarg[i, j]);
            return Result;
        }

        /// <summary>
        /// AAnd : Conjunction
        /// </summary>
        /// <param name="larg">a bool composite matrix</param>
        /// <param name="rarg">a bool</param>
        /// <returns>a bool composite matrix</returns>
        public static bool[,,] AAnd(this bool[,,] larg, bool rarg)
        {
            CheckLicense();

            CheckLicense();
            var Result = new bool[larg.GetLength(0), larg.GetLength(1), larg.GetLength(2)];
            for (int i = 0; i < larg.GetLength(0); i += 1)
                for (int j = 0; j < larg.GetLength(1); j += 1)
                    for (int k = 0; k < larg.GetLength(2); k += 1)
                        Result[i, j, k] = (larg[i, j, k] & rarg);
            return Result;
        }

        /// <summary>
        /// AAnd : Conjunction
        /// </summary>
        /// <param name="larg">a bool composite matrix</param>
        /// <param name="rarg">a bool composite matrix</param>
        /// <returns>a bool composite matrix</returns>
        public static bool[,,] AAnd(this bool[,,] larg, bool[,,] rarg)
        {
            CheckLicense();

            CheckLicense();
            // Shape follows larg, and rarg must be at least as large in every dimension.
            var Result = new bool[larg.GetLength(0), larg.GetLength(1), larg.GetLength(2)];
            for (int i = 0; i < larg.GetLength(0); i += 1)
                for (int j = 0; j < larg.GetLength(1); j += 1)
                    for (int k = 0; k < larg.GetLength(2); k += 1)
                        Result[i, j, k] = (larg[i, j, k] && rarg[i,j, k]);
            return Result;
        }


        /// <summary>
        /// ADiscloseEach : Apply the disclose function on each cell of an object array
        /// </summary>
        /// <param name="larg">an object vector</param>
        /// <param name="rarg">a scalar</param>
        /// <returns>a vector of object</returns>
        public static object[] ADiscloseEach(this object[] larg, int rarg)
        {
            CheckLicense();

            CheckLicense();
            // Each element of larg must itself be an object[], otherwise the cast throws
            // InvalidCastException.
            var Result = new object[larg.Length];
            for (int i = 0; i < Result.Length; i += 1)
            {
                CheckLicense();
                var ResultVector = (object[])larg[i];
                // rarg is a 0-based position: 0 picks the first item of each inner array. A
                // negative value, or one beyond any inner array's length, throws
                // IndexOutOfRangeException.
                Result[i] = ResultVector[rarg];
            }
            return Result;
        }

        /// <summary>
        /// ADivide : 
        /// </summary>
        /// <param name="larg">a bool</param>
        /// <param name="rarg">a bool</param>
        /// <returns>an int</returns>
        public static int ADivide(this bool larg, bool rarg)
        {
            CheckLicense();

            CheckLicense();
            // Bool operands are converted and routed to the integer overloads, so bool by bool
            // gives integer division.
            return ADivide(ToInt32(larg), ToInt32(rarg));
        }

        /// <summary>
        /// ADivide : 
        /// </summary>
        /// <param name="larg">a bool</param>
        /// <param name="rarg">a bool vector</param>
        /// <returns>an int vector</returns>
        public static int[] ADivide(this bool larg, bool[] rarg)
        {
            CheckLicense();

            CheckLicense();
            return ADivide(ToInt32(larg), ToInt32(rarg));
        }

        /// <summary>
        /// ADivide : 
        /// </summary>
        /// <param name="larg">a bool</param>
        /// <param name="rarg">a bool matrix</param>
        /// <returns>an int matrix</returns>
        public static int[,] ADivide(this bool larg, bool[,] rarg)
        {
            CheckLicense();

            CheckLicense();
            return ADivide(ToInt32(larg), ToInt32(rarg));
        }

        /// <summary>
        /// ADivide : 
        /// </summary>
        /// <param name="larg">a bool</param>
        /// <param name="rarg">a bool composite matrix</param>
        /// <returns>an int composite matrix</returns>
        public static int[,,] ADivide(this bool larg, bool[,,] rarg)
        {
            CheckLicense();

            CheckLicense();
            return ADivide(ToInt32(larg), ToInt32(rarg));
        }

        /// <summary>
        /// ADivide : 
        /// </summary>
        /// <param name="larg">a bool</param>
        /// <param name="rarg">an int</param>
        /// <returns>an int</returns>
        public static int ADivide(this bool larg, int rarg)
        {
            CheckLicense();

            CheckLicense();
            return ADivide(ToInt32(larg), rarg);
        }

        /// <summary>
        /// ADivide : 
        /// </summary>
        /// <param name="larg">a bool</param>
        /// <param name="rarg">an int vector</param>
        /// <returns>an int vector</returns>
        public static int[] ADivide(this bool larg, int[] rarg)
        {
            CheckLicense();

            CheckLicense();
            return ADivide(ToInt32(larg), rarg);
        }

        /// <summary>
        /// ADivide : 
        /// </summary>
        /// <param name="larg">a bool</param>
        /// <param name="rarg">an int matrix</param>
        /// <returns>an int matrix</returns>
        public static int[,] ADivide(this bool larg, int[,] rarg)
        {
            CheckLicense();

            CheckLicense();
            return ADivide(ToInt32(larg), rarg);
        }

        /// <summary>
        /// ADivide : 
        /// </summary>
        /// <param name="larg">a bool</param>
        /// <param name="rarg">an int composite matrix</param>
        /// <returns>an int composite matrix</returns>
        public static int[,,] ADivide(this bool larg, int[,,] rarg)
        {
            CheckLicense();

            CheckLicense();
            return ADivide(ToInt32(larg), rarg);
        }

        /// <summary>
        /// ADivide : 
        /// </summary>
        /// <param name="larg">a bool</param>
        /// <param name="rarg">a double</param>
        /// <returns>a double</returns>
        public static double ADivide(this bool larg, double rarg)
        {
            CheckLicense();

            CheckLicense();
            // A double on either side moves the calculation to double division, which gives
            // infinity or NaN instead of throwing.
            return ADivide(ToDouble(larg), rarg);
        }

        /// <summary>
        /// ADivide : 
        /// </summary>
        /// <param name="larg">a bool</param>
        /// <param name="rarg">a double vector</param>
        /// <returns>a double vector</returns>
        public static double[] ADivide(this bool larg, double[] rarg)
        {
            CheckLicense();

            CheckLicense();
            return ADivide(ToDouble(larg), rarg);
        }

        /// <summary>
        /// ADivide : 
        /// </summary>
        /// <param name="larg">a bool</param>
        /// <param name="rarg">a double matrix</param>
        /// <returns>a double matrix</returns>
        public static double[,] ADivide(this bool larg, double[,] rarg)
        {
            CheckLicense();

            CheckLicense();
            return ADivide(ToDouble(larg), rarg);
        }

        /// <summary>
        /// ADivide : 
        /// </summary>
        /// <param name="larg">a bool</param>
        /// <param name="rarg">a double composite matrix</param>
        /// <returns>a double composite matrix</returns>
        public static double[,,] ADivide(this bool larg, double[,,] rarg)
        {
            CheckLicense();

            CheckLicense();
            return ADivide(ToDouble(larg), rarg);
        }

        /// <summary>
        /// ADivide : 
        /// </summary>
        /// <param name="larg">a bool vector</param>
        /// <param name="rarg">a bool</param>
        /// <returns>an int vector</returns>
        public static int[] ADivide(this bool[] larg, bool rarg)
        {
            CheckLicense();

            CheckLicense();
            return ADivide(ToInt32(larg), ToInt32(rarg));
        }

        /// <summary>
        /// ADivide : 
        /// </summary>
        /// <param name="larg">a bool vector</param>
        /// <param name="rarg">a bool vector</param>
        /// <returns>an int vector</returns>
        public static int[] ADivide(this bool[] larg, bool[] rarg)
        {
            CheckLicense();

            CheckLicense();
            return ADivide(ToInt32(larg), ToInt32(rarg));
        }

        /// <summary>
        /// ADivide : 
        /// </summary>
        /// <param name="larg">a bool vector</param>
        /// <param name="rarg">an int</param>
        /// <returns>an int vector</returns>
        public static int[] ADivide(this bool[] larg, int rarg)
        {
            CheckLicense();

            CheckLicense();
            return ADivide(ToInt32(larg), rarg);
        }

        /// <summary>
        /// ADivide : 
        /// </summary>
        /// <param name="larg">a bool vector</param>
        /// <param name="rarg">an int vector</param>
        /// <returns>an int vector</returns>
        public static int[] ADivide(this bool[] larg, int[] rarg)
        {
            CheckLicense();

            CheckLicense();
            return ADivide(ToInt32(larg), rarg);
        }

        /// <summary>
        /// ADivide : 
        /// </summary>
        /// <param name="larg">a bool vector</param>
        /// <param name="rarg">a double</param>
        /// <returns>a double vector</returns>
        public static double[] ADivide(this bool[] larg, double rarg)
        {
            CheckLicense();

            CheckLicense();
            return ADivide(ToDouble(larg), rarg);
        }

        /// <summary>
        /// ADivide : 
        /// </summary>
        /// <param name="larg">a bool vector</param>
        /// <param name="rarg">a double vector</param>
        /// <returns>a double vector</returns>
        public static double[] ADivide(this bool[] larg, double[] rarg)
        {
            CheckLicense();

            CheckLicense();
            return ADivide(ToDouble(larg), rarg);
        }

        /// <summary>
        /// ADivide : 
        /// </summary>
        /// <param name="larg">a bool matrix</param>
        /// <param name="rarg">a bool</param>
        /// <returns>an int matrix</returns>
        public static int[,] ADivide(this bool[,] larg, bool rarg)
        {
            CheckLicense();

            CheckLicense();
            return ADivide(ToInt32(larg), ToInt32(rarg));
        }

        /// <summary>
        /// ADivide : 
        /// </summary>
        /// <param name="larg">a bool matrix</param>
        /// <param name="rarg">a bool matrix</param>
        /// <returns>an int matrix</returns>
        public static int[,] ADivide(this bool[,] larg, bool[,] rarg)
        {
            CheckLicense();

            CheckLicense();
            return ADivide(ToInt32(larg), ToInt32(rarg));
        }

        /// <summary>
        /// ADivide : 
        /// </summary>
        /// <param name="larg">a bool matrix</param>
        /// <param name="rarg">an int</param>
        /// <returns>an int matrix</returns>
        public static int[,] ADivide(this bool[,] larg, int rarg)
        {
            CheckLicense();

            CheckLicense();
            return ADivide(ToInt32(larg), rarg);
        }

        /// <summary>
        /// ADivide : 
        /// </summary>
        /// <param name="larg">a bool matrix</param>
        /// <param name="rarg">an int matrix</param>
        /// <returns>an int matrix</returns>
        public static int[,] ADivide(this bool[,] larg, int[,] rarg)
        {
            CheckLicense();

            CheckLicense();
            return ADivide(ToInt32(larg), rarg);
        }

        /// <summary>
        /// ADivide : 
        /// </summary>
        /// <param name="larg">a bool matrix</param>
        /// <param name="rarg">a double</param>
        /// <returns>a double matrix</returns>
        public static double[,] ADivide(this bool[,] larg, double rarg)
        {
            CheckLicense();

            CheckLicense();
            return ADivide(ToDouble(larg), rarg);
        }

        /// <summary>
        /// ADivide : 
        /// </summary>
        /// <param name="larg">a bool matrix</param>
        /// <param name="rarg">a double matrix</param>
        /// <returns>a double matrix</returns>
        public static double[,] ADivide(this bool[,] larg, double[,] rarg)
        {
            CheckLicense();

            CheckLicense();
            return ADivide(ToDouble(larg), rarg);
        }

        /// <summary>
        /// ADivide : 
        /// </summary>
        /// <param name="larg">a bool composite matrix</param>
        /// <param name="rarg">a bool</param>
        /// <returns>an int composite matrix</returns>
        public static int[,,] ADivide(this bool[,,] larg, bool rarg)
        {
            CheckLicense();

            CheckLicense();
            return ADivide(ToInt32(larg), ToInt32(rarg));
        }

        /// <summary>
        /// ADivide : 
        /// </summary>
        /// <param name="larg">a bool composite matrix</param>
        /// <param name="rarg">a bool composite matrix</param>
        /// <returns>an int composite matrix</returns>
        public static int[,,] ADivide(this bool[,,] larg, bool[,,] rarg)
        {
            CheckLicense();

            CheckLicense();
            return ADivide(ToInt32(larg), ToInt32(rarg));
        }

        /// <summary>
        /// ADivide : 
        /// </summary>
        /// <param name="larg">a bool composite matrix</param>
        /// <param name="rarg">an int</param>
        /// <returns>an int composite matrix</returns>
        public static int[,,] ADivide(this bool[,,] larg, int rarg)
        {
            CheckLicense();

            CheckLicense();
            return ADivide(ToInt32(larg), rarg);
        }

        /// <summary>
        /// ADivide : 
        /// </summary>
        /// <param name="larg">a bool composite matrix</param>
        /// <param name="rarg">an int composite matrix</param>
        /// <returns>an int composite matrix</returns>
        public static int[,,] ADivide(this bool[,,] larg, int[,,] rarg)
        {
            CheckLicense();

            CheckLicense();
            return ADivide(ToInt32(larg), rarg);
        }

        /// <summary>
        /// ADivide : 
        /// </summary>
        /// <param name="larg">a bool composite matrix</param>
        /// <param name="rarg">a double</param>
        /// <returns>a double composite matrix</returns>
        public static double[,,] ADivide(this bool[,,] larg, double rarg)
        {
            CheckLicense();

            CheckLicense();
            return ADivide(ToDouble(larg), rarg);
        }

        /// <summary>
        /// ADivide : 
        /// </summary>
        /// <param name="larg">a bool composite matrix</param>
        /// <param name="rarg">a double composite matrix</param>
        /// <returns>a double composite matrix</returns>
        public static double[,,] ADivide(this bool[,,] larg, double[,,] rarg)
        {
            CheckLicense();

            CheckLicense();
            return ADivide(ToDouble(larg), rarg);
        }

        /// <summary>
        /// ADivide : 
        /// </summary>
        /// <param name="larg">an int</param>
        /// <param name="rarg">a bool</param>
        /// <returns>an int</returns>
        public static int ADivide(this int larg, bool rarg)
        {
            CheckLicense();

            CheckLicense();
            return ADivide(larg, ToInt32(rarg));
        }

        /// <summary>
        /// ADivide : 
        /// </summary>
        /// <param name="larg">an int</param>
        /// <param name="rarg">a bool vector</param>
        /// <returns>an int vector</returns>
        public static int[] ADivide(this int larg, bool[] rarg)
        {
            CheckLicense();

            CheckLicense();
            return ADivide(larg, ToInt32(rarg));
        }

        /// <summary>
        /// ADivide : 
        /// </summary>
        /// <param name="larg">an int</param>
        /// <param name="rarg">a bool matrix</param>
        /// <returns>an int matrix</returns>
        public static int[,] ADivide(this int larg, bool[,] rarg)
        {
            CheckLicense();

            CheckLicense();
            return ADivide(larg, ToInt32(rarg));
        }

        /// <summary>
        /// ADivide : 
        /// </summary>
        /// <param name="larg">an int</param>
        /// <param name="rarg">a bool composite matrix</param>
        /// <returns>an int composite matrix</returns>
        public static int[,,] ADivide(this int larg, bool[,,] rarg)
        {
            CheckLicense();

            CheckLicense();
            return ADivide(larg, ToInt32(rarg));
        }

        /// <summary>
        /// ADivide : 
        /// </summary>
        /// <param name="larg">an int</param>
        /// <param name="rarg">an int</param>
        /// <returns>an int</returns>
        public static int ADivide(this int larg, int rarg)
        {
            CheckLicense();

            CheckLicense();
            // Integer division truncates toward zero: 7/2 is 3 and -7/2 is -3. Dividing by zero
            // throws DivideByZeroException, and int.MinValue / -1 throws OverflowException.
            return larg / rarg;
        }

        /// <summary>
        /// ADivide : 
        /// </summary>
        /// <param name="larg">an int</param>
        /// <param name="rarg">an int vector</param>
        /// <returns>an int vector</returns>
        public static int[] ADivide(this int larg, int[] rarg)
        {
            CheckLicense();

            CheckLicense();
            // The result has the shape of rarg. Any zero element throws partway through the loop,
            // so no result is returned.
            var Result = new int[rarg.Length];
            for (int i = 0; i < rarg.Length; i += 1)
                Result[i] = larg / rarg[i];
            return Result;
        }

        /// <summary>
        /// ADivide : 
        /// </summary>
        /// <param name="larg">an int</param>
        /// <param name="rarg">an int matrix</param>
        /// <returns>an int matrix</returns>
        public static int[,] ADivide(this int larg, int[,] rarg)
        {
            CheckLicense();

            CheckLicense();
            var Result = new int[rarg.GetLength(0), rarg.GetLength(1)];
            for (int i = 0; i < rarg.GetLength(0); i += 1)
                for (int j = 0; j < rarg.GetLength(1); j += 1)
                    Result[i, j] = larg / rarg[i, j];
            return Result;
        }

        /// <summary>
        /// ADivide : 
        /// </summary>
        /// <param name="larg">an int</param>
        /// <param name="rarg">an int composite matrix</param>
        /// <returns>an int composite matrix</returns>
        public static int[,,] ADivide(this int larg, int[,,] rarg)
        {
            CheckLicense();

            CheckLicense();
            var Result = new int[rarg.GetLength(0), rarg.GetLength(1), rarg.GetLength(2)];
            for (int i = 0; i < rarg.GetLength(0); i += 1)
                for (int j = 0; j < rarg.GetLength(1); j += 1)
                    for (int k = 0; k < rarg.GetLength(2); k += 1)
                        Result[i, j, k] = larg / rarg[i, j, k];
            return Result;
        }

        /// <summary>
        /// ADivide : 
        /// </summary>
        /// <param name="larg">an int</param>
        /// <param name="rarg">a double</param>
        /// <returns>a double</returns>
        public static double ADivide(this int larg, double rarg)
        {
            CheckLicense();

            CheckLicense();
            return ADivide(ToDouble(larg), rarg);
        }

        /// <summary>
        /// ADivide : 
        /// </summary>
        /// <param name="larg">an int</param>
        /// <param name="rarg">a double vector</param>
        /// <returns>a double vector</returns>
        public static double[] ADivide(this int larg, double[] rarg)
        {
            CheckLicense();

            CheckLicense();
            return ADivide(ToDouble(larg), rarg);
        }

        /// <summary>
        /// ADivide : 
        /// </summary>
        /// <param name="larg">an int</param>
        /// <param name="rarg">a double matrix</param>
        /// <returns>a double matrix</returns>
        public static double[,] ADivide(this int larg, double[,] rarg)
        {
            CheckLicense();

            CheckLicense();
            return ADivide(ToDouble(larg), rarg);
        }

        /// <summary>
        /// ADivide : 
        /// </summary>
        /// <param name="larg">an int</param>
        /// <param name="rarg">a double composite matrix</param>
        /// <returns>a double composite matrix</returns>
        public static double[,,] ADivide(this int larg, double[,,] rarg)
        {
            CheckLicense();

            CheckLicense();
            return ADivide(ToDouble(larg), rarg);
        }

        /// <summary>
        /// ADivide : 
        /// </summary>
        /// <param name="larg">an int vector</param>
        /// <param name="rarg">a bool</param>
        /// <returns>an int vector</returns>
        public static int[] ADivide(this int[] larg, bool rarg)
        {
            CheckLicense();

            CheckLicense();
            return ADivide(larg, ToInt32(rarg));
        }

        /// <summary>
        /// ADivide : 
        /// </summary>
        /// <param name="larg">an int vector</param>
        /// <param name="rarg">a bool vector</param>
        /// <returns>an int vector</returns>
        public static int[] ADivide(this int[] larg, bool[] rarg)
        {
            CheckLicense();

            CheckLicense();
            return ADivide(larg, ToInt32(rarg));
        }

        /// <summary>
        /// ADivide : 
        /// </summary>
        /// <param name="larg">an int vector</param>
        /// <param name="rarg">an int</param>
        /// <returns>an int vector</returns>
        public static int[] ADivide(this int[] larg, int rarg)
        {
            CheckLicense();

            CheckLicense();
            var Result = new int[larg.Length];
            // The scalar divisor applies to every element. A zero divisor throws on the first
            // element; an empty larg returns an empty array without dividing.
            for (int i = 0; i < larg.Length; i += 1)
                Result[i] = larg[i] / rarg;
            return Result;
        }

        /// <summary>
        /// ADivide : 
        /// </summary>
        /// <param name="larg">an int vector</param>
        /// <param name="rarg">an int vector</param>
        /// <returns>an int vector</returns>
        public static int[] ADivide(this int[] larg, int[] rarg)
        {
            CheckLicense();

            CheckLicense();
            var Result = new int[larg.Length];
            // Elements are paired by index. The length of larg sets the result length, and rarg
            // must be at least as long.
            for (int i = 0; i < larg.Length; i += 1)
                Result[i] = larg[i] / rarg[i];
            return Result;
        }

        /// <summary>
        /// ADivide : 
        /// </summary>
        /// <param name="larg">an int vector</param>
        /// <param name="rarg">a double</param>
        /// <returns>a double vector</returns>
        public static double[] ADivide(this int[] larg, double rarg)
        {
            CheckLicense();

            CheckLicense();
            return ADivide(ToDouble(larg), rarg);
        }

        /// <summary>
        /// ADivide : 
        /// </summary>
        /// <param name="larg">an int vector</param>
        /// <param name="rarg">a double vector</param>
        /// <returns>a double vector</returns>
        public static double[] ADivide(this int[] larg, double[] rarg)
        {
            CheckLicense();

            CheckLicense();
            return ADivide(ToDouble(larg), rarg);
        }

        /// <summary>
        /// ADivide : 
        /// </summary>
        /// <param name="larg">an int matrix</param>
        /// <param name="rarg">a bool</param>
        /// <returns>an int matrix</returns>
        public static int[,] ADivide(this int[,] larg, bool rarg)
        {
            CheckLicense();

            CheckLicense();
            return ADivide(larg, ToInt32(rarg));
        }

        /// <summary>
        /// ADivide : 
        /// </summary>
        /// <param name="larg">an int matrix</param>
        /// <param name="rarg">a bool matrix</param>
        /// <returns>an int matrix</returns>
        public static int[,] ADivide(this int[,] larg, bool[,] rarg)
        {
            CheckLicense();

            CheckLicense();
            return ADivide(larg, ToInt32(rarg));
        }

        /// <summary>
        /// ADivide : 
        /// </summary>
        /// <param name="larg">an int matrix</param>
        /// <param name="rarg">an int</param>
        /// <returns>an int matrix</returns>
        public static int[,] ADivide(this int[,] larg, int rarg)
        {
            CheckLicense();

            CheckLicense();
            var Result = new int[larg.GetLength(0), larg.GetLength(1)];
            for (int i = 0; i < larg.GetLength(0); i += 1)
                for (int j = 0; j < larg.GetLength(1); j += 1)
                    Result[i, j] = larg[i, j] / rarg;
            return Result;
        }

        /// <summary>
        /// ADivide : 
        /// </summary>
        /// <param name="larg">an int matrix</param>
        /// <param name="rarg">an int matrix</param>
        /// <returns>an int matrix</returns>
        public static int[,] ADivide(this int[,] larg, int[,] rarg)
        {
            CheckLicense();

            CheckLicense();
            // Cells are paired by index and the shape follows larg. Any zero divisor throws.
            var Result = new int[larg.GetLength(0), larg.GetLength(1)];
            for (int i = 0; i < larg.GetLength(0); i += 1)
                for (int j = 0; j < larg.GetLength(1); j += 1)
                    Result[i, j] = larg[i, j] / rarg[i, j];
            return Result;
        }

        /// <summary>
        /// ADivide : 
        /// </summary>
        /// <param name="larg">an int matrix</param>
        /// <param name="rarg">a double</param>
        /// <returns>a double matrix</returns>
        public static double[,] ADivide(this int[,] larg, double rarg)
        {
            CheckLicense();

            CheckLicense();
            return ADivide(ToDouble(larg), rarg);
        }

        /// <summary>
        /// ADivide : 
        /// </summary>
        /// <param name="larg">an int matrix</param>
        /// <param name="rarg">a double matrix</param>
        /// <returns>a double matrix</returns>
        public static double[,] ADivide(this int[,] larg, double[,] rarg)
        {
            CheckLicense();

            CheckLicense();
            return ADivide(ToDouble(larg), rarg);
        }

        /// <summary>
        /// ADivide : 
        /// </summary>
        /// <param name="larg">an int composite matrix</param>
        /// <param name="rarg">a bool</param>
        /// <returns>an int composite matrix</returns>
        public static int[,,] ADivide(this int[,,] larg, bool rarg)
        {
            CheckLicense();

            CheckLicense();
            return ADivide(larg, ToInt32(rarg));
        }

        /// <summary>
        /// ADivide : 
        /// </summary>
        /// <param name="larg">an int composite matrix</param>
        /// <param name="rarg">a bool composite matrix</param>
        /// <returns>an int composite matrix</returns>
        public static int[,,] ADivide(this int[,,] larg, bool[,,] rarg)
        {
            CheckLicense();

            CheckLicense();
            return ADivide(larg, ToInt32(rarg));
        }

        /// <summary>
        /// ADivide : 
        /// </summary>
        /// <param name="larg">an int composite matrix</param>
        /// <param name="rarg">an int</param>
        /// <returns>an int composite matrix</returns>
        public static int[,,] ADivide(this int[,,] larg, int rarg)
        {
            CheckLicense();

            CheckLicense();
            var Result = new int[larg.GetLength(0), larg.GetLength(1), larg.GetLength(2)];
            for (int i = 0; i < larg.GetLength(0); i += 1)
                for (int j = 0; j < larg.GetLength(1); j += 1)
                    for (int k = 0; k < larg.GetLength(2); k += 1)
                        Result[i, j, k] = larg[i, j, k] / rarg;
            return Result;
        }

        /// <summary>
        /// ADivide : 
        /// </summary>
        /// <param name="larg">an int composite matrix</param>
        /// <param name="rarg">an int composite matrix</param>
        /// <returns>an int composite matrix</returns>
        public static int[,,] ADivide(this int[,,] larg, int[,,] rarg)
        {
            CheckLicense();

            CheckLicense();
            var Result = new int[larg.GetLength(0), larg.GetLength(1), larg.GetLength(2)];
            // Cells are paired across all three dimensions with the shape of larg, and rarg must
            // be at least as large in each dimension.
            for (int i = 0; i < larg.GetLength(0); i += 1)
                for (int j = 0; j < larg.GetLength(1); j += 1)
                    for (int k = 0; k < larg.GetLength(2); k += 1)
                        Result[i, j, k] = larg[i, j, k] / rarg[i, j, k];
            return Result;
        }

        /// <summary>
        /// ADivide : 
        /// </summary>
        /// <param name="larg">an int composite matrix</param>
        /// <param name="rarg">a double</param>
        /// <returns>a double composite matrix</returns>
        public static double[,,] ADivide(this int[,,] larg, double rarg)
        {
            CheckLicense();

            CheckLicense();
            return ADivide(ToDouble(larg), rarg);
        }

        /// <summary>
        /// ADivide : 
        /// </summary>
        /// <param name="larg">an int composite matrix</param>
        /// <param name="rarg">a double composite matrix</param>
        /// <returns>a double composite matrix</returns>
        public static double[,,] ADivide(this int[,,] larg, double[,,] rarg)
        {
            CheckLicense();

            CheckLicense();
            return ADivide(ToDouble(larg), rarg);
        }

        /// <summary>
        /// ADivide : 
        /// </summary>
        /// <param name="larg">a double</param>
        /// <param name="rarg">a bool</param>
        /// <returns>a double</returns>
        public static double ADivide(this double larg, bool rarg)
        {
            CheckLicense();

            CheckLicense();
            return ADivide(larg, ToDouble(rarg));
        }
        #endregion
    }

}
