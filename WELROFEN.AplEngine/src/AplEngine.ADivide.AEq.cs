namespace WELROFEN.AplEngine {
	public static partial class AplEngine {

		#region Divide and Eq

		#region  Divide

		#region  Scalars

		public static double[] ADivide(this double larg, bool[] rarg) { CheckLicense(); return ADivide(larg, ToDouble(rarg)); }
		public static double[,] ADivide(this double larg, bool[,] rarg) { CheckLicense(); return ADivide(larg, ToDouble(rarg)); }
		public static double[,,] ADivide(this double larg, bool[,,] rarg) { CheckLicense(); return ADivide(larg, ToDouble(rarg)); }
		public static double ADivide(this double larg, int rarg) { CheckLicense(); return ADivide(larg, ToDouble(rarg)); }
		public static double[] ADivide(this double larg, int[] rarg) { CheckLicense(); return ADivide(larg, ToDouble(rarg)); }
		public static double[,] ADivide(this double larg, int[,] rarg) { CheckLicense(); return ADivide(larg, ToDouble(rarg)); }
		public static double[,,] ADivide(this double larg, int[,,] rarg) { CheckLicense(); return ADivide(larg, ToDouble(rarg)); }
		/// <summary>
		/// Plain IEEE 754 division: a zero divisor yields positive or negative infinity, and 0.0 /
		/// 0.0 yields NaN, rather than throwing.
		/// </summary>
		public static double ADivide(this double larg, double rarg) { CheckLicense(); return larg / rarg; }

		/// <summary>
		/// Result length follows rarg, so an empty rarg gives an empty array and a null one throws
		/// on rarg.Length. Example: 1.0 over {2.0, 0.0, -4.0} gives {0.5, Infinity, -0.25}.
		/// </summary>
		public static double[] ADivide(this double larg, double[] rarg) {
			CheckLicense();
			var result = new double[rarg.Length];
			for (int i = 0; i < rarg.Length; i++) result[i] = larg / rarg[i];
			return result;
		}

		/// <summary>
		/// Both bounds are read from rarg, and each cell is larg divided by the cell at the same
		/// position, so a 2 by 3 rarg gives a 2 by 3 result.
		/// </summary>
		public static double[,] ADivide(this double larg, double[,] rarg) {
			CheckLicense();
			var result = new double[rarg.GetLength(0), rarg.GetLength(1)];
			for (int i = 0; i < rarg.GetLength(0); i++)
				for (int j = 0; j < rarg.GetLength(1); j++)
					result[i, j] = larg / rarg[i, j];
			return result;
		}

		/// <summary>
		/// Same walk as the matrix case with a third index. GetLength is re-read on every loop
		/// test, which gives the same answer each time because an array's bounds cannot change.
		/// </summary>
		public static double[,,] ADivide(this double larg, double[,,] rarg) {
			CheckLicense();
			var result = new double[rarg.GetLength(0), rarg.GetLength(1), rarg.GetLength(2)];
			for (int i = 0; i < rarg.GetLength(0); i++)
				for (int j = 0; j < rarg.GetLength(1); j++)
					for (int k = 0; k < rarg.GetLength(2); k++)
						result[i, j, k] = larg / rarg[i, j, k];
			return result;
		}

		#endregion

		#region  Vectors

		public static double[] ADivide(this double[] larg, bool rarg) { CheckLicense(); return ADivide(larg, ToDouble(rarg)); }
		public static double[] ADivide(this double[] larg, bool[] rarg) { CheckLicense(); return ADivide(larg, ToDouble(rarg)); }
		public static double[] ADivide(this double[] larg, int rarg) { CheckLicense(); return ADivide(larg, ToDouble(rarg)); }
		public static double[] ADivide(this double[] larg, int[] rarg) { CheckLicense(); return ADivide(larg, ToDouble(rarg)); }
		/// <summary>
		/// Each element is divided by the same scalar. A rarg of 0.0 turns positive elements into
		/// positive infinity, negative ones into negative infinity and zero elements into NaN.
		/// </summary>
		public static double[] ADivide(this double[] larg, double rarg) {
			CheckLicense();
			var result = new double[larg.Length];
			for (int i = 0; i < larg.Length; i++) result[i] = larg[i] / rarg;
			return result;
		}

		/// <summary>
		/// Elements are paired by index, with the length taken from larg alone. rarg must be at
		/// least as long: a shorter one throws IndexOutOfRangeException partway through, and any
		/// extra rarg elements are ignored. Example: {6, 1} over {3, 4} gives {2, 0.25}.
		/// </summary>
		public static double[] ADivide(this double[] larg, double[] rarg) {
			CheckLicense();
			var result = new double[larg.Length];
			for (int i = 0; i < larg.Length; i++) result[i] = larg[i] / rarg[i];
			return result;
		}

		#endregion

		#region  Matrices

		public static double[,] ADivide(this double[,] larg, bool rarg) { CheckLicense(); return ADivide(larg, ToDouble(rarg)); }
		public static double[,] ADivide(this double[,] larg, bool[,] rarg) { CheckLicense(); return ADivide(larg, ToDouble(rarg)); }
		public static double[,] ADivide(this double[,] larg, int rarg) { CheckLicense(); return ADivide(larg, ToDouble(rarg)); }
		public static double[,] ADivide(this double[,] larg, int[,] rarg) { CheckLicense(); return ADivide(larg, ToDouble(rarg)); }
		/// <summary>
		/// The result shape copies larg, and every cell is divided by the one scalar, so a 3 by 2
		/// larg with rarg 2 halves all six cells.
		/// </summary>
		public static double[,] ADivide(this double[,] larg, double rarg) {
			CheckLicense();
			var result = new double[larg.GetLength(0), larg.GetLength(1)];
			for (int i = 0; i < larg.GetLength(0); i++)
				for (int j = 0; j < larg.GetLength(1); j++)
					result[i, j] = larg[i, j] / rarg;
			return result;
		}

		/// <summary>
		/// Bounds come from larg only, so rarg needs at least as many rows and columns. A smaller
		/// dimension in rarg throws IndexOutOfRangeException, while a larger one leaves its surplus
		/// cells unread.
		/// </summary>
		public static double[,] ADivide(this double[,] larg, double[,] rarg) {
			CheckLicense();
			var result = new double[larg.GetLength(0), larg.GetLength(1)];
			for (int i = 0; i < larg.GetLength(0); i++)
				for (int j = 0; j < larg.GetLength(1); j++)
					result[i, j] = larg[i, j] / rarg[i, j];
			return result;
		}

		#endregion

		#region  Cubes

		public static double[,,] ADivide(this double[,,] larg, bool rarg) { CheckLicense(); return ADivide(larg, ToDouble(rarg)); }
		public static double[,,] ADivide(this double[,,] larg, bool[,,] rarg) { CheckLicense(); return ADivide(larg, ToDouble(rarg)); }
		public static double[,,] ADivide(this double[,,] larg, int rarg) { CheckLicense(); return ADivide(larg, ToDouble(rarg)); }
		public static double[,,] ADivide(this double[,,] larg, int[,,] rarg) { CheckLicense(); return ADivide(larg, ToDouble(rarg)); }
		/// <summary>
		/// A triple loop in row-major order over larg's three bounds divides each cell by the
		/// scalar. A cube with any bound of zero produces an empty cube of the same shape.
		/// </summary>
		public static double[,,] ADivide(this double[,,] larg, double rarg) {
			CheckLicense();
			var result = new double[larg.GetLength(0), larg.GetLength(1), larg.GetLength(2)];
			for (int i = 0; i < larg.GetLength(0); i++)
				for (int j = 0; j < larg.GetLength(1); j++)
					for (int k = 0; k < larg.GetLength(2); k++)
						result[i, j, k] = larg[i, j, k] / rarg;
			return result;
		}

		/// <summary>
		/// larg sets all three bounds. rarg has to match or exceed them in each dimension, or
		/// indexing throws.
		/// </summary>
		public static double[,,] ADivide(this double[,,] larg, double[,,] rarg) {
			CheckLicense();
			var result = new double[larg.GetLength(0), larg.GetLength(1), larg.GetLength(2)];
			for (int i = 0; i < larg.GetLength(0); i++)
				for (int j = 0; j < larg.GetLength(1); j++)
					for (int k = 0; k < larg.GetLength(2); k++)
						result[i, j, k] = larg[i, j, k] / rarg[i, j, k];
			return result;
		}

		#endregion

		#endregion

		#region  Eq

		#region  Scalars

		/// <summary>
		/// Against bool or int, both sides go through ToInt32 and are compared as ints, so equality
		/// is decided by the integer each bool converts to.
		/// </summary>
		public static bool AEq(this bool larg, bool rarg) { CheckLicense(); return AEq(ToInt32(larg), ToInt32(rarg)); }
		public static bool[] AEq(this bool larg, bool[] rarg) { CheckLicense(); return AEq(ToInt32(larg), ToInt32(rarg)); }
		public static bool[,] AEq(this bool larg, bool[,] rarg) { CheckLicense(); return AEq(ToInt32(larg), ToInt32(rarg)); }
		public static bool[,,] AEq(this bool larg, bool[,,] rarg) { CheckLicense(); return AEq(ToInt32(larg), ToInt32(rarg)); }
		public static bool AEq(this bool larg, int rarg) { CheckLicense(); return AEq(ToInt32(larg), rarg); }
		public static bool[] AEq(this bool larg, int[] rarg) { CheckLicense(); return AEq(ToInt32(larg), rarg); }
		public static bool[,] AEq(this bool larg, int[,] rarg) { CheckLicense(); return AEq(ToInt32(larg), rarg); }
		public static bool[,,] AEq(this bool larg, int[,,] rarg) { CheckLicense(); return AEq(ToInt32(larg), rarg); }
		public static bool AEq(this bool larg, double rarg) { CheckLicense(); return AEq(ToDouble(larg), rarg); }
		public static bool[] AEq(this bool larg, double[] rarg) { CheckLicense(); return AEq(ToDouble(larg), rarg); }
		public static bool[,] AEq(this bool larg, double[,] rarg) { CheckLicense(); return AEq(ToDouble(larg), rarg); }
		public static bool[,,] AEq(this bool larg, double[,,] rarg) { CheckLicense(); return AEq(ToDouble(larg), rarg); }
		/// <summary>
		/// Against strings, the bool is turned into text with ToString and compared by the string
		/// overloads, so a match depends on the exact text that conversion produces.
		/// </summary>
		public static bool AEq(this bool larg, string rarg) { CheckLicense(); return AEq(ToString(larg), rarg); }
		public static bool[] AEq(this bool larg, string[] rarg) { CheckLicense(); return AEq(ToString(larg), rarg); }
		public static bool[,] AEq(this bool larg, string[,] rarg) { CheckLicense(); return AEq(ToString(larg), rarg); }
		public static bool[,,] AEq(this bool larg, string[,,] rarg) { CheckLicense(); return AEq(ToString(larg), rarg); }

		#endregion

		#region  Vector-Scalars

		/// <summary>
		/// Against bool or int, the bool side or sides go through ToInt32 and reach the int vector
		/// overloads, whose length comes from the left vector.
		/// </summary>
		public static bool[] AEq(this bool[] larg, bool rarg) { CheckLicense(); return AEq(ToInt32(larg), ToInt32(rarg)); }
		public static bool[] AEq(this bool[] larg, bool[] rarg) { CheckLicense(); return AEq(ToInt32(larg), ToInt32(rarg)); }
		public static bool[] AEq(this bool[] larg, int rarg) { CheckLicense(); return AEq(ToInt32(larg), rarg); }
		public static bool[] AEq(this bool[] larg, int[] rarg) { CheckLicense(); return AEq(ToInt32(larg), rarg); }
		public static bool[] AEq(this bool[] larg, double rarg) { CheckLicense(); return AEq(ToDouble(larg), rarg); }
		public static bool[] AEq(this bool[] larg, double[] rarg) { CheckLicense(); return AEq(ToDouble(larg), rarg); }
		public static bool[] AEq(this bool[] larg, string rarg) { CheckLicense(); return AEq(ToString(larg), rarg); }
		public static bool[] AEq(this bool[] larg, string[] rarg) { CheckLicense(); return AEq(ToString(larg), rarg); }

		#endregion

		#region  Matrix-Scalars

		/// <summary>
		/// The right operand's type picks the common type: int for bool or int, double for double,
		/// string for string. The left matrix is converted to match before the comparison.
		/// </summary>
		public static bool[,] AEq(this bool[,] larg, bool rarg) { CheckLicense(); return AEq(ToInt32(larg), ToInt32(rarg)); }
		public static bool[,] AEq(this bool[,] larg, bool[,] rarg) { CheckLicense(); return AEq(ToInt32(larg), ToInt32(rarg)); }
		public static bool[,] AEq(this bool[,] larg, int rarg) { CheckLicense(); return AEq(ToInt32(larg), rarg); }
		public static bool[,] AEq(this bool[,] larg, int[,] rarg) { CheckLicense(); return AEq(ToInt32(larg), rarg); }
		public static bool[,] AEq(this bool[,] larg, double rarg) { CheckLicense(); return AEq(ToDouble(larg), rarg); }
		public static bool[,] AEq(this bool[,] larg, double[,] rarg) { CheckLicense(); return AEq(ToDouble(larg), rarg); }
		public static bool[,] AEq(this bool[,] larg, string rarg) { CheckLicense(); return AEq(ToString(larg), rarg); }
		public static bool[,] AEq(this bool[,] larg, string[,] rarg) { CheckLicense(); return AEq(ToString(larg), rarg); }

		#endregion

		#region  Cube-Scalars

		public static bool[,,] AEq(this bool[,,] larg, bool rarg) { CheckLicense(); return AEq(ToInt32(larg), ToInt32(rarg)); }
		public static bool[,,] AEq(this bool[,,] larg, bool[,,] rarg) { CheckLicense(); return AEq(ToInt32(larg), ToInt32(rarg)); }
		public static bool[,,] AEq(this bool[,,] larg, int rarg) { CheckLicense(); return AEq(ToInt32(larg), rarg); }
		public static bool[,,] AEq(this bool[,,] larg, int[,,] rarg) { CheckLicense(); return AEq(ToInt32(larg), rarg); }
		public static bool[,,] AEq(this bool[,,] larg, double rarg) { CheckLicense(); return AEq(ToDouble(larg), rarg); }
		public static bool[,,] AEq(this bool[,,] larg, double[,,] rarg) { CheckLicense(); return AEq(ToDouble(larg), rarg); }
		public static bool[,,] AEq(this bool[,,] larg, string rarg) { CheckLicense(); return AEq(ToString(larg), rarg); }
		public static bool[,,] AEq(this bool[,,] larg, string[,,] rarg) { CheckLicense(); return AEq(ToString(larg), rarg); }

		#endregion

		#region  Scalar-...

		/// <summary>
		/// The bools go through ToInt32, so the int comparisons below decide the result.
		/// </summary>
		public static bool AEq(this int larg, bool rarg) { CheckLicense(); return AEq(larg, ToInt32(rarg)); }
		public static bool[] AEq(this int larg, bool[] rarg) { CheckLicense(); return AEq(larg, ToInt32(rarg)); }
		public static bool[,] AEq(this int larg, bool[,] rarg) { CheckLicense(); return AEq(larg, ToInt32(rarg)); }
		public static bool[,,] AEq(this int larg, bool[,,] rarg) { CheckLicense(); return AEq(larg, ToInt32(rarg)); }
		/// <summary>
		/// Exact integer equality, the base case that the bool and int scalar adapters reach.
		/// </summary>
		public static bool AEq(this int larg, int rarg) { CheckLicense(); return larg == rarg; }

		/// <summary>
		/// Broadcasts larg across rarg, and the result has rarg's length, so 3 against {1, 3, 3}
		/// gives {false, true, true}.
		/// </summary>
		public static bool[] AEq(this int larg, int[] rarg) {
			CheckLicense();
			var result = new bool[rarg.Length];
			for (int i = 0; i < rarg.Length; i++) result[i] = larg == rarg[i];
			return result;
		}

		/// <summary>
		/// Bounds come from rarg, and each cell records whether it equals larg.
		/// </summary>
		public static bool[,] AEq(this int larg, int[,] rarg) {
			CheckLicense();
			var result = new bool[rarg.GetLength(0), rarg.GetLength(1)];
			for (int i = 0; i < rarg.GetLength(0); i++)
				for (int j = 0; j < rarg.GetLength(1); j++)
					result[i, j] = larg == rarg[i, j];
			return result;
		}

		/// <summary>
		/// Three-level version of the same broadcast. An empty rarg in any dimension yields an
		/// empty result without comparing anything.
		/// </summary>
		public static bool[,,] AEq(this int larg, int[,,] rarg) {
			CheckLicense();
			var result = new bool[rarg.GetLength(0), rarg.GetLength(1), rarg.GetLength(2)];
			for (int i = 0; i < rarg.GetLength(0); i++)
				for (int j = 0; j < rarg.GetLength(1); j++)
					for (int k = 0; k < rarg.GetLength(2); k++)
						result[i, j, k] = larg == rarg[i, j, k];
			return result;
		}

		public static bool AEq(this int larg, double rarg) { CheckLicense(); return AEq(ToDouble(larg), rarg); }
		public static bool[] AEq(this int larg, double[] rarg) { CheckLicense(); return AEq(ToDouble(larg), rarg); }
		public static bool[,] AEq(this int larg, double[,] rarg) { CheckLicense(); return AEq(ToDouble(larg), rarg); }
		public static bool[,,] AEq(this int larg, double[,,] rarg) { CheckLicense(); return AEq(ToDouble(larg), rarg); }
		/// <summary>
		/// Compares the text ToString gives for larg, not a parsed number, so whether 5 matches a
		/// string depends on that text being identical.
		/// </summary>
		public static bool AEq(this int larg, string rarg) { CheckLicense(); return AEq(ToString(larg), rarg); }
		public static bool[] AEq(this int larg, string[] rarg) { CheckLicense(); return AEq(ToString(larg), rarg); }
		public static bool[,] AEq(this int larg, string[,] rarg) { CheckLicense(); return AEq(ToString(larg), rarg); }
		public static bool[,,] AEq(this int larg, string[,,] rarg) { CheckLicense(); return AEq(ToString(larg), rarg); }

		#endregion

		#region  Vector-...

		/// <summary>
		/// The bool side is converted with ToInt32, and the int vector loops that follow do the
		/// comparison.
		/// </summary>
		public static bool[] AEq(this int[] larg, bool rarg) { CheckLicense(); return AEq(larg, ToInt32(rarg)); }
		public static bool[] AEq(this int[] larg, bool[] rarg) { CheckLicense(); return AEq(larg, ToInt32(rarg)); }
		/// <summary>
		/// Result length follows larg, and each element is tested against the single rarg.
		/// </summary>
		public static bool[] AEq(this int[] larg, int rarg) {
			CheckLicense();
			var result = new bool[larg.Length];
			for (int i = 0; i < larg.Length; i++) result[i] = larg[i] == rarg;
			return result;
		}

		/// <summary>
		/// This is an index-paired comparison sized by larg. rarg must be at least as long: a
		/// shorter one throws IndexOutOfRangeException, and extra elements are never compared.
		/// Example: {1, 2} against {1, 5, 9} gives {true, false}.
		/// </summary>
		public static bool[] AEq(this int[] larg, int[] rarg) {
			CheckLicense();
			var result = new bool[larg.Length];
			for (int i = 0; i < larg.Length; i++) result[i] = larg[i] == rarg[i];
			return result;
		}

		public static bool[] AEq(this int[] larg, double rarg) { CheckLicense(); return AEq(ToDouble(larg), rarg); }
		public static bool[] AEq(this int[] larg, double[] rarg) { CheckLicense(); return AEq(ToDouble(larg), rarg); }
		public static bool[] AEq(this int[] larg, string rarg) { CheckLicense(); return AEq(ToString(larg), rarg); }
		public static bool[] AEq(this int[] larg, string[] rarg) { CheckLicense(); return AEq(ToString(larg), rarg); }

		#endregion

		#region  Matrix-...

		/// <summary>
		/// ToInt32 converts the bool right operand, then the int matrix loops below do the
		/// comparison.
		/// </summary>
		public static bool[,] AEq(this int[,] larg, bool rarg) { CheckLicense(); return AEq(larg, ToInt32(rarg)); }
		public static bool[,] AEq(this int[,] larg, bool[,] rarg) { CheckLicense(); return AEq(larg, ToInt32(rarg)); }
		/// <summary>
		/// Two nested loops over larg's rows and columns test every cell against the single rarg.
		/// </summary>
		public static bool[,] AEq(this int[,] larg, int rarg) {
			CheckLicense();
			var result = new bool[larg.GetLength(0), larg.GetLength(1)];
			for (int i = 0; i < larg.GetLength(0); i++)
				for (int j = 0; j < larg.GetLength(1); j++)
					result[i, j] = larg[i, j] == rarg;
			return result;
		}

		/// <summary>
		/// Cellwise comparison with larg's bounds, so rarg needs at least those bounds in both
		/// dimensions.
		/// </summary>
		public static bool[,] AEq(this int[,] larg, int[,] rarg) {
			CheckLicense();
			var result = new bool[larg.GetLength(0), larg.GetLength(1)];
			for (int i = 0; i < larg.GetLength(0); i++)
				for (int j = 0; j < larg.GetLength(1); j++)
					result[i, j] = larg[i, j] == rarg[i, j];
			return result;
		}

		/// <summary>
		/// Against doubles or strings, the int matrix is converted whole first, to double or to
		/// text, and the comparison happens in that type.
		/// </summary>
		public static bool[,] AEq(this int[,] larg, double rarg) { CheckLicense(); return AEq(ToDouble(larg), rarg); }
		public static bool[,] AEq(this int[,] larg, double[,] rarg) { CheckLicense(); return AEq(ToDouble(larg), rarg); }
		public static bool[,] AEq(this int[,] larg, string rarg) { CheckLicense(); return AEq(ToString(larg), rarg); }
		public static bool[,] AEq(this int[,] larg, string[,] rarg) { CheckLicense(); return AEq(ToString(larg), rarg); }

		#endregion

		#region  Cube-...

		/// <summary>
		/// The right side is converted with ToInt32, and the int cube loops that follow do the
		/// comparison.
		/// </summary>
		public static bool[,,] AEq(this int[,,] larg, bool rarg) { CheckLicense(); return AEq(larg, ToInt32(rarg)); }
		public static bool[,,] AEq(this int[,,] larg, bool[,,] rarg) { CheckLicense(); return AEq(larg, ToInt32(rarg)); }
		/// <summary>
		/// Tests each of larg's cells against rarg, and the result keeps larg's three bounds.
		/// </summary>
		public static bool[,,] AEq(this int[,,] larg, int rarg) {
			CheckLicense();
			var result = new bool[larg.GetLength(0), larg.GetLength(1), larg.GetLength(2)];
			for (int i = 0; i < larg.GetLength(0); i++)
				for (int j = 0; j < larg.GetLength(1); j++)
					for (int k = 0; k < larg.GetLength(2); k++)
						result[i, j, k] = larg[i, j, k] == rarg;
			return result;
		}

		/// <summary>
		/// Bounds come from larg, so rarg must be at least as large in every dimension.
		/// </summary>
		public static bool[,,] AEq(this int[,,] larg, int[,,] rarg) {
			CheckLicense();
			var result = new bool[larg.GetLength(0), larg.GetLength(1), larg.GetLength(2)];
			for (int i = 0; i < larg.GetLength(0); i++)
				for (int j = 0; j < larg.GetLength(1); j++)
					for (int k = 0; k < larg.GetLength(2); k++)
						result[i, j, k] = larg[i, j, k] == rarg[i, j, k];
			return result;
		}

		/// <summary>
		/// As with matrices, double and string right operands make larg convert first, and the
		/// comparison runs in the converted type.
		/// </summary>
		public static bool[,,] AEq(this int[,,] larg, double rarg) { CheckLicense(); return AEq(ToDouble(larg), rarg); }
		public static bool[,,] AEq(this int[,,] larg, double[,,] rarg) { CheckLicense(); return AEq(ToDouble(larg), rarg); }
		public static bool[,,] AEq(this int[,,] larg, string rarg) { CheckLicense(); return AEq(ToString(larg), rarg); }
		public static bool[,,] AEq(this int[,,] larg, string[,,] rarg) { CheckLicense(); return AEq(ToString(larg), rarg); }

		#endregion

		#region  Scalar-...

		public static bool AEq(this double larg, bool rarg) { CheckLicense(); return AEq(larg, ToDouble(rarg)); }
		public static bool[] AEq(this double larg, bool[] rarg) { CheckLicense(); return AEq(larg, ToDouble(rarg)); }
		public static bool[,] AEq(this double larg, bool[,] rarg) { CheckLicense(); return AEq(larg, ToDouble(rarg)); }
		public static bool[,,] AEq(this double larg, bool[,,] rarg) { CheckLicense(); return AEq(larg, ToDouble(rarg)); }
		public static bool AEq(this double larg, int rarg) { CheckLicense(); return AEq(larg, ToDouble(rarg)); }
		public static bool[] AEq(this double larg, int[] rarg) { CheckLicense(); return AEq(larg, ToDouble(rarg)); }
		public static bool[,] AEq(this double larg, int[,] rarg) { CheckLicense(); return AEq(larg, ToDouble(rarg)); }
		public static bool[,,] AEq(this double larg, int[,,] rarg) { CheckLicense(); return AEq(larg, ToDouble(rarg)); }
		/// <summary>
		/// IEEE equality: NaN never equals anything, itself included, while 0.0 and -0.0 compare
		/// equal. Values that differ by rounding, such as 0.1 + 0.2 and 0.3, are unequal.
		/// </summary>
		public static bool AEq(this double larg, double rarg) { CheckLicense(); return larg == rarg; }

		/// <summary>
		/// The result follows rarg's length, and a NaN larg makes every element false.
		/// </summary>
		public static bool[] AEq(this double larg, double[] rarg) {
			CheckLicense();
			var result = new bool[rarg.Length];
			for (int i = 0; i < rarg.Length; i++) result[i] = larg == rarg[i];
			return result;
		}

		/// <summary>
		/// Matrix broadcast of the exact double test, with bounds taken from rarg.
		/// </summary>
		public static bool[,] AEq(this double larg, double[,] rarg) {
			CheckLicense();
			var result = new bool[rarg.GetLength(0), rarg.GetLength(1)];
			for (int i = 0; i < rarg.GetLength(0); i++)
				for (int j = 0; j < rarg.GetLength(1); j++)
					result[i, j] = larg == rarg[i, j];
			return result;
		}

		/// <summary>
		/// Cube broadcast of the same test, with no tolerance applied at any depth.
		/// </summary>
		public static bool[,,] AEq(this double larg, double[,,] rarg) {
			CheckLicense();
			var result = new bool[rarg.GetLength(0), rarg.GetLength(1), rarg.GetLength(2)];
			for (int i = 0; i < rarg.GetLength(0); i++)
				for (int j = 0; j < rarg.GetLength(1); j++)
					for (int k = 0; k < rarg.GetLength(2); k++)
						result[i, j, k] = larg == rarg[i, j, k];
			return result;
		}

		/// <summary>
		/// Compares the text form of larg, so the outcome rests on how ToString formats the number
		/// rather than on its numeric value.
		/// </summary>
		public static bool AEq(this double larg, string rarg) { CheckLicense(); return AEq(ToString(larg), rarg); }
		public static bool[] AEq(this double larg, string[] rarg) { CheckLicense(); return AEq(ToString(larg), rarg); }
		public static bool[,] AEq(this double larg, string[,] rarg) { CheckLicense(); return AEq(ToString(larg), rarg); }
		public static bool[,,] AEq(this double larg, string[,,] rarg) { CheckLicense(); return AEq(ToString(larg), rarg); }

		#endregion

		#region  Vector-...

		public static bool[] AEq(this double[] larg, bool rarg) { CheckLicense(); return AEq(larg, ToDouble(rarg)); }
		public static bool[] AEq(this double[] larg, bool[] rarg) { CheckLicense(); return AEq(larg, ToDouble(rarg)); }
		public static bool[] AEq(this double[] larg, int rarg) { CheckLicense(); return AEq(larg, ToDouble(rarg)); }
		public static bool[] AEq(this double[] larg, int[] rarg) { CheckLicense(); return AEq(larg, ToDouble(rarg)); }

		/// <summary>
		/// Each element of larg is tested exactly against rarg, and the result has larg's length.
		/// </summary>
		public static bool[] AEq(this double[] larg, double rarg) {
			CheckLicense();
			var result = new bool[larg.Length];
			for (int i = 0; i < larg.Length; i++) result[i] = larg[i] == rarg;
			return result;
		}

		/// <summary>
		/// Elements are paired by index using larg's length, so a shorter rarg throws
		/// IndexOutOfRangeException and a longer one has its tail ignored. A NaN at a position
		/// gives false there, even when both sides hold NaN.
		/// </summary>
		public static bool[] AEq(this double[] larg, double[] rarg) {
			CheckLicense();
			var result = new bool[larg.Length];
			for (int i = 0; i < larg.Length; i++) result[i] = larg[i] == rarg[i];
			return result;
		}

		/// <summary>
		/// String operands send larg through ToString, and the comparison is done as text.
		/// </summary>
		public static bool[] AEq(this double[] larg, string rarg) { CheckLicense(); return AEq(ToString(larg), rarg); }
		public static bool[] AEq(this double[] larg, string[] rarg) { CheckLicense(); return AEq(ToString(larg), rarg); }

		#endregion

		#region  Matrix

		public static bool[,] AEq(this double[,] larg, bool rarg) { CheckLicense(); return AEq(larg, ToDouble(rarg)); }
		public static bool[,] AEq(this double[,] larg, bool[,] rarg) { CheckLicense(); return AEq(larg, ToDouble(rarg)); }
		public static bool[,] AEq(this double[,] larg, int rarg) { CheckLicense(); return AEq(larg, ToDouble(rarg)); }
		public static bool[,] AEq(this double[,] larg, int[,] rarg) { CheckLicense(); return AEq(larg, ToDouble(rarg)); }

		/// <summary>
		/// Each cell is compared exactly with the scalar, and the result is shaped after larg.
		/// </summary>
		public static bool[,] AEq(this double[,] larg, double rarg) {
			CheckLicense();
			var result = new bool[larg.GetLength(0), larg.GetLength(1)];
			for (int i = 0; i < larg.GetLength(0); i++)
				for (int j = 0; j < larg.GetLength(1); j++)
					result[i, j] = larg[i, j] == rarg;
			return result;
		}

		/// <summary>
		/// Bounds come from larg, so rarg must cover them in both dimensions, otherwise indexing
		/// throws.
		/// </summary>
		public static bool[,] AEq(this double[,] larg, double[,] rarg) {
			CheckLicense();
			var result = new bool[larg.GetLength(0), larg.GetLength(1)];
			for (int i = 0; i < larg.GetLength(0); i++)
				for (int j = 0; j < larg.GetLength(1); j++)
					result[i, j] = larg[i, j] == rarg[i, j];
			return result;
		}

		/// <summary>
		/// The whole matrix is converted with ToString first, and the comparison is done as text.
		/// </summary>
		public static bool[,] AEq(this double[,] larg, string rarg) { CheckLicense(); return AEq(ToString(larg), rarg); }
		public static bool[,] AEq(this double[,] larg, string[,] rarg) { CheckLicense(); return AEq(ToString(larg), rarg); }

		#endregion

		#region  Cube

		public static bool[,,] AEq(this double[,,] larg, bool rarg) { CheckLicense(); return AEq(larg, ToDouble(rarg)); }
		public static bool[,,] AEq(this double[,,] larg, bool[,,] rarg) { CheckLicense(); return AEq(larg, ToDouble(rarg)); }
		public static bool[,,] AEq(this double[,,] larg, int rarg) { CheckLicense(); return AEq(larg, ToDouble(rarg)); }
		public static bool[,,] AEq(this double[,,] larg, int[,,] rarg) { CheckLicense(); return AEq(larg, ToDouble(rarg)); }

		/// <summary>
		/// A triple loop over larg's bounds tests each cell for exact equality with rarg, and NaN
		/// cells always come out false.
		/// </summary>
		public static bool[,,] AEq(this double[,,] larg, double rarg) {
			CheckLicense();
			var result = new bool[larg.GetLength(0), larg.GetLength(1), larg.GetLength(2)];
			for (int i = 0; i < larg.GetLength(0); i++)
				for (int j = 0; j < larg.GetLength(1); j++)
					for (int k = 0; k < larg.GetLength(2); k++)
						result[i, j, k] = larg[i, j, k] == rarg;
			return result;
		}

		#endregion

		#endregion

		#endregion

	}
}
