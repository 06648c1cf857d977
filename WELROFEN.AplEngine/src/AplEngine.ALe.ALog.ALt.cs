using System;

namespace WELROFEN.AplEngine
{
	public static partial class AplEngine
	{
		#region Le

		#region Vectors
		/// <summary>
		/// Compares every element of larg with the single rarg. The result has larg.Length
		/// elements, so an empty larg gives an empty array. For example, {1, 2, 3} with rarg 2
		/// gives {true, true, false}, and any NaN element gives false.
		/// </summary>
		public static bool[] ALe(this double[] larg, double rarg)
		{
			// Every overload in this class calls CheckLicense before it converts or allocates
			// anything, so a delegating overload reaches it twice: once itself and once in the
			// callee.
			CheckLicense();
			bool[] result = new bool[larg.Length];
			for (int i = 0; i < larg.Length; i++)
				result[i] = larg[i] <= rarg;
			return result;
		}
		/// <summary>
		/// The loop runs over larg.Length and indexes rarg with the same i. If rarg is shorter, an
		/// IndexOutOfRangeException is thrown; extra rarg elements are ignored rather than
		/// reported.
		/// </summary>
		public static bool[] ALe(this double[] larg, double[] rarg)
		{
			CheckLicense();
			bool[] result = new bool[larg.Length];
			for (int i = 0; i < larg.Length; i++)
				result[i] = larg[i] <= rarg[i];
			return result;
		}
		#endregion
		#region Matrices
		public static bool[,] ALe(this double[,] larg, bool rarg)
		{
			CheckLicense();
			return ALe(larg, ToDouble(rarg));
		}
		public static bool[,] ALe(this double[,] larg, bool[,] rarg)
		{
			CheckLicense();
			return ALe(larg, ToDouble(rarg));
		}
		/// <summary>
		/// The int scalar is widened to double and compared against every cell by the scalar-rarg
		/// matrix overload.
		/// </summary>
		public static bool[,] ALe(this double[,] larg, int rarg)
		{
			CheckLicense();
			return ALe(larg, ToDouble(rarg));
		}
		/// <summary>
		/// The int matrix is converted to double before the cell-by-cell comparison, so both shapes
		/// must agree as for the double overload.
		/// </summary>
		public static bool[,] ALe(this double[,] larg, int[,] rarg)
		{
			CheckLicense();
			return ALe(larg, ToDouble(rarg));
		}
		/// <summary>
		/// The result has the same two extents as larg, and each cell is compared with the one
		/// rarg. For example, a 1×2 matrix {{0.5, 4}} with rarg 1 gives {{true, false}}.
		/// </summary>
		public static bool[,] ALe(this double[,] larg, double rarg)
		{
			CheckLicense();
			bool[,] result = new bool[larg.GetLength(0), larg.GetLength(1)];
			for (int i = 0; i < larg.GetLength(0); i++)
				for (int j = 0; j < larg.GetLength(1); j++)
					result[i, j] = larg[i, j] <= rarg;
			return result;
		}
		/// <summary>
		/// Extents come from larg alone, and rarg is indexed with the same i and j. rarg must be at
		/// least as large in both dimensions, or an IndexOutOfRangeException is thrown.
		/// </summary>
		public static bool[,] ALe(this double[,] larg, double[,] rarg)
		{
			CheckLicense();
			bool[,] result = new bool[larg.GetLength(0), larg.GetLength(1)];
			for (int i = 0; i < larg.GetLength(0); i++)
				for (int j = 0; j < larg.GetLength(1); j++)
					result[i, j] = larg[i, j] <= rarg[i, j];
			return result;
		}
		#endregion
		#region Cubes
		public static bool[,,] ALe(this double[,,] larg, bool rarg)
		{
			CheckLicense();
			return ALe(larg, ToDouble(rarg));
		}
		/// <summary>
		/// The bool cube is converted to a double cube and passed to the cell-by-cell cube
		/// comparison.
		/// </summary>
		public static bool[,,] ALe(this double[,,] larg, bool[,,] rarg)
		{
			CheckLicense();
			return ALe(larg, ToDouble(rarg));
		}
		public static bool[,,] ALe(this double[,,] larg, int rarg)
		{
			CheckLicense();
			return ALe(larg, ToDouble(rarg));
		}
		public static bool[,,] ALe(this double[,,] larg, int[,,] rarg)
		{
			CheckLicense();
			return ALe(larg, ToDouble(rarg));
		}
		/// <summary>
		/// Loops run over dimensions 0, 1 and 2 in that order, and the result copies all three
		/// extents of larg.
		/// </summary>
		public static bool[,,] ALe(this double[,,] larg, double rarg)
		{
			CheckLicense();
			bool[,,] result = new bool[larg.GetLength(0), larg.GetLength(1), larg.GetLength(2)];
			for (int i = 0; i < larg.GetLength(0); i++)
				for (int j = 0; j < larg.GetLength(1); j++)
					for (int k = 0; k < larg.GetLength(2); k++)
						result[i, j, k] = larg[i, j, k] <= rarg;
			return result;
		}
		/// <summary>
		/// All three extents come from larg, so rarg must be at least as large in each of them, and
		/// any extra cells of rarg are ignored.
		/// </summary>
		public static bool[,,] ALe(this double[,,] larg, double[,,] rarg)
		{
			CheckLicense();
			bool[,,] result = new bool[larg.GetLength(0), larg.GetLength(1), larg.GetLength(2)];
			for (int i = 0; i < larg.GetLength(0); i++)
				for (int j = 0; j < larg.GetLength(1); j++)
					for (int k = 0; k < larg.GetLength(2); k++)
						result[i, j, k] = larg[i, j, k] <= rarg[i, j, k];
			return result;
		}
		#endregion

