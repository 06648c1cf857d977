using System;

namespace WELROFEN.AplEngine {
	public static partial class AplEngine {
		#region Math
		/// <summary>
		/// Subtracts the scalar rarg from every element of the vector larg. The result has
		/// larg.Length elements, and an empty larg gives an empty array. Example: {5, 2.5, 0} minus
		/// 1 gives {4, 1.5, -1}.
		/// </summary>
		public static Double[] AMinus(this Double[] larg, Double rarg) {
			// CheckLicense is the first statement of every method in this file, so it runs before
			// any argument is read. Forwarding overloads reach it twice: once in themselves and
			// again in the overload they call.
			AplEngine.CheckLicense();
			Double[] retVal = new Double[larg.Length];
			for (int i = 0; i < larg.Length; i++)
				retVal[i] = larg[i] - rarg;
			return retVal;
		}
		/// <summary>
		/// Pairs elements by index, result[i] = larg[i] - rarg[i], with the length taken from larg
		/// only. If rarg is shorter, an IndexOutOfRangeException is thrown when i reaches
		/// rarg.Length. If rarg is longer, its extra elements are ignored. Example: {3, 7} minus
		/// {1, 2, 9} gives {2, 5}.
		/// </summary>
		public static Double[] AMinus(this Double[] larg, Double[] rarg) {
			AplEngine.CheckLicense();
			// The result goes into a new array, so larg is only read and keeps its values after
			// the call.
			Double[] retVal = new Double[larg.Length];
			for (int i = 0; i < larg.Length; i++)
				retVal[i] = larg[i] - rarg[i];
			return retVal; 
		}
		public static Double[,] AMinus(this Double[,] larg, Boolean rarg) {
			AplEngine.CheckLicense();
			return larg.AMinus(rarg.ToDouble());
		}
		/// <summary>
		/// Same forwarding for a Boolean matrix rarg; any shape mismatch surfaces in the target
		/// overload's loop, not here.
		/// </summary>
		public static Double[,] AMinus(this Double[,] larg, Boolean[,] rarg) {
			AplEngine.CheckLicense();
			return larg.AMinus(rarg.ToDouble());
		}
		public static Double[,] AMinus(this Double[,] larg, Int32 rarg) {
			AplEngine.CheckLicense();
			return larg.AMinus(rarg.ToDouble());
		}
		public static Double[,] AMinus(this Double[,] larg, Int32[,] rarg) {
			AplEngine.CheckLicense();
			return larg.AMinus(rarg.ToDouble());
		}
		/// <summary>
		/// Walks the matrix row by row, GetLength(0) rows by GetLength(1) columns, and subtracts
		/// rarg from each cell. A matrix with zero rows or columns yields an empty matrix of the
		/// same shape. Example: [[1,2],[3,4]] minus 1 gives [[0,1],[2,3]].
		/// </summary>
		public static Double[,] AMinus(this Double[,] larg, Double rarg) {
			AplEngine.CheckLicense();
			Double[,] retVal = new Double[larg.GetLength(0), larg.GetLength(1)];
			for (int i = 0; i < larg.GetLength(0); i++)
				for (int j = 0; j < larg.GetLength(1); j++)
					retVal[i, j] = larg[i, j] - rarg;
			return retVal;
		}
		/// <summary>
		/// Cell-by-cell difference, with the shape taken from larg. rarg needs at least as many
		/// rows and columns. If it is smaller, an IndexOutOfRangeException is thrown at the first
		/// missing cell and the partly filled retVal is never returned. Example: [[5,5],[5,5]]
		/// minus [[1,2],[3,4]] gives [[4,3],[2,1]].
		/// </summary>
		public static Double[,] AMinus(this Double[,] larg, Double[,] rarg) {
			AplEngine.CheckLicense();
			Double[,] retVal = new Double[larg.GetLength(0), larg.GetLength(1)];
			for (int i = 0; i < larg.GetLength(0); i++)
				for (int j = 0; j < larg.GetLength(1); j++)
					retVal[i, j] = larg[i, j] - rarg[i, j];
			return retVal;
		}
		public static Double[,,] AMinus(this Double[,,] larg, Boolean rarg) {
			AplEngine.CheckLicense();
			return larg.AMinus(rarg.ToDouble());
		}
		public static Double[,,] AMinus(this Double[,,] larg, Boolean[,,] rarg) {
			AplEngine.CheckLicense();
			return larg.AMinus(rarg.ToDouble());
		}
		public static Double[,,] AMinus(this Double[,,] larg, Int32 rarg) {
			AplEngine.CheckLicense();
			return larg.AMinus(rarg.ToDouble());
		}
		public static Double[,,] AMinus(this Double[,,] larg, Int32[,,] rarg) {
			AplEngine.CheckLicense();
			return larg.AMinus(rarg.ToDouble());
		}
		/// <summary>
		/// A triple loop over larg's three dimensions subtracts rarg from every element. Example:
		/// the 2×1×2 array {{{1,2}},{{3,4}}} minus 0.5 gives {{{0.5,1.5}},{{2.5,3.5}}}.
		/// </summary>
		public static Double[,,] AMinus(this Double[,,] larg, Double rarg) {
			AplEngine.CheckLicense();
			Double[,,] retVal = new Double[larg.GetLength(0), larg.GetLength(1), larg.GetLength(2)];
			for (int i = 0; i < larg.GetLength(0); i++)
				for (int j = 0; j < larg.GetLength(1); j++)
					for (int k = 0; k < larg.GetLength(2); k++)
						retVal[i, j, k] = larg[i, j, k] - rarg;
			return retVal;
		}
		/// <summary>
		/// Element-wise difference of two rank-3 arrays at identical indices. All three lengths
		/// come from larg, so rarg must match or exceed each of them.
		/// </summary>
		public static Double[,,] AMinus(this Double[,,] larg, Double[,,] rarg) {
			AplEngine.CheckLicense();
			Double[,,] retVal = new Double[larg.GetLength(0), larg.GetLength(1), larg.GetLength(2)];
			for (int i = 0; i < larg.GetLength(0); i++)
				for (int j = 0; j < larg.GetLength(1); j++)
					for (int k = 0; k < larg.GetLength(2); k++)
						retVal[i, j, k] = larg[i, j, k] - rarg[i, j, k];
			return retVal;
		}
		#endregion Math

		#region Nand
		/// <summary>
		/// Scalar NAND, which is false only when both inputs are true: (true,true) gives false, and
		/// (true,false), (false,true) and (false,false) all give true.
		/// </summary>
		public static Boolean ANand(this Boolean larg, Boolean rarg) {
			AplEngine.CheckLicense();
			return !(larg && rarg);
		}
		/// <summary>
		/// Scalar-left NAND over a vector, with a result of rarg.Length elements. The loop writes
		/// !larg || !rarg[i], which by De Morgan's law equals !(larg &amp;&amp; rarg[i]). When larg
		/// is false, every element is true and rarg[i] is never read, because || stops at a true
		/// left side. Example: true NAND {true, false} gives {false, true}.
		/// </summary>
		public static Boolean[] ANand(this Boolean larg, Boolean[] rarg) {
			AplEngine.CheckLicense();
			Boolean[] result = new Boolean[rarg.Length];
			for (Int32 i = 0; i < rarg.Length; i++)
				result[i] = !larg || !rarg[i];
			return result;
		}
		/// <summary>
		/// Matrix form of the scalar-left NAND; the result takes rarg's rows and columns.
		/// </summary>
		public static Boolean[,] ANand(this Boolean larg, Boolean[,] rarg) {
			AplEngine.CheckLicense();
			Boolean[,] result = new Boolean[rarg.GetLength(0), rarg.GetLength(1)];
			for (Int32 i = 0; i < rarg.GetLength(0); i++)
				for (Int32 j = 0; j < rarg.GetLength(1); j++)
					result[i, j] = !larg || !rarg[i, j];
			return result;
		}
		/// <summary>
		/// Rank-3 form of the scalar-left NAND; all three loop bounds come from rarg.
		/// </summary>
		public static Boolean[,,] ANand(this Boolean larg, Boolean[,,] rarg) {
			AplEngine.CheckLicense();
			Boolean[,,] result = new Boolean[rarg.GetLength(0), rarg.GetLength(1), rarg.GetLength(2)];
			for (Int32 i = 0; i < rarg.GetLength(0); i++)
				for (Int32 j = 0; j < rarg.GetLength(1); j++)
					for (Int32 k = 0; k < rarg.GetLength(2); k++)
						result[i, j, k] = !larg || !rarg[i, j, k];
			return result;
		}
		/// <summary>
		/// Array-left NAND with a scalar right side, sized by larg. It is written as !(larg[i]
		/// &amp;&amp; rarg) but gives the same values as the !a || !b form. Example: {true, false}
		/// NAND true gives {false, true}.
		/// </summary>
		public static Boolean[] ANand(this Boolean[] larg, Boolean rarg) {
			AplEngine.CheckLicense();
			Boolean[] result = new Boolean[larg.Length];
			for (Int32 i = 0; i < larg.Length; i++)
				result[i] = !(larg[i] && rarg);
			return result;
		}
		/// <summary>
		/// Pairs elements by index and sizes the result by larg. Because || short-circuits, rarg[i]
		/// is read only where larg[i] is true, so an index past the end of rarg throws only at a
		/// position where larg holds true. Example: {true, true, false} NAND {true, false, true}
		/// gives {false, true, true}.
		/// </summary>
		public static Boolean[] ANand(this Boolean[] larg, Boolean[] rarg) {
			AplEngine.CheckLicense();
			Boolean[] result = new Boolean[larg.Length];
			for (Int32 i = 0; i < larg.Length; i++)
				result[i] = !larg[i] || !rarg[i];
			return result;
		}
		/// <summary>
		/// Matrix-with-scalar NAND; every cell of larg is combined with the same rarg, and the
		/// shape comes from larg.
		/// </summary>
		public static Boolean[,] ANand(this Boolean[,] larg, Boolean rarg) {
			AplEngine.CheckLicense();
			Boolean[,] result = new Boolean[larg.GetLength(0), larg.GetLength(1)];
			for (Int32 i = 0; i < larg.GetLength(0); i++)
				for (Int32 j = 0; j < larg.GetLength(1); j++)
					result[i, j] = !(larg[i, j] && rarg);
			return result;
		}
		/// <summary>
		/// Matrix-with-matrix NAND on matching cells, with the same short-circuit rule: rarg[i, j]
		/// is read only where larg[i, j] is true.
		/// </summary>
		public static Boolean[,] ANand(this Boolean[,] larg, Boolean[,] rarg) {
			AplEngine.CheckLicense();
			Boolean[,] result = new Boolean[larg.GetLength(0), larg.GetLength(1)];
			for (Int32 i = 0; i < larg.GetLength(0); i++)
				for (Int32 j = 0; j < larg.GetLength(1); j++)
					result[i, j] = !larg[i, j] || !rarg[i, j];
			return result;
		}
		/// <summary>
		/// Rank-3 array with a scalar; the loop bounds are larg's three lengths.
		/// </summary>
		public static Boolean[,,] ANand(this Boolean[,,] larg, Boolean rarg) {
			AplEngine.CheckLicense();
			Boolean[,,] result = new Boolean[larg.GetLength(0), larg.GetLength(1), larg.GetLength(2)];
			for (Int32 i = 0; i < larg.GetLength(0); i++)
				for (Int32 j = 0; j < larg.GetLength(1); j++)
					for (Int32 k = 0; k < larg.GetLength(2); k++)
						result[i, j, k] = !(larg[i, j, k] && rarg);
			return result;
		}
		/// <summary>
		/// Rank-3 pairs at identical indices; rarg must be at least as large as larg in each
		/// dimension wherever larg holds true.
		/// </summary>
		public static Boolean[,,] ANand(this Boolean[,,] larg, Boolean[,,] rarg) {
			AplEngine.CheckLicense();
			Boolean[,,] result = new Boolean[larg.GetLength(0), larg.GetLength(1), larg.GetLength(2)];
			for (Int32 i = 0; i < larg.GetLength(0); i++)
				for (Int32 j = 0; j < larg.GetLength(1); j++)
					for (Int32 k = 0; k < larg.GetLength(2); k++)
						result[i, j, k] = !larg[i, j, k] || !rarg[i, j, k];
			return result;
		}
		#endregion Nand