		#endregion

		#region Log

		#region Scalars
		/// <summary>
		/// Monadic logarithm is the natural log. The bool goes through ToInt32 and then through
		/// ALog(int).
		/// </summary>
		public static double ALog(this bool larg)
		{
			CheckLicense();
			return ALog(ToInt32(larg));
		}
		/// <summary>
		/// The int is widened implicitly to double for Math.Log. Zero gives negative infinity and
		/// any negative value gives NaN, not an exception.
		/// </summary>
		public static double ALog(this int larg)
		{
			CheckLicense();
			return Math.Log(larg);
		}
		public static double ALog(this double larg)
		{
			CheckLicense();
			return Math.Log(larg);
		}
		#endregion
		#region Vectors
		/// <summary>
		/// The bool vector becomes an int vector first, so the per-element loop is the one in
		/// ALog(int[]).
		/// </summary>
		public static double[] ALog(this bool[] larg)
		{
			CheckLicense();
			return ALog(ToInt32(larg));
		}
		/// <summary>
		/// Gives one natural log per element, with the same length as larg. For example, {1, 0, -1}
		/// gives {0, -Infinity, NaN}.
		/// </summary>
		public static double[] ALog(this int[] larg)
		{
			CheckLicense();
			double[] result = new double[larg.Length];
			for (int i = 0; i < larg.Length; i++)
				result[i] = Math.Log(larg[i]);
			return result;
		}
		public static double[] ALog(this double[] larg)
		{
			CheckLicense();
			double[] result = new double[larg.Length];
			for (int i = 0; i < larg.Length; i++)
				result[i] = Math.Log(larg[i]);
			return result;
		}
		#endregion
		#region Matrices
		/// <summary>
		/// The bool matrix is converted with ToInt32 and handled by ALog(int[,]).
		/// </summary>
		public static double[,] ALog(this bool[,] larg)
		{
			CheckLicense();
			return ALog(ToInt32(larg));
		}
		/// <summary>
		/// The result has larg's two extents, and each cell is Math.Log of the widened int.
		/// </summary>
		public static double[,] ALog(this int[,] larg)
		{
			CheckLicense();
			double[,] result = new double[larg.GetLength(0), larg.GetLength(1)];
			for (int i = 0; i < larg.GetLength(0); i++)
				for (int j = 0; j < larg.GetLength(1); j++)
					result[i, j] = Math.Log(larg[i, j]);
			return result;
		}
		public static double[,] ALog(this double[,] larg)
		{
			CheckLicense();
			double[,] result = new double[larg.GetLength(0), larg.GetLength(1)];
			for (int i = 0; i < larg.GetLength(0); i++)
				for (int j = 0; j < larg.GetLength(1); j++)
					result[i, j] = Math.Log(larg[i, j]);
			return result;
		}
		#endregion
		#region Cubes
		/// <summary>
		/// The bool cube is converted with ToInt32 and handled by ALog(int[,,]).
		/// </summary>
		public static double[,,] ALog(this bool[,,] larg)
		{
			CheckLicense();
			return ALog(ToInt32(larg));
		}
		/// <summary>
		/// Each of the three extents of larg is copied to the result, and every cell gets its
		/// natural log.
		/// </summary>
		public static double[,,] ALog(this int[,,] larg)
		{
			CheckLicense();
			double[,,] result = new double[larg.GetLength(0), larg.GetLength(1), larg.GetLength(2)];
			for (int i = 0; i < larg.GetLength(0); i++)
				for (int j = 0; j < larg.GetLength(1); j++)
					for (int k = 0; k < larg.GetLength(2); k++)
						result[i, j, k] = Math.Log(larg[i, j, k]);
			return result;
		}
		public static double[,,] ALog(this double[,,] larg)
		{
			CheckLicense();
			double[,,] result = new double[larg.GetLength(0), larg.GetLength(1), larg.GetLength(2)];
			for (int i = 0; i < larg.GetLength(0); i++)
				for (int j = 0; j < larg.GetLength(1); j++)
					for (int k = 0; k < larg.GetLength(2); k++)
						result[i, j, k] = Math.Log(larg[i, j, k]);
			return result;
		}
		#endregion

		#region Dyadic, bool rarg
		#region Scalars
		/// <summary>
		/// Delegates to ALog(int, int), whose left operand is the base: ToInt32(larg) is the base
		/// and ToInt32(rarg) is the value.
		/// </summary>
		public static double ALog(this bool larg, bool rarg)
		{
			CheckLicense();
			// Because both arguments become int, the result depends only on the int scalar rule in
			// ALog(int, int).
			return ALog(ToInt32(larg), ToInt32(rarg));
		}
		/// <summary>
		/// Delegates with larg as the base and ToInt32(rarg) as the value.
		/// </summary>
		public static double ALog(this int larg, bool rarg)
		{
			CheckLicense();
			// This keeps larg as an int so that the int-base scalar overload is chosen, not the
			// double one.
			return ALog(larg, ToInt32(rarg));
		}
		/// <summary>
		/// Delegates with larg as the base and the converted rarg as the value.
		/// </summary>
		public static double ALog(this double larg, bool rarg)
		{
			CheckLicense();
			return ALog(larg, ToDouble(rarg));
		}
		#endregion
		#region Vectors
		/// <summary>
		/// Delegates to ALog(int[], int), so every element of larg is a base for the scalar
		/// ToInt32(rarg).
		/// </summary>
		public static double[] ALog(this bool[] larg, bool rarg)
		{
			CheckLicense();
			return ALog(ToInt32(larg), ToInt32(rarg));
		}
		/// <summary>
		/// Forwards to ALog(int[], int), so the result length is larg.Length.
		/// </summary>
		public static double[] ALog(this int[] larg, bool rarg)
		{
			CheckLicense();
			return ALog(larg, ToInt32(rarg));
		}
		/// <summary>
		/// Forwards to ALog(double[], double), where each larg element is a base for the widened
		/// rarg.
		/// </summary>
		public static double[] ALog(this double[] larg, bool rarg)
		{
			CheckLicense();
			return ALog(larg, ToDouble(rarg));
		}
		/// <summary>
		/// The converted larg is the base for every element of the converted rarg array.
		/// </summary>
		public static double[] ALog(this bool larg, bool[] rarg)
		{
			CheckLicense();
			return ALog(ToInt32(larg), ToInt32(rarg));
		}
		/// <summary>
		/// Forwards to ALog(int[], int[]), whose length comes from rarg, so larg must be at least
		/// as long.
		/// </summary>
		public static double[] ALog(this bool[] larg, bool[] rarg)
		{
			CheckLicense();
			return ALog(ToInt32(larg), ToInt32(rarg));
		}
		/// <summary>
		/// The int base is applied to every element of the converted rarg by ALog(int, int[]).
		/// </summary>
		public static double[] ALog(this int larg, bool[] rarg)
		{
			CheckLicense();
			return ALog(larg, ToInt32(rarg));
		}
		public static double[] ALog(this int[] larg, bool[] rarg)
		{
			CheckLicense();
			return ALog(larg, ToInt32(rarg));
		}
		public static double[] ALog(this double larg, bool[] rarg)
		{
			CheckLicense();
			return ALog(larg, ToDouble(rarg));
		}
		/// <summary>
		/// Both vectors end up in ALog(double[], double[]), which indexes larg by the positions of
		/// rarg.
		/// </summary>
		public static double[] ALog(this double[] larg, bool[] rarg)
		{
			CheckLicense();
			return ALog(larg, ToDouble(rarg));
		}
		#endregion
		#region Matrices
		/// <summary>
		/// Every cell of larg is a base for the converted rarg scalar.
		/// </summary>
		public static double[,] ALog(this bool[,] larg, bool rarg)
		{
			CheckLicense();
			return ALog(ToInt32(larg), ToInt32(rarg));
		}
		/// <summary>
		/// Forwards to ALog(int[,], int), so the result shape is larg's.
		/// </summary>
		public static double[,] ALog(this int[,] larg, bool rarg)
		{
			CheckLicense();
			return ALog(larg, ToInt32(rarg));
		}
		public static double[,] ALog(this double[,] larg, bool rarg)
		{
			CheckLicense();
			return ALog(larg, ToDouble(rarg));
		}
		/// <summary>
		/// The converted larg scalar is the base for every cell of the converted rarg matrix, so
		/// the shape comes from rarg.
		/// </summary>
		public static double[,] ALog(this bool larg, bool[,] rarg)
		{
			CheckLicense();
			return ALog(ToInt32(larg), ToInt32(rarg));
		}
		/// <summary>
		/// Forwards to ALog(int[,], int[,]), whose extents come from rarg, so larg must cover them.
		/// </summary>
		public static double[,] ALog(this bool[,] larg, bool[,] rarg)
		{
			CheckLicense();
			return ALog(ToInt32(larg), ToInt32(rarg));
		}
		public static double[,] ALog(this int larg, bool[,] rarg)
		{
			CheckLicense();
			return ALog(larg, ToInt32(rarg));
		}
		public static double[,] ALog(this int[,] larg, bool[,] rarg)
		{
			CheckLicense();
			return ALog(larg, ToInt32(rarg));
		}
		public static double[,] ALog(this double larg, bool[,] rarg)
		{
			CheckLicense();
			return ALog(larg, ToDouble(rarg));
		}
		/// <summary>
		/// Ends in ALog(double[,], double[,]), with shape taken from rarg.
		/// </summary>
		public static double[,] ALog(this double[,] larg, bool[,] rarg)
		{
			CheckLicense();
			return ALog(larg, ToDouble(rarg));
		}
		#endregion
		#region Cubes
		/// <summary>
		/// Every cell of larg is a base for the converted rarg scalar.
		/// </summary>
		public static double[,,] ALog(this bool[,,] larg, bool rarg)
		{
			CheckLicense();
			return ALog(ToInt32(larg), ToInt32(rarg));
		}
		/// <summary>
		/// Forwards to ALog(int[,,], int), so the result shape is larg's.
		/// </summary>
		public static double[,,] ALog(this int[,,] larg, bool rarg)
		{
			CheckLicense();
			return ALog(larg, ToInt32(rarg));
		}
		public static double[,,] ALog(this double[,,] larg, bool rarg)
		{
			CheckLicense();
			return ALog(larg, ToDouble(rarg));
		}
		/// <summary>
		/// A scalar base over a cube of values: the shape comes from the converted rarg.
		/// </summary>
		public static double[,,] ALog(this bool larg, bool[,,] rarg)
		{
			CheckLicense();
			return ALog(ToInt32(larg), ToInt32(rarg));
		}
		/// <summary>
		/// Ends in ALog(int[,,], int[,,]), whose three extents come from rarg, so larg must cover
		/// them.
		/// </summary>
		public static double[,,] ALog(this bool[,,] larg, bool[,,] rarg)
		{
			CheckLicense();
			return ALog(ToInt32(larg), ToInt32(rarg));
		}
		public static double[,,] ALog(this int larg, bool[,,] rarg)
		{
			CheckLicense();
			return ALog(larg, ToInt32(rarg));
		}
		public static double[,,] ALog(this int[,,] larg, bool[,,] rarg)
		{
			CheckLicense();
			return ALog(larg, ToInt32(rarg));
		}
		public static double[,,] ALog(this double larg, bool[,,] rarg)
		{
			CheckLicense();
			return ALog(larg, ToDouble(rarg));
		}
		/// <summary>
		/// Ends in ALog(double[,,], double[,,]), with the cube shape taken from rarg.
		/// </summary>
		public static double[,,] ALog(this double[,,] larg, bool[,,] rarg)
		{
			CheckLicense();
			return ALog(larg, ToDouble(rarg));
		}
		#endregion
		#endregion
		#region Dyadic, int rarg
		#region Scalars
		/// <summary>
		/// Delegates with ToInt32(larg) as the base and rarg as the value.
		/// </summary>
		public static double ALog(this bool larg, int rarg)
		{
			CheckLicense();
			return ALog(ToInt32(larg), rarg);
		}
		public static double ALog(this int larg, int rarg)
		{
			CheckLicense();
			// Math.Log takes the value first and the base second, so rarg and larg are swapped
			// here. For example, ALog(2, 8) is 3, up to rounding. A base of 1 gives NaN.
			return Math.Log(rarg, larg);
		}
		/// <summary>
		/// Widens rarg to double, and larg stays the base passed to ALog(double, double).
		/// </summary>
		public static double ALog(this double larg, int rarg)
		{
			CheckLicense();
			// Widening rarg sends the pair to ALog(double, double), so the int and double paths
			// share one rule.
			return ALog(larg, ToDouble(rarg));
		}
		#endregion
		#region Vectors
		/// <summary>
		/// Delegates to ALog(int[], int), each element of larg being a base for rarg.
		/// </summary>
		public static double[] ALog(this bool[] larg, int rarg)
		{
			CheckLicense();
			return ALog(ToInt32(larg), rarg);
		}
		/// <summary>
		/// Here each larg element is the base and rarg is the value. For example, larg {1, 9} with
		/// rarg 3 gives {NaN, 0.5}.
		/// </summary>
		public static double[] ALog(this int[] larg, int rarg)
		{
			CheckLicense();
			double[] result = new double[larg.Length];
			for (int i = 0; i < larg.Length; i++)
				result[i] = Math.Log(rarg, larg[i]);
			return result;
		}
		/// <summary>
		/// Forwards to ALog(double[], double) with the widened rarg, keeping larg's length.
		/// </summary>
		public static double[] ALog(this double[] larg, int rarg)
		{
			CheckLicense();
			return ALog(larg, ToDouble(rarg));
		}
		/// <summary>
		/// The converted bool becomes the int base for every element of rarg through ALog(int,
		/// int[]).
		/// </summary>
		public static double[] ALog(this bool larg, int[] rarg)
		{
			CheckLicense();
			return ALog(ToInt32(larg), rarg);
		}
		public static double[] ALog(this bool[] larg, int[] rarg)
		{
			CheckLicense();
			return ALog(ToInt32(larg), rarg);
		}
		/// <summary>
		/// Here the scalar larg is the base and the loop runs over rarg, so the result length is
		/// rarg.Length. For example, base 10 with {1, 100} gives {0, 2}, up to rounding.
		/// </summary>
		public static double[] ALog(this int larg, int[] rarg)
		{
			CheckLicense();
			double[] result = new double[rarg.Length];
			for (int i = 0; i < rarg.Length; i++)
				result[i] = Math.Log(rarg[i], larg);
			return result;
		}
		/// <summary>
		/// Pairs bases and values by position. The length comes from rarg, so larg must be at least
		/// as long, or an IndexOutOfRangeException is thrown; extra larg elements are ignored.
		/// </summary>
		public static double[] ALog(this int[] larg, int[] rarg)
		{
			CheckLicense();
			double[] result = new double[rarg.Length];
			for (int i = 0; i < rarg.Length; i++)
				result[i] = Math.Log(rarg[i], larg[i]);
			return result;
		}
		public static double[] ALog(this double larg, int[] rarg)
		{
			CheckLicense();
			return ALog(larg, ToDouble(rarg));
		}
		/// <summary>
		/// Forwards to ALog(double[], double[]), where the length comes from the widened rarg.
		/// </summary>
		public static double[] ALog(this double[] larg, int[] rarg)
		{
			CheckLicense();
			return ALog(larg, ToDouble(rarg));
		}
		#endregion
		#region Matrices
		public static double[,] ALog(this bool[,] larg, int rarg)
		{
			CheckLicense();
			return ALog(ToInt32(larg), rarg);
		}
		/// <summary>
		/// Every cell of larg is a base for rarg. The shape comes from larg.
		/// </summary>
		public static double[,] ALog(this int[,] larg, int rarg)
		{
			CheckLicense();
			double[,] result = new double[larg.GetLength(0), larg.GetLength(1)];
			for (int i = 0; i < larg.GetLength(0); i++)
				for (int j = 0; j < larg.GetLength(1); j++)
					result[i, j] = Math.Log(rarg, larg[i, j]);
			return result;
		}
		public static double[,] ALog(this double[,] larg, int rarg)
		{
			CheckLicense();
			return ALog(larg, ToDouble(rarg));
		}
		public static double[,] ALog(this bool larg, int[,] rarg)
		{
			CheckLicense();
			return ALog(ToInt32(larg), rarg);
		}
		public static double[,] ALog(this bool[,] larg, int[,] rarg)
		{
			CheckLicense();
			return ALog(ToInt32(larg), rarg);
		}
		/// <summary>
		/// Extents come from rarg, and the single larg is the base for every cell.
		/// </summary>
		public static double[,] ALog(this int larg, int[,] rarg)
		{
			CheckLicense();
			double[,] result = new double[rarg.GetLength(0), rarg.GetLength(1)];
			for (int i = 0; i < rarg.GetLength(0); i++)
				for (int j = 0; j < rarg.GetLength(1); j++)
					result[i, j] = Math.Log(rarg[i, j], larg);
			return result;
		}
		/// <summary>
		/// Cell-by-cell base and value. rarg fixes both extents, and larg is indexed with the same
		/// i and j.
		/// </summary>
		public static double[,] ALog(this int[,] larg, int[,] rarg)
		{
			CheckLicense();
			double[,] result = new double[rarg.GetLength(0), rarg.GetLength(1)];
			for (int i = 0; i < rarg.GetLength(0); i++)
				for (int j = 0; j < rarg.GetLength(1); j++)
					result[i, j] = Math.Log(rarg[i, j], larg[i, j]);
			return result;
		}
		public static double[,] ALog(this double larg, int[,] rarg)
		{
			CheckLicense();
			return ALog(larg, ToDouble(rarg));
		}
		/// <summary>
		/// The int matrix is widened and handled by ALog(double[,], double[,]).
		/// </summary>
		public static double[,] ALog(this double[,] larg, int[,] rarg)
		{
			CheckLicense();
			return ALog(larg, ToDouble(rarg));
		}
		#endregion
		#region Cubes
		public static double[,,] ALog(this bool[,,] larg, int rarg)
		{
			CheckLicense();
			return ALog(ToInt32(larg), rarg);
		}
		/// <summary>
		/// Every cell of larg is a base for rarg.
		/// </summary>
		public static double[,,] ALog(this int[,,] larg, int rarg)
		{
			CheckLicense();
			double[,,] result = new double[larg.GetLength(0), larg.GetLength(1), larg.GetLength(2)];
			for (int i = 0; i < larg.GetLength(0); i++)
				for (int j = 0; j < larg.GetLength(1); j++)
					for (int k = 0; k < larg.GetLength(2); k++)
						result[i, j, k] = Math.Log(rarg, larg[i, j, k]);
			return result;
		}
		public static double[,,] ALog(this double[,,] larg, int rarg)
		{
			CheckLicense();
			return ALog(larg, ToDouble(rarg));
		}
		public static double[,,] ALog(this bool larg, int[,,] rarg)
		{
			CheckLicense();
			return ALog(ToInt32(larg), rarg);
		}
		public static double[,,] ALog(this bool[,,] larg, int[,,] rarg)
		{
			CheckLicense();
			return ALog(ToInt32(larg), rarg);
		}
		/// <summary>
		/// Scalar base over a cube: all three extents come from rarg.
		/// </summary>
		public static double[,,] ALog(this int larg, int[,,] rarg)
		{
			CheckLicense();
			double[,,] result = new double[rarg.GetLength(0), rarg.GetLength(1), rarg.GetLength(2)];
			for (int i = 0; i < rarg.GetLength(0); i++)
				for (int j = 0; j < rarg.GetLength(1); j++)
					for (int k = 0; k < rarg.GetLength(2); k++)
						result[i, j, k] = Math.Log(rarg[i, j, k], larg);
			return result;
		}
		/// <summary>
		/// Cell-by-cell over three dimensions, sized by rarg, so larg must be at least as large in
		/// each dimension.
		/// </summary>
		public static double[,,] ALog(this int[,,] larg, int[,,] rarg)
		{
			CheckLicense();
			double[,,] result = new double[rarg.GetLength(0), rarg.GetLength(1), rarg.GetLength(2)];
			for (int i = 0; i < rarg.GetLength(0); i++)
				for (int j = 0; j < rarg.GetLength(1); j++)
					for (int k = 0; k < rarg.GetLength(2); k++)
						result[i, j, k] = Math.Log(rarg[i, j, k], larg[i, j, k]);
			return result;
		}
		public static double[,,] ALog(this double larg, int[,,] rarg)
		{
			CheckLicense();
			return ALog(larg, ToDouble(rarg));
		}
		public static double[,,] ALog(this double[,,] larg, int[,,] rarg)
		{
			CheckLicense();
			return ALog(larg, ToDouble(rarg));
		}
		#endregion
		#endregion
		#region Dyadic, double rarg
		#region Scalars
		/// <summary>
		/// Delegates to ALog(double, double) with the converted larg as the base and rarg as the
		/// value.
		/// </summary>
		public static double ALog(this bool larg, double rarg)
		{
			CheckLicense();
			// The bool becomes a double base, so all double-rarg scalar cases end in the next core
			// overload.
			return ALog(ToDouble(larg), rarg);
		}
		public static double ALog(this int larg, double rarg)
		{
			CheckLicense();
			return ALog(ToDouble(larg), rarg);
		}
		public static double ALog(this double larg, double rarg)
		{
			CheckLicense();
			// Core scalar rule for this group: larg is the base and rarg the value. For example,
			// ALog(10, 1000) is about 3, and a negative value or base gives NaN.
			return Math.Log(rarg, larg);
		}
		#endregion
		#region Vectors
		public static double[] ALog(this bool[] larg, double rarg)
		{
			CheckLicense();
			// The bool vector is widened to double and each element becomes a base for rarg.
			return ALog(ToDouble(larg), rarg);
		}
		public static double[] ALog(this int[] larg, double rarg)
		{
			CheckLicense();
			// The int vector is widened to double and each element becomes a base for rarg.
			return ALog(ToDouble(larg), rarg);
		}
		/// <summary>
		/// Each larg element is a base for rarg. For example, {4, 16} with rarg 2 gives {0.5, 0.25}.
		/// </summary>
		public static double[] ALog(this double[] larg, double rarg)
		{
			CheckLicense();
			double[] result = new double[larg.Length];
			for (int i = 0; i < larg.Length; i++)
				result[i] = Math.Log(rarg, larg[i]);
			return result;
		}
		public static double[] ALog(this bool larg, double[] rarg)
		{
			CheckLicense();
			return ALog(ToDouble(larg), rarg);
		}
		/// <summary>
		/// Both sides end in ALog(double[], double[]), so the result length follows rarg.
		/// </summary>
		public static double[] ALog(this bool[] larg, double[] rarg)
		{
			CheckLicense();
			return ALog(ToDouble(larg), rarg);
		}
		public static double[] ALog(this int larg, double[] rarg)
		{
			CheckLicense();
			return ALog(ToDouble(larg), rarg);
		}
		public static double[] ALog(this int[] larg, double[] rarg)
		{
			CheckLicense();
			return ALog(ToDouble(larg), rarg);
		}
		/// <summary>
		/// The scalar base applies to each element of rarg, and the length comes from rarg. For
		/// example, base 2 with {1, 4} gives {0, 2}.
		/// </summary>
		public static double[] ALog(this double larg, double[] rarg)
		{
			CheckLicense();
			double[] result = new double[rarg.Length];
			for (int i = 0; i < rarg.Length; i++)
				result[i] = Math.Log(rarg[i], larg);
			return result;
		}
		/// <summary>
		/// Position i pairs base larg[i] with value rarg[i]. The loop bound is rarg.Length, so larg
		/// must have at least as many elements.
		/// </summary>
		public static double[] ALog(this double[] larg, double[] rarg)
		{
			CheckLicense();
			double[] result = new double[rarg.Length];
			for (int i = 0; i < rarg.Length; i++)
				result[i] = Math.Log(rarg[i], larg[i]);
			return result;
		}
		#endregion
		#region Matrices
		public static double[,] ALog(this bool[,] larg, double rarg)
		{
			CheckLicense();
			// The bool matrix is widened to double and handled by ALog(double[,], double).
			return ALog(ToDouble(larg), rarg);
		}
		public static double[,] ALog(this int[,] larg, double rarg)
		{
			CheckLicense();
			return ALog(ToDouble(larg), rarg);
		}
		/// <summary>
		/// Each cell of larg is a base for rarg. The shape comes from larg.
		/// </summary>
		public static double[,] ALog(this double[,] larg, double rarg)
		{
			CheckLicense();
			double[,] result = new double[larg.GetLength(0), larg.GetLength(1)];
			for (int i = 0; i < larg.GetLength(0); i++)
				for (int j = 0; j < larg.GetLength(1); j++)
					result[i, j] = Math.Log(rarg, larg[i, j]);
			return result;
		}
		/// <summary>
		/// The converted bool is the base for every cell of rarg; the shape comes from rarg.
		/// </summary>
		public static double[,] ALog(this bool larg, double[,] rarg)
		{
			CheckLicense();
			return ALog(ToDouble(larg), rarg);
		}
		public static double[,] ALog(this bool[,] larg, double[,] rarg)
		{
			CheckLicense();
			return ALog(ToDouble(larg), rarg);
		}
		public static double[,] ALog(this int larg, double[,] rarg)
		{
			CheckLicense();
			return ALog(ToDouble(larg), rarg);
		}
		public static double[,] ALog(this int[,] larg, double[,] rarg)
		{
			CheckLicense();
			return ALog(ToDouble(larg), rarg);
		}
		/// <summary>
		/// Shape from rarg, with the same larg base for every cell.
		/// </summary>
		public static double[,] ALog(this double larg, double[,] rarg)
		{
			CheckLicense();
			double[,] result = new double[rarg.GetLength(0), rarg.GetLength(1)];
			for (int i = 0; i < rarg.GetLength(0); i++)
				for (int j = 0; j < rarg.GetLength(1); j++)
					result[i, j] = Math.Log(rarg[i, j], larg);
			return result;
		}
		/// <summary>
		/// Extents come from rarg, and larg is read at the same i and j, so larg must be at least
		/// as large in both dimensions.
		/// </summary>
		public static double[,] ALog(this double[,] larg, double[,] rarg)
		{
			CheckLicense();
			double[,] result = new double[rarg.GetLength(0), rarg.GetLength(1)];
			for (int i = 0; i < rarg.GetLength(0); i++)
				for (int j = 0; j < rarg.GetLength(1); j++)
					result[i, j] = Math.Log(rarg[i, j], larg[i, j]);
			return result;
		}
		#endregion
		#region Cubes
		public static double[,,] ALog(this bool[,,] larg, double rarg)
		{
			CheckLicense();
			// The bool cube is widened and each cell becomes a base for rarg.
			return ALog(ToDouble(larg), rarg);
		}
		public static double[,,] ALog(this int[,,] larg, double rarg)
		{
			CheckLicense();
			return ALog(ToDouble(larg), rarg);
		}
		/// <summary>
		/// Each cell of larg is a base for rarg.
		/// </summary>
		public static double[,,] ALog(this double[,,] larg, double rarg)
		{
			CheckLicense();
			double[,,] result = new double[larg.GetLength(0), larg.GetLength(1), larg.GetLength(2)];
			for (int i = 0; i < larg.GetLength(0); i++)
				for (int j = 0; j < larg.GetLength(1); j++)
					for (int k = 0; k < larg.GetLength(2); k++)
						result[i, j, k] = Math.Log(rarg, larg[i, j, k]);
			return result;
		}
		public static double[,,] ALog(this bool larg, double[,,] rarg)
		{
			CheckLicense();
			return ALog(ToDouble(larg), rarg);
		}
		/// <summary>
		/// Ends in ALog(double[,,], double[,,]), sized by rarg.
		/// </summary>
		public static double[,,] ALog(this bool[,,] larg, double[,,] rarg)
		{
			CheckLicense();
			return ALog(ToDouble(larg), rarg);
		}
		public static double[,,] ALog(this int larg, double[,,] rarg)
		{
			CheckLicense();
			return ALog(ToDouble(larg), rarg);
		}
		public static double[,,] ALog(this int[,,] larg, double[,,] rarg)
		{
			CheckLicense();
			return ALog(ToDouble(larg), rarg);
		}
		/// <summary>
		/// Shape from rarg, with larg the shared base.
		/// </summary>
		public static double[,,] ALog(this double larg, double[,,] rarg)
		{
			CheckLicense();
			double[,,] result = new double[rarg.GetLength(0), rarg.GetLength(1), rarg.GetLength(2)];
			for (int i = 0; i < rarg.GetLength(0); i++)
				for (int j = 0; j < rarg.GetLength(1); j++)
					for (int k = 0; k < rarg.GetLength(2); k++)
						result[i, j, k] = Math.Log(rarg[i, j, k], larg);
			return result;
		}
		/// <summary>
		/// Cube cell by cell, sized by rarg's three extents. Base 1 at any cell gives NaN there.
		/// </summary>
		public static double[,,] ALog(this double[,,] larg, double[,,] rarg)
		{
			CheckLicense();
			double[,,] result = new double[rarg.GetLength(0), rarg.GetLength(1), rarg.GetLength(2)];
			for (int i = 0; i < rarg.GetLength(0); i++)
				for (int j = 0; j < rarg.GetLength(1); j++)
					for (int k = 0; k < rarg.GetLength(2); k++)
						result[i, j, k] = Math.Log(rarg[i, j, k], larg[i, j, k]);
			return result;
		}
		#endregion
		#endregion