		#region Ne
		#region Boolean
		/// <summary>
		/// Boolean-left ANe does not compare Booleans directly. Both sides go through ToInt32, and
		/// the Int32 overloads further down do the comparison.
		/// </summary>
		public static Boolean ANe(this Boolean larg, Boolean rarg) {
			AplEngine.CheckLicense();
			return AplEngine.ANe(larg.ToInt32(), rarg.ToInt32());
		}
		public static Boolean[] ANe(this Boolean larg, Boolean[] rarg) {
			AplEngine.CheckLicense();
			return AplEngine.ANe(larg.ToInt32(), rarg.ToInt32());
		}
		public static Boolean[,] ANe(this Boolean larg, Boolean[,] rarg) {
			AplEngine.CheckLicense();
			return AplEngine.ANe(larg.ToInt32(), rarg.ToInt32());
		}
		public static Boolean[,,] ANe(this Boolean larg, Boolean[,,] rarg) {
			AplEngine.CheckLicense();
			return AplEngine.ANe(larg.ToInt32(), rarg.ToInt32());
		}
		/// <summary>
		/// With an Int32 right side only larg is converted; it then meets rarg in the Int32
		/// overload of the matching rank.
		/// </summary>
		public static Boolean ANe(this Boolean larg, Int32 rarg) {
			AplEngine.CheckLicense();
			return AplEngine.ANe(larg.ToInt32(), rarg);
		}
		public static Boolean[] ANe(this Boolean larg, Int32[] rarg) {
			AplEngine.CheckLicense();
			return AplEngine.ANe(larg.ToInt32(), rarg);
		}
		public static Boolean[,] ANe(this Boolean larg, Int32[,] rarg) {
			AplEngine.CheckLicense();
			return AplEngine.ANe(larg.ToInt32(), rarg);
		}
		public static Boolean[,,] ANe(this Boolean larg, Int32[,,] rarg) {
			AplEngine.CheckLicense();
			return AplEngine.ANe(larg.ToInt32(), rarg);
		}
		public static Boolean ANe(this Boolean larg, Double rarg) {
			AplEngine.CheckLicense();
			return AplEngine.ANe(larg.ToDouble(), rarg);
		}
		public static Boolean[] ANe(this Boolean larg, Double[] rarg) {
			AplEngine.CheckLicense();
			return AplEngine.ANe(larg.ToDouble(), rarg);
		}
		public static Boolean[,] ANe(this Boolean larg, Double[,] rarg) {
			AplEngine.CheckLicense();
			return AplEngine.ANe(larg.ToDouble(), rarg);
		}
		public static Boolean[,,] ANe(this Boolean larg, Double[,,] rarg) {
			AplEngine.CheckLicense();
			return AplEngine.ANe(larg.ToDouble(), rarg);
		}
		/// <summary>
		/// Against strings the Boolean is rendered by AplEngine.ToString&lt;Boolean&gt;, and the
		/// comparison is left to the ANe overload taking strings. The outcome depends on whether
		/// that rendering matches the right-hand text.
		/// </summary>
		public static Boolean ANe(this Boolean larg, String rarg) {
			AplEngine.CheckLicense();
			return AplEngine.ANe(AplEngine.ToString<Boolean>(larg), rarg);
		}
		public static Boolean[] ANe(this Boolean larg, String[] rarg) {
			AplEngine.CheckLicense();
			return AplEngine.ANe(AplEngine.ToString<Boolean>(larg), rarg);
		}
		public static Boolean[,] ANe(this Boolean larg, String[,] rarg) {
			AplEngine.CheckLicense();
			return AplEngine.ANe(AplEngine.ToString<Boolean>(larg), rarg);
		}
		public static Boolean[,,] ANe(this Boolean larg, String[,,] rarg) {
			AplEngine.CheckLicense();
			return AplEngine.ANe(AplEngine.ToString<Boolean>(larg), rarg);
		}
		public static Boolean[] ANe(this Boolean[] larg, Boolean rarg) {
			AplEngine.CheckLicense();
			return AplEngine.ANe(larg.ToInt32(), rarg.ToInt32());
		}
		public static Boolean[] ANe(this Boolean[] larg, Boolean[] rarg) {
			AplEngine.CheckLicense();
			return AplEngine.ANe(larg.ToInt32(), rarg.ToInt32());
		}
		public static Boolean[] ANe(this Boolean[] larg, Int32 rarg) {
			AplEngine.CheckLicense();
			return AplEngine.ANe(larg.ToInt32(), rarg);
		}
		public static Boolean[] ANe(this Boolean[] larg, Int32[] rarg) {
			AplEngine.CheckLicense();
			return AplEngine.ANe(larg.ToInt32(), rarg);
		}
		public static Boolean[] ANe(this Boolean[] larg, Double rarg) {
			AplEngine.CheckLicense();
			return AplEngine.ANe(larg.ToDouble(), rarg);
		}
		public static Boolean[] ANe(this Boolean[] larg, Double[] rarg) {
			AplEngine.CheckLicense();
			return AplEngine.ANe(larg.ToDouble(), rarg);
		}
		public static Boolean[] ANe(this Boolean[] larg, String rarg) {
			AplEngine.CheckLicense();
			return AplEngine.ANe(AplEngine.ToString<Boolean>(larg), rarg);
		}
		public static Boolean[] ANe(this Boolean[] larg, String[] rarg) {
			AplEngine.CheckLicense();
			return AplEngine.ANe(AplEngine.ToString<Boolean>(larg), rarg);
		}
		/// <summary>
		/// The matrix and rank-3 Boolean overloads mirror the vector ones. Each pairs an array with
		/// either a scalar or an array of the same rank.
		/// </summary>
		public static Boolean[,] ANe(this Boolean[,] larg, Boolean rarg) {
			AplEngine.CheckLicense();
			return AplEngine.ANe(larg.ToInt32(), rarg.ToInt32());
		}
		public static Boolean[,] ANe(this Boolean[,] larg, Boolean[,] rarg) {
			AplEngine.CheckLicense();
			return AplEngine.ANe(larg.ToInt32(), rarg.ToInt32());
		}
		public static Boolean[,] ANe(this Boolean[,] larg, Int32 rarg) {
			AplEngine.CheckLicense();
			return AplEngine.ANe(larg.ToInt32(), rarg);
		}
		public static Boolean[,] ANe(this Boolean[,] larg, Int32[,] rarg) {
			AplEngine.CheckLicense();
			return AplEngine.ANe(larg.ToInt32(), rarg);
		}
		public static Boolean[,] ANe(this Boolean[,] larg, Double rarg) {
			AplEngine.CheckLicense();
			return AplEngine.ANe(larg.ToDouble(), rarg);
		}
		public static Boolean[,] ANe(this Boolean[,] larg, Double[,] rarg) {
			AplEngine.CheckLicense();
			return AplEngine.ANe(larg.ToDouble(), rarg);
		}
		public static Boolean[,] ANe(this Boolean[,] larg, String rarg) {
			AplEngine.CheckLicense();
			return AplEngine.ANe(AplEngine.ToString<Boolean>(larg), rarg);
		}
		public static Boolean[,] ANe(this Boolean[,] larg, String[,] rarg) {
			AplEngine.CheckLicense();
			return AplEngine.ANe(AplEngine.ToString<Boolean>(larg), rarg);
		}
		public static Boolean[,,] ANe(this Boolean[,,] larg, Boolean rarg) {
			AplEngine.CheckLicense();
			return AplEngine.ANe(larg.ToInt32(), rarg.ToInt32());
		}
		public static Boolean[,,] ANe(this Boolean[,,] larg, Boolean[,,] rarg) {
			AplEngine.CheckLicense();
			return AplEngine.ANe(larg.ToInt32(), rarg.ToInt32());
		}
		public static Boolean[,,] ANe(this Boolean[,,] larg, Int32 rarg) {
			AplEngine.CheckLicense();
			return AplEngine.ANe(larg.ToInt32(), rarg);
		}
		public static Boolean[,,] ANe(this Boolean[,,] larg, Int32[,,] rarg) {
			AplEngine.CheckLicense();
			return AplEngine.ANe(larg.ToInt32(), rarg);
		}
		public static Boolean[,,] ANe(this Boolean[,,] larg, Double rarg) {
			AplEngine.CheckLicense();
			return AplEngine.ANe(larg.ToDouble(), rarg);
		}
		public static Boolean[,,] ANe(this Boolean[,,] larg, Double[,,] rarg) {
			AplEngine.CheckLicense();
			return AplEngine.ANe(larg.ToDouble(), rarg);
		}
		public static Boolean[,,] ANe(this Boolean[,,] larg, String rarg) {
			AplEngine.CheckLicense();
			return AplEngine.ANe(AplEngine.ToString<Boolean>(larg), rarg);
		}
		public static Boolean[,,] ANe(this Boolean[,,] larg, String[,,] rarg) {
			AplEngine.CheckLicense();
			return AplEngine.ANe(AplEngine.ToString<Boolean>(larg), rarg);
		}
		#endregion Boolean
		#region Int32
		/// <summary>
		/// An Int32 left side with a Boolean right side converts only rarg, with ToInt32, and
		/// forwards to the Int32 comparison of rarg's rank.
		/// </summary>
		public static Boolean ANe(this Int32 larg, Boolean rarg) {
			AplEngine.CheckLicense();
			return AplEngine.ANe(larg, rarg.ToInt32());
		}
		public static Boolean[] ANe(this Int32 larg, Boolean[] rarg) {
			AplEngine.CheckLicense();
			return AplEngine.ANe(larg, rarg.ToInt32());
		}
		public static Boolean[,] ANe(this Int32 larg, Boolean[,] rarg) {
			AplEngine.CheckLicense();
			return AplEngine.ANe(larg, rarg.ToInt32());
		}
		public static Boolean[,,] ANe(this Int32 larg, Boolean[,,] rarg) {
			AplEngine.CheckLicense();
			return AplEngine.ANe(larg, rarg.ToInt32());
		}
		/// <summary>
		/// Plain integer inequality. Every Boolean-with-Boolean and Boolean-with-Int32 scalar call
		/// above ends here. Example: 3 ANe 3 is false, 3 ANe 4 is true.
		/// </summary>
		public static Boolean ANe(this Int32 larg, Int32 rarg) {
			AplEngine.CheckLicense();
			return larg != rarg;
		}
		/// <summary>
		/// Scalar-left comparison over a vector, sized by rarg; each slot is true where the element
		/// differs from larg. Example: 2 ANe {1, 2, 3} gives {true, false, true}.
		/// </summary>
		public static Boolean[] ANe(this Int32 larg, Int32[] rarg) {
			AplEngine.CheckLicense();
			Boolean[] result = new Boolean[rarg.Length];
			for (Int32 i = 0; i < rarg.Length; i++)
				result[i] = (larg != rarg[i]);
			return result;
		}
		/// <summary>
		/// Matrix form with rarg's rows and columns; an empty matrix gives an empty result.
		/// </summary>
		public static Boolean[,] ANe(this Int32 larg, Int32[,] rarg) {
			AplEngine.CheckLicense();
			Boolean[,] result = new Boolean[rarg.GetLength(0), rarg.GetLength(1)];
			for (Int32 i = 0; i < rarg.GetLength(0); i++)
				for (Int32 j = 0; j < rarg.GetLength(1); j++)
					result[i, j] = (larg != rarg[i, j]);
			return result;
		}
		/// <summary>
		/// Rank-3 form, with all three bounds taken from rarg.
		/// </summary>
		public static Boolean[,,] ANe(this Int32 larg, Int32[,,] rarg) {
			AplEngine.CheckLicense();
			Boolean[,,] result = new Boolean[rarg.GetLength(0), rarg.GetLength(1), rarg.GetLength(2)];
			for (Int32 i = 0; i < rarg.GetLength(0); i++)
				for (Int32 j = 0; j < rarg.GetLength(1); j++)
					for (Int32 k = 0; k < rarg.GetLength(2); k++)
						result[i, j, k] = (larg != rarg[i, j, k]);
			return result;
		}
		public static Boolean ANe(this Int32 larg, Double rarg) {
			AplEngine.CheckLicense();
			return AplEngine.ANe(larg.ToDouble(), rarg);
		}
		public static Boolean[] ANe(this Int32 larg, Double[] rarg) {
			AplEngine.CheckLicense();
			return AplEngine.ANe(larg.ToDouble(), rarg);
		}
		public static Boolean[,] ANe(this Int32 larg, Double[,] rarg) {
			AplEngine.CheckLicense();
			return AplEngine.ANe(larg.ToDouble(), rarg);
		}
		public static Boolean[,,] ANe(this Int32 larg, Double[,,] rarg) {
			AplEngine.CheckLicense();
			return AplEngine.ANe(larg.ToDouble(), rarg);
		}
		/// <summary>
		/// Int32-against-string comparisons render larg with AplEngine.ToString&lt;Int32&gt; and
		/// defer to the string overload, so numeric value plays no part in the result.
		/// </summary>
		public static Boolean ANe(this Int32 larg, String rarg) {
			AplEngine.CheckLicense();
			return AplEngine.ANe(AplEngine.ToString<Int32>(larg), rarg);
		}
		public static Boolean[] ANe(this Int32 larg, String[] rarg) {
			AplEngine.CheckLicense();
			return AplEngine.ANe(AplEngine.ToString<Int32>(larg), rarg);
		}
		public static Boolean[,] ANe(this Int32 larg, String[,] rarg) {
			AplEngine.CheckLicense();
			return AplEngine.ANe(AplEngine.ToString<Int32>(larg), rarg);
		}
		public static Boolean[,,] ANe(this Int32 larg, String[,,] rarg) {
			AplEngine.CheckLicense();
			return AplEngine.ANe(AplEngine.ToString<Int32>(larg), rarg);
		}
		/// <summary>
		/// Int32 vectors with Boolean right sides convert the Booleans with ToInt32 and reuse the
		/// Int32 loops below.
		/// </summary>
		public static Boolean[] ANe(this Int32[] larg, Boolean rarg) {
			AplEngine.CheckLicense();
			return AplEngine.ANe(larg, rarg.ToInt32());
		}
		public static Boolean[] ANe(this Int32[] larg, Boolean[] rarg) {
			AplEngine.CheckLicense();
			return AplEngine.ANe(larg, rarg.ToInt32());
		}
		/// <summary>
		/// Vector-with-scalar inequality sized by larg; an empty larg gives an empty result.
		/// Example: {0, 1, 1} ANe 1 gives {true, false, false}.
		/// </summary>
		public static Boolean[] ANe(this Int32[] larg, Int32 rarg) {
			AplEngine.CheckLicense();
			Boolean[] result = new Boolean[larg.Length];
			for (Int32 i = 0; i < larg.Length; i++)
				result[i] = (larg[i] != rarg);
			return result;
		}
		/// <summary>
		/// Index-paired inequality sized by larg. rarg must have at least larg.Length elements or
		/// an IndexOutOfRangeException is thrown, and surplus elements of rarg are ignored.
		/// </summary>
		public static Boolean[] ANe(this Int32[] larg, Int32[] rarg) {
			AplEngine.CheckLicense();
			Boolean[] result = new Boolean[larg.Length];
			for (Int32 i = 0; i < larg.Length; i++)
				result[i] = (larg[i] != rarg[i]);
			return result;
		}
		public static Boolean[] ANe(this Int32[] larg, Double rarg) {
			AplEngine.CheckLicense();
			return AplEngine.ANe(larg.ToDouble(), rarg);
		}
		public static Boolean[] ANe(this Int32[] larg, Double[] rarg) {
			AplEngine.CheckLicense();
			return AplEngine.ANe(larg.ToDouble(), rarg);
		}
		public static Boolean[] ANe(this Int32[] larg, String rarg) {
			AplEngine.CheckLicense();
			return AplEngine.ANe(AplEngine.ToString<Int32>(larg), rarg);
		}
		public static Boolean[] ANe(this Int32[] larg, String[] rarg) {
			AplEngine.CheckLicense();
			return AplEngine.ANe(AplEngine.ToString<Int32>(larg), rarg);
		}
		public static Boolean[,] ANe(this Int32[,] larg, Boolean rarg) {
			AplEngine.CheckLicense();
			return AplEngine.ANe(larg, rarg.ToInt32());
		}
		public static Boolean[,] ANe(this Int32[,] larg, Boolean[,] rarg) {
			AplEngine.CheckLicense();
			return AplEngine.ANe(larg, rarg.ToInt32());
		}
		/// <summary>
		/// Matrix-with-scalar inequality; the shape comes from larg.
		/// </summary>
		public static Boolean[,] ANe(this Int32[,] larg, Int32 rarg) {
			AplEngine.CheckLicense();
			Boolean[,] result = new Boolean[larg.GetLength(0), larg.GetLength(1)];
			for (Int32 i = 0; i < larg.GetLength(0); i++)
				for (Int32 j = 0; j < larg.GetLength(1); j++)
					result[i, j] = (larg[i, j] != rarg);
			return result;
		}
		/// <summary>
		/// Matrix pairs compared cell by cell; rarg needs at least larg's rows and columns.
		/// </summary>
		public static Boolean[,] ANe(this Int32[,] larg, Int32[,] rarg) {
			AplEngine.CheckLicense();
			Boolean[,] result = new Boolean[larg.GetLength(0), larg.GetLength(1)];
			for (Int32 i = 0; i < larg.GetLength(0); i++)
				for (Int32 j = 0; j < larg.GetLength(1); j++)
					result[i, j] = (larg[i, j] != rarg[i, j]);
			return result;
		}
		public static Boolean[,] ANe(this Int32[,] larg, Double rarg) {
			AplEngine.CheckLicense();
			return AplEngine.ANe(larg.ToDouble(), rarg);
		}
		public static Boolean[,] ANe(this Int32[,] larg, Double[,] rarg) {
			AplEngine.CheckLicense();
			return AplEngine.ANe(larg.ToDouble(), rarg);
		}
		public static Boolean[,] ANe(this Int32[,] larg, String rarg) {
			AplEngine.CheckLicense();
			return AplEngine.ANe(AplEngine.ToString<Int32>(larg), rarg);
		}
		public static Boolean[,] ANe(this Int32[,] larg, String[,] rarg) {
			AplEngine.CheckLicense();
			return AplEngine.ANe(AplEngine.ToString<Int32>(larg), rarg);
		}
		public static Boolean[,,] ANe(this Int32[,,] larg, Boolean rarg) {
			AplEngine.CheckLicense();
			return AplEngine.ANe(larg, rarg.ToInt32());
		}
		public static Boolean[,,] ANe(this Int32[,,] larg, Boolean[,,] rarg) {
			AplEngine.CheckLicense();
			return AplEngine.ANe(larg, rarg.ToInt32());
		}
		/// <summary>
		/// Rank-3 array against one Int32, with bounds taken from larg.
		/// </summary>
		public static Boolean[,,] ANe(this Int32[,,] larg, Int32 rarg) {
			AplEngine.CheckLicense();
			Boolean[,,] result = new Boolean[larg.GetLength(0), larg.GetLength(1), larg.GetLength(2)];
			for (Int32 i = 0; i < larg.GetLength(0); i++)
				for (Int32 j = 0; j < larg.GetLength(1); j++)
					for (Int32 k = 0; k < larg.GetLength(2); k++)
						result[i, j, k] = (larg[i, j, k] != rarg);
			return result;
		}
		/// <summary>
		/// Rank-3 pairs at identical indices, with bounds taken from larg.
		/// </summary>
		public static Boolean[,,] ANe(this Int32[,,] larg, Int32[,,] rarg) {
			AplEngine.CheckLicense();
			Boolean[,,] result = new Boolean[larg.GetLength(0), larg.GetLength(1), larg.GetLength(2)];
			for (Int32 i = 0; i < larg.GetLength(0); i++)
				for (Int32 j = 0; j < larg.GetLength(1); j++)
					for (Int32 k = 0; k < larg.GetLength(2); k++)
						result[i, j, k] = (larg[i, j, k] != rarg[i, j, k]);
			return result;
		}
		public static Boolean[,,] ANe(this Int32[,,] larg, Double rarg) {
			AplEngine.CheckLicense();
			return AplEngine.ANe(larg.ToDouble(), rarg);
		}
		public static Boolean[,,] ANe(this Int32[,,] larg, Double[,,] rarg) {
			AplEngine.CheckLicense();
			return AplEngine.ANe(larg.ToDouble(), rarg);
		}
		public static Boolean[,,] ANe(this Int32[,,] larg, String rarg) {
			AplEngine.CheckLicense();
			return AplEngine.ANe(AplEngine.ToString<Int32>(larg), rarg);
		}
		public static Boolean[,,] ANe(this Int32[,,] larg, String[,,] rarg) {
			AplEngine.CheckLicense();
			return AplEngine.ANe(AplEngine.ToString<Int32>(larg), rarg);
		}
		#endregion Int32
		#region Double
		public static Boolean ANe(this Double larg, Boolean rarg) {
			AplEngine.CheckLicense();
			return AplEngine.ANe(larg, rarg.ToDouble());
		}
		public static Boolean[] ANe(this Double larg, Boolean[] rarg) {
			AplEngine.CheckLicense();
			return AplEngine.ANe(larg, rarg.ToDouble());
		}
		public static Boolean[,] ANe(this Double larg, Boolean[,] rarg) {
			AplEngine.CheckLicense();
			return AplEngine.ANe(larg, rarg.ToDouble());
		}
		public static Boolean[,,] ANe(this Double larg, Boolean[,,] rarg) {
			AplEngine.CheckLicense();
			return AplEngine.ANe(larg, rarg.ToDouble());
		}
		public static Boolean ANe(this Double larg, Int32 rarg) {
			AplEngine.CheckLicense();
			return AplEngine.ANe(larg, rarg.ToDouble());
		}
		public static Boolean[] ANe(this Double larg, Int32[] rarg) {
			AplEngine.CheckLicense();
			return AplEngine.ANe(larg, rarg.ToDouble());
		}
		public static Boolean[,] ANe(this Double larg, Int32[,] rarg) {
			AplEngine.CheckLicense();
			return AplEngine.ANe(larg, rarg.ToDouble());
		}
		public static Boolean[,,] ANe(this Double larg, Int32[,,] rarg) {
			AplEngine.CheckLicense();
			return AplEngine.ANe(larg, rarg.ToDouble());
		}
		/// <summary>
		/// Uses IEEE 754 inequality with no tolerance, so values count as equal only on an exact
		/// match. NaN is unequal to everything, itself included, so NaN ANe NaN is true, while 0.0
		/// ANe -0.0 is false. Rounding shows through: (0.1 + 0.2) ANe 0.3 is true.
		/// </summary>
		public static Boolean ANe(this Double larg, Double rarg) {
			AplEngine.CheckLicense();
			return larg != rarg;
		}
		/// <summary>
		/// Scalar-left comparison over a vector, sized by rarg, with the same exact-match rule.
		/// Example: 1.5 ANe {1.5, 2, NaN} gives {false, true, true}.
		/// </summary>
		public static Boolean[] ANe(this Double larg, Double[] rarg) {
			AplEngine.CheckLicense();
			Boolean[] result = new Boolean[rarg.Length];
			for (Int32 i = 0; i < rarg.Length; i++)
				result[i] = (larg != rarg[i]);
			return result;
		}
		/// <summary>
		/// Matrix form with rarg's shape.
		/// </summary>
		public static Boolean[,] ANe(this Double larg, Double[,] rarg) {
			AplEngine.CheckLicense();
			Boolean[,] result = new Boolean[rarg.GetLength(0), rarg.GetLength(1)];
			for (Int32 i = 0; i < rarg.GetLength(0); i++)
				for (Int32 j = 0; j < rarg.GetLength(1); j++)
					result[i, j] = (larg != rarg[i, j]);
			return result;
		}
		/// <summary>
		/// Rank-3 form with rarg's shape.
		/// </summary>
		public static Boolean[,,] ANe(this Double larg, Double[,,] rarg) {
			AplEngine.CheckLicense();
			Boolean[,,] result = new Boolean[rarg.GetLength(0), rarg.GetLength(1), rarg.GetLength(2)];
			for (Int32 i = 0; i < rarg.GetLength(0); i++)
				for (Int32 j = 0; j < rarg.GetLength(1); j++)
					for (Int32 k = 0; k < rarg.GetLength(2); k++)
						result[i, j, k] = (larg != rarg[i, j, k]);
			return result;
		}
		/// <summary>
		/// Against strings, larg is rendered by AplEngine.ToString&lt;Double&gt; and compared by
		/// the string overload, so the result depends on that text and not on numeric closeness.
		/// </summary>
		public static Boolean ANe(this Double larg, String rarg) {
			AplEngine.CheckLicense();
			return AplEngine.ANe(AplEngine.ToString<Double>(larg), rarg);
		}
		public static Boolean[] ANe(this Double larg, String[] rarg) {
			AplEngine.CheckLicense();
			return AplEngine.ANe(AplEngine.ToString<Double>(larg), rarg);
		}
		public static Boolean[,] ANe(this Double larg, String[,] rarg) {
			AplEngine.CheckLicense();
			return AplEngine.ANe(AplEngine.ToString<Double>(larg), rarg);
		}
		public static Boolean[,,] ANe(this Double larg, String[,,] rarg) {
			AplEngine.CheckLicense();
			return AplEngine.ANe(AplEngine.ToString<Double>(larg), rarg);
		}
		public static Boolean[] ANe(this Double[] larg, Boolean rarg) {
			AplEngine.CheckLicense();
			return AplEngine.ANe(larg, rarg.ToDouble());
		}
		public static Boolean[] ANe(this Double[] larg, Boolean[] rarg) {
			AplEngine.CheckLicense();
			return AplEngine.ANe(larg, rarg.ToDouble());
		}
		public static Boolean[] ANe(this Double[] larg, Int32 rarg) {
			AplEngine.CheckLicense();
			return AplEngine.ANe(larg, rarg.ToDouble());
		}
		public static Boolean[] ANe(this Double[] larg, Int32[] rarg) {
			AplEngine.CheckLicense();
			return AplEngine.ANe(larg, rarg.ToDouble());
		}
		/// <summary>
		/// Vector-with-scalar inequality sized by larg.
		/// </summary>
		public static Boolean[] ANe(this Double[] larg, Double rarg) {
			AplEngine.CheckLicense();
			Boolean[] result = new Boolean[larg.Length];
			for (Int32 i = 0; i < larg.Length; i++)
				result[i] = (larg[i] != rarg);
			return result;
		}
		/// <summary>
		/// Index-paired comparison sized by larg, using exact Double inequality for each element.
		/// </summary>
		public static Boolean[] ANe(this Double[] larg, Double[] rarg) {
			AplEngine.CheckLicense();
			Boolean[] result = new Boolean[larg.Length];
			for (Int32 i = 0; i < larg.Length; i++)
				result[i] = (larg[i] != rarg[i]);
			return result;
		}
		public static Boolean[] ANe(this Double[] larg, String rarg) {
			AplEngine.CheckLicense();
			return AplEngine.ANe(AplEngine.ToString<Double>(larg), rarg);
		}
		public static Boolean[] ANe(this Double[] larg, String[] rarg) {
			AplEngine.CheckLicense();
			return AplEngine.ANe(AplEngine.ToString<Double>(larg), rarg);
		}
		public static Boolean[,] ANe(this Double[,] larg, Boolean rarg) {
			AplEngine.CheckLicense();
			return AplEngine.ANe(larg, rarg.ToDouble());
		}
		public static Boolean[,] ANe(this Double[,] larg, Boolean[,] rarg) {
			AplEngine.CheckLicense();
			return AplEngine.ANe(larg, rarg.ToDouble());
		}
		public static Boolean[,] ANe(this Double[,] larg, Int32 rarg) {
			AplEngine.CheckLicense();
			return AplEngine.ANe(larg, rarg.ToDouble());
		}
		public static Boolean[,] ANe(this Double[,] larg, Int32[,] rarg) {
			AplEngine.CheckLicense();
			return AplEngine.ANe(larg, rarg.ToDouble());
		}
		/// <summary>
		/// Matrix-with-scalar comparison with larg's shape.
		/// </summary>
		public static Boolean[,] ANe(this Double[,] larg, Double rarg) {
			AplEngine.CheckLicense();
			Boolean[,] result = new Boolean[larg.GetLength(0), larg.GetLength(1)];
			for (Int32 i = 0; i < larg.GetLength(0); i++)
				for (Int32 j = 0; j < larg.GetLength(1); j++)
					result[i, j] = (larg[i, j] != rarg);
			return result;
		}
		/// <summary>
		/// Matrix pairs compared cell by cell; rarg must cover larg's rows and columns.
		/// </summary>
		public static Boolean[,] ANe(this Double[,] larg, Double[,] rarg) {
			AplEngine.CheckLicense();
			Boolean[,] result = new Boolean[larg.GetLength(0), larg.GetLength(1)];
			for (Int32 i = 0; i < larg.GetLength(0); i++)
				for (Int32 j = 0; j < larg.GetLength(1); j++)
					result[i, j] = (larg[i, j] != rarg[i, j]);
			return result;
		}
		public static Boolean[,] ANe(this Double[,] larg, String rarg) {
			AplEngine.CheckLicense();
			return AplEngine.ANe(AplEngine.ToString<Double>(larg), rarg);
		}
		public static Boolean[,] ANe(this Double[,] larg, String[,] rarg) {
			AplEngine.CheckLicense();
			return AplEngine.ANe(AplEngine.ToString<Double>(larg), rarg);
		}
		public static Boolean[,,] ANe(this Double[,,] larg, Boolean rarg) {
			AplEngine.CheckLicense();
			return AplEngine.ANe(larg, rarg.ToDouble());
		}
		public static Boolean[,,] ANe(this Double[,,] larg, Boolean[,,] rarg) {
			AplEngine.CheckLicense();
			return AplEngine.ANe(larg, rarg.ToDouble());
		}
		public static Boolean[,,] ANe(this Double[,,] larg, Int32 rarg) {
			AplEngine.CheckLicense();
			return AplEngine.ANe(larg, rarg.ToDouble());
		}
		public static Boolean[,,] ANe(this Double[,,] larg, Int32[,,] rarg) {
			AplEngine.CheckLicense();
			return AplEngine.ANe(larg, rarg.ToDouble());
		}
		/// <summary>
		/// Rank-3 array against one Double, with bounds taken from larg.
		/// </summary>
		public static Boolean[,,] ANe(this Double[,,] larg, Double rarg) {
			AplEngine.CheckLicense();
			Boolean[,,] result = new Boolean[larg.GetLength(0), larg.GetLength(1), larg.GetLength(2)];
			for (Int32 i = 0; i < larg.GetLength(0); i++)
				for (Int32 j = 0; j < larg.GetLength(1); j++)
					for (Int32 k = 0; k < larg.GetLength(2); k++)
						result[i, j, k] = (larg[i, j, k] != rarg);
			return result;
		}
		/// <summary>
		/// Rank-3 pairs at identical indices, with bounds taken from larg.
		/// </summary>
		public static Boolean[,,] ANe(this Double[,,] larg, Double[,,] rarg) {
			AplEngine.CheckLicense();
			Boolean[,,] result = new Boolean[larg.GetLength(0), larg.GetLength(1), larg.GetLength(2)];
			for (Int32 i = 0; i < larg.GetLength(0); i++)
				for (Int32 j = 0; j < larg.GetLength(1); j++)
					for (Int32 k = 0; k < larg.GetLength(2); k++)
						result[i, j, k] = (larg[i, j, k] != rarg[i, j, k]);
			return result;
		}
		/// <summary>
		/// Rank-3 Double arrays against strings are rendered with ToString&lt;Double&gt; and handed
		/// to the string overload.
		/// </summary>
		public static Boolean[,,] ANe(this Double[,,] larg, String rarg) {
			AplEngine.CheckLicense();
			return AplEngine.ANe(AplEngine.ToString<Double>(larg), rarg);
		}
		public static Boolean[,,] ANe(this Double[,,] larg, String[,,] rarg) {
			AplEngine.CheckLicense();
			return AplEngine.ANe(AplEngine.ToString<Double>(larg), rarg);
		}
		#endregion Double
		#region String
		/// <summary>
		/// String-left overloads here take Boolean or Int32 right arguments. The right side is
		/// rendered with AplEngine.ToString&lt;T&gt;, and the comparison goes to the ANe overload
		/// that takes strings on both sides, with the same rank as rarg.
		/// </summary>
		public static Boolean ANe(this String larg, Boolean rarg) {
			AplEngine.CheckLicense();
			return AplEngine.ANe(larg, AplEngine.ToString<Boolean>(rarg));
		}
		public static Boolean[] ANe(this String larg, Boolean[] rarg) {
			AplEngine.CheckLicense();
			return AplEngine.ANe(larg, AplEngine.ToString<Boolean>(rarg));
		}
		public static Boolean[,] ANe(this String larg, Boolean[,] rarg) {
			AplEngine.CheckLicense();
			return AplEngine.ANe(larg, AplEngine.ToString<Boolean>(rarg));
		}
		public static Boolean[,,] ANe(this String larg, Boolean[,,] rarg) {
			AplEngine.CheckLicense();
			return AplEngine.ANe(larg, AplEngine.ToString<Boolean>(rarg));
		}
		/// <summary>
		/// An Int32 right side follows the same route, so "7" ANe 7 is false only when
		/// ToString&lt;Int32&gt; renders 7 as exactly the text in larg.
		/// </summary>
		public static Boolean ANe(this String larg, Int32 rarg) {
			AplEngine.CheckLicense();
			return AplEngine.ANe(larg, AplEngine.ToString<Int32>(rarg));
		}
		public static Boolean[] ANe(this String larg, Int32[] rarg) {
			AplEngine.CheckLicense();
			return AplEngine.ANe(larg, AplEngine.ToString<Int32>(rarg));
		}
		public static Boolean[,] ANe(this String larg, Int32[,] rarg) {
			AplEngine.CheckLicense();
			return AplEngine.ANe(larg, AplEngine.ToString<Int32>(rarg));
		}
		public static Boolean[,,] ANe(this String larg, Int32[,,] rarg) {
			AplEngine.CheckLicense();
			return AplEngine.ANe(larg, AplEngine.ToString<Int32>(rarg));
		}
		#endregion String
		#endregion Ne
	}
}