		#endregion

		#region Lt

		#region Scalars
		public static bool ALt(this bool larg, bool rarg)
		{
			CheckLicense();
			// Both bools become ints, so the comparison is the plain int one in ALt(int, int).
			return ALt(ToInt32(larg), ToInt32(rarg));
		}
		public static bool ALt(this bool larg, int rarg)
		{
			CheckLicense();
			return ALt(ToInt32(larg), rarg);
		}
		public static bool ALt(this bool larg, double rarg)
		{
			CheckLicense();
			// The bool is widened to double so the double comparison overload does the work.
			return ALt(ToDouble(larg), rarg);
		}
		public static bool ALt(this int larg, bool rarg)
		{
			CheckLicense();
			// Only rarg needs converting, and then ALt(int, int) compares the pair.
			return ALt(larg, ToInt32(rarg));
		}
		public static bool ALt(this int larg, int rarg)
		{
			CheckLicense();
			// Core scalar rule: true only when larg is strictly smaller, so equal values give
			// false.
			return larg < rarg;
		}
		#endregion
		#region Vectors
		public static bool[] ALt(this bool larg, bool[] rarg)
		{
			CheckLicense();
			// The converted scalar is compared against every element of the converted rarg through
			// ALt(int, int[]).
			return ALt(ToInt32(larg), ToInt32(rarg));
		}
		public static bool[] ALt(this bool larg, int[] rarg)
		{
			CheckLicense();
			return ALt(ToInt32(larg), rarg);
		}
		public static bool[] ALt(this bool larg, double[] rarg)
		{
			CheckLicense();
			return ALt(ToDouble(larg), rarg);
		}
		/// <summary>
		/// Both sides are converted with ToInt32 and passed to the int vector overload, so the
		/// result length is larg's.
		/// </summary>
		public static bool[] ALt(this bool[] larg, bool rarg)
		{
			CheckLicense();
			return ALt(ToInt32(larg), ToInt32(rarg));
		}
		public static bool[] ALt(this bool[] larg, bool[] rarg)
		{
			CheckLicense();
			// Both bool vectors become int vectors before the element-wise comparison.
			return ALt(ToInt32(larg), ToInt32(rarg));
		}
		public static bool[] ALt(this bool[] larg, int rarg)
		{
			CheckLicense();
			return ALt(ToInt32(larg), rarg);
		}
		public static bool[] ALt(this bool[] larg, int[] rarg)
		{
			CheckLicense();
			return ALt(ToInt32(larg), rarg);
		}
		public static bool[] ALt(this bool[] larg, double rarg)
		{
			CheckLicense();
			// The bool vector is widened to double so the double-typed overload compares it with
			// rarg.
			return ALt(ToDouble(larg), rarg);
		}
		public static bool[] ALt(this bool[] larg, double[] rarg)
		{
			CheckLicense();
			return ALt(ToDouble(larg), rarg);
		}
		public static bool[] ALt(this int larg, bool[] rarg)
		{
			CheckLicense();
			// The bool vector is converted so that ALt(int, int[]) below does the loop.
			return ALt(larg, ToInt32(rarg));
		}
		/// <summary>
		/// One result per element of rarg, so the length comes from rarg. For example, 2 against
		/// {1, 2, 3} gives {false, false, true}.
		/// </summary>
		public static bool[] ALt(this int larg, int[] rarg)
		{
			CheckLicense();
			bool[] result = new bool[rarg.Length];
			for (int i = 0; i < rarg.Length; i++)
				result[i] = larg < rarg[i];
			return result;
		}
		#endregion
		#region Matrices
		public static bool[,] ALt(this bool larg, bool[,] rarg)
		{
			CheckLicense();
			// The converted bool scalar is compared against every cell of the converted matrix
			// through the int overloads.
			return ALt(ToInt32(larg), ToInt32(rarg));
		}
		public static bool[,] ALt(this bool larg, int[,] rarg)
		{
			CheckLicense();
			return ALt(ToInt32(larg), rarg);
		}
		public static bool[,] ALt(this bool larg, double[,] rarg)
		{
			CheckLicense();
			return ALt(ToDouble(larg), rarg);
		}
		public static bool[,] ALt(this bool[,] larg, bool rarg)
		{
			CheckLicense();
			// Both converted operands go to the int overloads, where larg fixes the shape.
			return ALt(ToInt32(larg), ToInt32(rarg));
		}
		public static bool[,] ALt(this bool[,] larg, bool[,] rarg)
		{
			CheckLicense();
			return ALt(ToInt32(larg), ToInt32(rarg));
		}
		public static bool[,] ALt(this bool[,] larg, int rarg)
		{
			CheckLicense();
			return ALt(ToInt32(larg), rarg);
		}
		public static bool[,] ALt(this bool[,] larg, int[,] rarg)
		{
			CheckLicense();
			return ALt(ToInt32(larg), rarg);
		}
		public static bool[,] ALt(this bool[,] larg, double rarg)
		{
			CheckLicense();
			return ALt(ToDouble(larg), rarg);
		}
		public static bool[,] ALt(this bool[,] larg, double[,] rarg)
		{
			CheckLicense();
			// Widened to double on both sides, so the double matrix comparison applies.
			return ALt(ToDouble(larg), rarg);
		}
		public static bool[,] ALt(this int larg, bool[,] rarg)
		{
			CheckLicense();
			// The bool matrix is converted so that ALt(int, int[,]) below does the loop.
			return ALt(larg, ToInt32(rarg));
		}
		/// <summary>
		/// Result extents come from rarg, and each cell tells whether larg is strictly below that
		/// cell.
		/// </summary>
		public static bool[,] ALt(this int larg, int[,] rarg)
		{
			CheckLicense();
			bool[,] result = new bool[rarg.GetLength(0), rarg.GetLength(1)];
			for (int i = 0; i < rarg.GetLength(0); i++)
				for (int j = 0; j < rarg.GetLength(1); j++)
					result[i, j] = larg < rarg[i, j];
			return result;
		}
		#endregion
		#region Cubes
		public static bool[,,] ALt(this bool larg, bool[,,] rarg)
		{
			CheckLicense();
			// Both operands are converted with ToInt32 and compared by the int cube overloads.
			return ALt(ToInt32(larg), ToInt32(rarg));
		}
		public static bool[,,] ALt(this bool larg, int[,,] rarg)
		{
			CheckLicense();
			return ALt(ToInt32(larg), rarg);
		}
		public static bool[,,] ALt(this bool larg, double[,,] rarg)
		{
			CheckLicense();
			return ALt(ToDouble(larg), rarg);
		}
		public static bool[,,] ALt(this bool[,,] larg, bool rarg)
		{
			CheckLicense();
			return ALt(ToInt32(larg), ToInt32(rarg));
		}
		public static bool[,,] ALt(this bool[,,] larg, bool[,,] rarg)
		{
			CheckLicense();
			// Both bool cubes become int cubes before the cell-by-cell comparison.
			return ALt(ToInt32(larg), ToInt32(rarg));
		}
		public static bool[,,] ALt(this bool[,,] larg, int rarg)
		{
			CheckLicense();
			return ALt(ToInt32(larg), rarg);
		}
		public static bool[,,] ALt(this bool[,,] larg, int[,,] rarg)
		{
			CheckLicense();
			return ALt(ToInt32(larg), rarg);
		}
		public static bool[,,] ALt(this bool[,,] larg, double rarg)
		{
			CheckLicense();
			return ALt(ToDouble(larg), rarg);
		}
		public static bool[,,] ALt(this bool[,,] larg, double[,,] rarg)
		{
			CheckLicense();
			// The bool cube is widened to double and compared by the double cube overload.
			return ALt(ToDouble(larg), rarg);
		}
		public static bool[,,] ALt(this int larg, bool[,,] rarg)
		{
			CheckLicense();
			// The bool cube is converted with ToInt32, so the int scalar-versus-cube comparison
			// produces a result with rarg's shape.
			return ALt(larg, ToInt32(rarg));
		}
		#endregion

		#endregion
	}
}
