using System.Windows.Forms;
using global::WELROFEN.License;

namespace WELROFEN.AplEngine {
    public static partial class AplEngine {

		/// <summary>
		/// The bool scalar is converted through ToInt32, so the call lands in the int-with-int[,]
		/// kernel further down. That kernel sizes the result from rarg and runs CheckLicense a
		/// second time.
		/// </summary>
		public static bool[,] AGt (this bool larg, int[,] rarg) {
			CheckLicense();
			return ToInt32(larg).AGt(rarg);
		}
		public static bool[,,] AGt (this bool larg, int[,,] rarg) {
			CheckLicense();
			return ToInt32(larg).AGt(rarg);
		}
		public static bool AGt (this bool larg, double rarg) {
			CheckLicense();
			return ToDouble(larg).AGt(rarg);
		}
		public static bool[] AGt (this bool larg, double[] rarg) {
			CheckLicense();
			return ToDouble(larg).AGt(rarg);
		}
		public static bool[,] AGt (this bool larg, double[,] rarg) {
			CheckLicense();
			return ToDouble(larg).AGt(rarg);
		}
		public static bool[,,] AGt (this bool larg, double[,,] rarg) {
			CheckLicense();
			return ToDouble(larg).AGt(rarg);
		}
		/// <summary>
		/// Both operands go through ToInt32 and end in the int[]-with-int kernel, which sizes the
		/// result from larg. An empty larg yields an empty result without reading rarg's converted
		/// value.
		/// </summary>
		public static bool[] AGt (this bool[] larg, bool rarg) {
			CheckLicense();
			return ToInt32(larg).AGt(ToInt32(rarg));
		}
		/// <summary>
		/// Both arrays are converted and compared pairwise in the int[]-with-int[] kernel. Only
		/// larg's length sizes the result, so the converted rarg must be at least as long.
		/// </summary>
		public static bool[] AGt (this bool[] larg, bool[] rarg) {
			CheckLicense();
			return ToInt32(larg).AGt(ToInt32(rarg));
		}
		public static bool[] AGt (this bool[] larg, int rarg) {
			CheckLicense();
			return ToInt32(larg).AGt(rarg);
		}
		public static bool[] AGt (this bool[] larg, int[] rarg) {
			CheckLicense();
			return ToInt32(larg).AGt(rarg);
		}
		/// <summary>
		/// Only the bool array needs conversion here. The call resolves to the double[]-with-double
		/// kernel, where each element of the converted larg is tested against rarg.
		/// </summary>
		public static bool[] AGt (this bool[] larg, double rarg) {
			CheckLicense();
			return ToDouble(larg).AGt(rarg);
		}
		public static bool[] AGt (this bool[] larg, double[] rarg) {
			CheckLicense();
			return ToDouble(larg).AGt(rarg);
		}
		public static bool[,] AGt (this bool[,] larg, bool rarg) {
			CheckLicense();
			return ToInt32(larg).AGt(ToInt32(rarg));
		}
		public static bool[,] AGt (this bool[,] larg, bool[,] rarg) {
			CheckLicense();
			return ToInt32(larg).AGt(ToInt32(rarg));
		}
		public static bool[,] AGt (this bool[,] larg, int rarg) {
			CheckLicense();
			return ToInt32(larg).AGt(rarg);
		}
		public static bool[,] AGt (this bool[,] larg, int[,] rarg) {
			CheckLicense();
			return ToInt32(larg).AGt(rarg);
		}
		public static bool[,] AGt (this bool[,] larg, double rarg) {
			CheckLicense();
			return ToDouble(larg).AGt(rarg);
		}
		public static bool[,] AGt (this bool[,] larg, double[,] rarg) {
			CheckLicense();
			return ToDouble(larg).AGt(rarg);
		}
		/// <summary>
		/// The three-dimensional bool overloads repeat that routing one rank higher. Every path
		/// reaches a nested triple loop in an int[,,] or double[,,] kernel.
		/// </summary>
		public static bool[,,] AGt (this bool[,,] larg, bool rarg) {
			CheckLicense();
			return ToInt32(larg).AGt(ToInt32(rarg));
		}
		public static bool[,,] AGt (this bool[,,] larg, bool[,,] rarg) {
			CheckLicense();
			return ToInt32(larg).AGt(ToInt32(rarg));
		}
		public static bool[,,] AGt (this bool[,,] larg, int rarg) {
			CheckLicense();
			return ToInt32(larg).AGt(rarg);
		}
		public static bool[,,] AGt (this bool[,,] larg, int[,,] rarg) {
			CheckLicense();
			return ToInt32(larg).AGt(rarg);
		}
		public static bool[,,] AGt (this bool[,,] larg, double rarg) {
			CheckLicense();
			return ToDouble(larg).AGt(rarg);
		}
		public static bool[,,] AGt (this bool[,,] larg, double[,,] rarg) {
			CheckLicense();
			return ToDouble(larg).AGt(rarg);
		}
		/// <summary>
		/// The int stays as is and only the bool side is converted, so the comparison runs in the
		/// int-with-int base case.
		/// </summary>
		public static bool AGt (this int larg, bool rarg) {
			CheckLicense();
			return larg.AGt(ToInt32(rarg));
		}
		public static bool[] AGt (this int larg, bool[] rarg) {
			CheckLicense();
			return larg.AGt(ToInt32(rarg));
		}
		public static bool[,] AGt (this int larg, bool[,] rarg) {
			CheckLicense();
			return larg.AGt(ToInt32(rarg));
		}
		public static bool[,,] AGt (this int larg, bool[,,] rarg) {
			CheckLicense();
			return larg.AGt(ToInt32(rarg));
		}
		/// <summary>
		/// Base case for int scalars, with no further dispatch. Comparison is exact integer
		/// ordering, so for example 5.AGt(5) is false and 6.AGt(5) is true.
		/// </summary>
		public static bool AGt (this int larg, int rarg) {
			CheckLicense();
			return larg > rarg;
		}
		/// <summary>
		/// Scalar-on-the-left kernel: the result length follows rarg, and each slot holds whether
		/// the fixed larg exceeds that element. An empty rarg gives an empty array.
		/// </summary>
		public static bool[] AGt (this int larg, int[] rarg) {
			CheckLicense();
			bool[] retVal = new bool[rarg.Length];
			for (int i0 = 0;i0 < rarg.Length;i0++)
				retVal[i0] = larg > rarg[i0];
			return retVal;
		}
		/// <summary>
		/// Rows then columns are walked with GetLength bounds, so any rectangular shape works,
		/// including zero rows or zero columns, which produce an empty result of the same shape.
		/// </summary>
		public static bool[,] AGt (this int larg, int[,] rarg) {
			CheckLicense();
			bool[,] retVal = new bool[rarg.GetLength(0),rarg.GetLength(1)];
			for (int i0 = 0;i0 < rarg.GetLength(0);i0++)
				for (int i1 = 0;i1 < rarg.GetLength(1);i1++)
					retVal[i0,i1] = larg > rarg[i0,i1];
			return retVal;
		}
		/// <summary>
		/// Same scalar-left pattern over three dimensions. The result copies all three extents of
		/// rarg.
		/// </summary>
		public static bool[,,] AGt (this int larg, int[,,] rarg) {
			CheckLicense();
			bool[,,] retVal = new bool[rarg.GetLength(0),rarg.GetLength(1),rarg.GetLength(2)];
			for (int i0 = 0;i0 < rarg.GetLength(0);i0++)
				for (int i1 = 0;i1 < rarg.GetLength(1);i1++)
					for (int i2 = 0;i2 < rarg.GetLength(2);i2++)
						retVal[i0,i1,i2] = larg > rarg[i0,i1,i2];
			return retVal;
		}
		public static bool AGt (this int larg, double rarg) {
			CheckLicense();
			return ToDouble(larg).AGt(rarg);
		}
		public static bool[] AGt (this int larg, double[] rarg) {
			CheckLicense();
			return ToDouble(larg).AGt(rarg);
		}
		public static bool[,] AGt (this int larg, double[,] rarg) {
			CheckLicense();
			return ToDouble(larg).AGt(rarg);
		}
		public static bool[,,] AGt (this int larg, double[,,] rarg) {
			CheckLicense();
			return ToDouble(larg).AGt(rarg);
		}
		/// <summary>
		/// Converts only the bool, then reuses the int[]-with-int kernel below.
		/// </summary>
		public static bool[] AGt (this int[] larg, bool rarg) {
			CheckLicense();
			return larg.AGt(ToInt32(rarg));
		}
		public static bool[] AGt (this int[] larg, bool[] rarg) {
			CheckLicense();
			return larg.AGt(ToInt32(rarg));
		}
		/// <summary>
		/// Array-with-scalar kernel: the length follows larg, and every element is tested against
		/// the same rarg. For example, {1, 4, 7} against 4 gives {false, false, true}.
		/// </summary>
		public static bool[] AGt (this int[] larg, int rarg) {
			CheckLicense();
			bool[] retVal = new bool[larg.Length];
			for (int i0 = 0;i0 < larg.Length;i0++)
				retVal[i0] = larg[i0] > rarg;
			return retVal;
		}
		/// <summary>
		/// Pairwise kernel sized by larg alone. If rarg is shorter, indexing throws
		/// IndexOutOfRangeException at the first missing position. If rarg is longer, its extra
		/// elements are never read. For example, {1, 5, 3} against {2, 2, 3} gives {false, true,
		/// false}.
		/// </summary>
		public static bool[] AGt (this int[] larg, int[] rarg) {
			CheckLicense();
			bool[] retVal = new bool[larg.Length];
			for (int i0 = 0;i0 < larg.Length;i0++)
				retVal[i0] = larg[i0] > rarg[i0];
			return retVal;
		}
		public static bool[] AGt (this int[] larg, double rarg) {
			CheckLicense();
			return ToDouble(larg).AGt(rarg);
		}
		public static bool[] AGt (this int[] larg, double[] rarg) {
			CheckLicense();
			return ToDouble(larg).AGt(rarg);
		}
		public static bool[,] AGt (this int[,] larg, bool rarg) {
			CheckLicense();
			return larg.AGt(ToInt32(rarg));
		}
		public static bool[,] AGt (this int[,] larg, bool[,] rarg) {
			CheckLicense();
			return larg.AGt(ToInt32(rarg));
		}
		/// <summary>
		/// Two-dimensional array-with-scalar kernel. The shape comes from larg, and rarg is tested
		/// against every cell.
		/// </summary>
		public static bool[,] AGt (this int[,] larg, int rarg) {
			CheckLicense();
			bool[,] retVal = new bool[larg.GetLength(0),larg.GetLength(1)];
			for (int i0 = 0;i0 < larg.GetLength(0);i0++)
				for (int i1 = 0;i1 < larg.GetLength(1);i1++)
					retVal[i0,i1] = larg[i0,i1] > rarg;
			return retVal;
		}
		/// <summary>
		/// Pairwise over two dimensions with bounds taken only from larg. Each dimension of rarg
		/// must be at least as large as larg's, or the access throws.
		/// </summary>
		public static bool[,] AGt (this int[,] larg, int[,] rarg) {
			CheckLicense();
			bool[,] retVal = new bool[larg.GetLength(0),larg.GetLength(1)];
			for (int i0 = 0;i0 < larg.GetLength(0);i0++)
				for (int i1 = 0;i1 < larg.GetLength(1);i1++)
					retVal[i0,i1] = larg[i0,i1] > rarg[i0,i1];
			return retVal;
		}
		public static bool[,] AGt (this int[,] larg, double rarg) {
			CheckLicense();
			return ToDouble(larg).AGt(rarg);
		}
		public static bool[,] AGt (this int[,] larg, double[,] rarg) {
			CheckLicense();
			return ToDouble(larg).AGt(rarg);
		}
		public static bool[,,] AGt (this int[,,] larg, bool rarg) {
			CheckLicense();
			return larg.AGt(ToInt32(rarg));
		}
		public static bool[,,] AGt (this int[,,] larg, bool[,,] rarg) {
			CheckLicense();
			return larg.AGt(ToInt32(rarg));
		}
		/// <summary>
		/// Three-dimensional array-with-scalar kernel. It fills a result with larg's three extents.
		/// </summary>
		public static bool[,,] AGt (this int[,,] larg, int rarg) {
			CheckLicense();
			bool[,,] retVal = new bool[larg.GetLength(0),larg.GetLength(1),larg.GetLength(2)];
			for (int i0 = 0;i0 < larg.GetLength(0);i0++)
				for (int i1 = 0;i1 < larg.GetLength(1);i1++)
					for (int i2 = 0;i2 < larg.GetLength(2);i2++)
						retVal[i0,i1,i2] = larg[i0,i1,i2] > rarg;
			return retVal;
		}
		/// <summary>
		/// Three-dimensional pairwise kernel. As in the lower ranks, rarg is indexed with larg's
		/// bounds, so its extents must be at least as large.
		/// </summary>
		public static bool[,,] AGt (this int[,,] larg, int[,,] rarg) {
			CheckLicense();
			bool[,,] retVal = new bool[larg.GetLength(0),larg.GetLength(1),larg.GetLength(2)];
			for (int i0 = 0;i0 < larg.GetLength(0);i0++)
				for (int i1 = 0;i1 < larg.GetLength(1);i1++)
					for (int i2 = 0;i2 < larg.GetLength(2);i2++)
						retVal[i0,i1,i2] = larg[i0,i1,i2] > rarg[i0,i1,i2];
			return retVal;
		}
		public static bool[,,] AGt (this int[,,] larg, double rarg) {
			CheckLicense();
			return ToDouble(larg).AGt(rarg);
		}
		public static bool[,,] AGt (this int[,,] larg, double[,,] rarg) {
			CheckLicense();
			return ToDouble(larg).AGt(rarg);
		}
		public static bool AGt (this double larg, bool rarg) {
			CheckLicense();
			return larg.AGt(ToDouble(rarg));
		}
		public static bool[] AGt (this double larg, bool[] rarg) {
			CheckLicense();
			return larg.AGt(ToDouble(rarg));
		}
		public static bool[,] AGt (this double larg, bool[,] rarg) {
			CheckLicense();
			return larg.AGt(ToDouble(rarg));
		}
		public static bool[,,] AGt (this double larg, bool[,,] rarg) {
			CheckLicense();
			return larg.AGt(ToDouble(rarg));
		}
		public static bool AGt (this double larg, int rarg) {
			CheckLicense();
			return larg.AGt(ToDouble(rarg));
		}
		public static bool[] AGt (this double larg, int[] rarg) {
			CheckLicense();
			return larg.AGt(ToDouble(rarg));
		}
		public static bool[,] AGt (this double larg, int[,] rarg) {
			CheckLicense();
			return larg.AGt(ToDouble(rarg));
		}
		public static bool[,,] AGt (this double larg, int[,,] rarg) {
			CheckLicense();
			return larg.AGt(ToDouble(rarg));
		}
		/// <summary>
		/// Base case for doubles. Under IEEE comparison, any NaN operand makes &gt; return false,
		/// so double.NaN.AGt(0.0) and 0.0.AGt(double.NaN) are both false.
		/// </summary>
		public static bool AGt (this double larg, double rarg) {
			CheckLicense();
			return larg > rarg;
		}
		/// <summary>
		/// Scalar-left double kernel with the result length from rarg. A NaN element in rarg yields
		/// false in its slot.
		/// </summary>
		public static bool[] AGt (this double larg, double[] rarg) {
			CheckLicense();
			bool[] retVal = new bool[rarg.Length];
			for (int i0 = 0;i0 < rarg.Length;i0++)
				retVal[i0] = larg > rarg[i0];
			return retVal;
		}
		/// <summary>
		/// Two-dimensional scalar-left kernel, shaped like rarg.
		/// </summary>
		public static bool[,] AGt (this double larg, double[,] rarg) {
			CheckLicense();
			bool[,] retVal = new bool[rarg.GetLength(0),rarg.GetLength(1)];
			for (int i0 = 0;i0 < rarg.GetLength(0);i0++)
				for (int i1 = 0;i1 < rarg.GetLength(1);i1++)
					retVal[i0,i1] = larg > rarg[i0,i1];
			return retVal;
		}
		public static bool[,,] AGt (this double larg, double[,,] rarg) {
			CheckLicense();
			bool[,,] retVal = new bool[rarg.GetLength(0),rarg.GetLength(1),rarg.GetLength(2)];
			for (int i0 = 0;i0 < rarg.GetLength(0);i0++)
				for (int i1 = 0;i1 < rarg.GetLength(1);i1++)
					for (int i2 = 0;i2 < rarg.GetLength(2);i2++)
						retVal[i0,i1,i2] = larg > rarg[i0,i1,i2];
			return retVal;
		}
		/// <summary>
		/// Bool and int right operands are converted to double here, so one double[] kernel does
		/// the comparing for all of them.
		/// </summary>
		public static bool[] AGt (this double[] larg, bool rarg) {
			CheckLicense();
			return larg.AGt(ToDouble(rarg));
		}
		public static bool[] AGt (this double[] larg, bool[] rarg) {
			CheckLicense();
			return larg.AGt(ToDouble(rarg));
		}
		public static bool[] AGt (this double[] larg, int rarg) {
			CheckLicense();
			return larg.AGt(ToDouble(rarg));
		}
		public static bool[] AGt (this double[] larg, int[] rarg) {
			CheckLicense();
			return larg.AGt(ToDouble(rarg));
		}
		/// <summary>
		/// Array-with-scalar double kernel sized by larg. If rarg is NaN, every slot is false.
		/// </summary>
		public static bool[] AGt (this double[] larg, double rarg) {
			CheckLicense();
			bool[] retVal = new bool[larg.Length];
			for (int i0 = 0;i0 < larg.Length;i0++)
				retVal[i0] = larg[i0] > rarg;
			return retVal;
		}
		/// <summary>
		/// Pairwise double kernel with bounds from larg. For example, {1.5, NaN, 3.0} against {1.0,
		/// 0.0, 3.0} gives {true, false, false}.
		/// </summary>
		public static bool[] AGt (this double[] larg, double[] rarg) {
			CheckLicense();
			bool[] retVal = new bool[larg.Length];
			for (int i0 = 0;i0 < larg.Length;i0++)
				retVal[i0] = larg[i0] > rarg[i0];
			return retVal;
		}
		public static bool[,] AGt (this double[,] larg, bool rarg) {
			CheckLicense();
			return larg.AGt(ToDouble(rarg));
		}
		public static bool[,] AGt (this double[,] larg, bool[,] rarg) {
			CheckLicense();
			return larg.AGt(ToDouble(rarg));
		}
		public static bool[,] AGt (this double[,] larg, int rarg) {
			CheckLicense();
			return larg.AGt(ToDouble(rarg));
		}
		public static bool[,] AGt (this double[,] larg, int[,] rarg) {
			CheckLicense();
			return larg.AGt(ToDouble(rarg));
		}
		/// <summary>
		/// Two-dimensional double array against a scalar, shaped like larg.
		/// </summary>
		public static bool[,] AGt (this double[,] larg, double rarg) {
			CheckLicense();
			bool[,] retVal = new bool[larg.GetLength(0),larg.GetLength(1)];
			for (int i0 = 0;i0 < larg.GetLength(0);i0++)
				for (int i1 = 0;i1 < larg.GetLength(1);i1++)
					retVal[i0,i1] = larg[i0,i1] > rarg;
			return retVal;
		}
		/// <summary>
		/// Pairwise two-dimensional double kernel. rarg is read with larg's bounds, so each of its
		/// dimensions must be at least as large.
		/// </summary>
		public static bool[,] AGt (this double[,] larg, double[,] rarg) {
			CheckLicense();
			bool[,] retVal = new bool[larg.GetLength(0),larg.GetLength(1)];
			for (int i0 = 0;i0 < larg.GetLength(0);i0++)
				for (int i1 = 0;i1 < larg.GetLength(1);i1++)
					retVal[i0,i1] = larg[i0,i1] > rarg[i0,i1];
			return retVal;
		}
		public static bool[,,] AGt (this double[,,] larg, bool rarg) {
			CheckLicense();
			return larg.AGt(ToDouble(rarg));
		}
		public static bool[,,] AGt (this double[,,] larg, bool[,,] rarg) {
			CheckLicense();
			return larg.AGt(ToDouble(rarg));
		}
		public static bool[,,] AGt (this double[,,] larg, int rarg) {
			CheckLicense();
			return larg.AGt(ToDouble(rarg));
		}
		public static bool[,,] AGt (this double[,,] larg, int[,,] rarg) {
			CheckLicense();
			return larg.AGt(ToDouble(rarg));
		}
		/// <summary>
		/// Three-dimensional double array against a scalar.
		/// </summary>
		public static bool[,,] AGt (this double[,,] larg, double rarg) {
			CheckLicense();
			bool[,,] retVal = new bool[larg.GetLength(0),larg.GetLength(1),larg.GetLength(2)];
			for (int i0 = 0;i0 < larg.GetLength(0);i0++)
				for (int i1 = 0;i1 < larg.GetLength(1);i1++)
					for (int i2 = 0;i2 < larg.GetLength(2);i2++)
						retVal[i0,i1,i2] = larg[i0,i1,i2] > rarg;
			return retVal;
		}
		/// <summary>
		/// Three-dimensional pairwise double kernel, the last AGt overload. Shape and bound rules
		/// match the other pairwise kernels.
		/// </summary>
		public static bool[,,] AGt (this double[,,] larg, double[,,] rarg) {
			CheckLicense();
			bool[,,] retVal = new bool[larg.GetLength(0),larg.GetLength(1),larg.GetLength(2)];
			for (int i0 = 0;i0 < larg.GetLength(0);i0++)
				for (int i1 = 0;i1 < larg.GetLength(1);i1++)
					for (int i2 = 0;i2 < larg.GetLength(2);i2++)
						retVal[i0,i1,i2] = larg[i0,i1,i2] > rarg[i0,i1,i2];
			return retVal;
		}
		/// <summary>
		/// ALe overloads mirror the AGt routing exactly, with &lt;= in the kernels. Here both bools
		/// go through ToInt32 into the int-with-int base case.
		/// </summary>
		public static bool ALe (this bool larg, bool rarg) {
			CheckLicense();
			return ToInt32(larg).ALe(ToInt32(rarg));
		}
		public static bool[] ALe (this bool larg, bool[] rarg) {
			CheckLicense();
			return ToInt32(larg).ALe(ToInt32(rarg));
		}
		public static bool[,] ALe (this bool larg, bool[,] rarg) {
			CheckLicense();
			return ToInt32(larg).ALe(ToInt32(rarg));
		}
		public static bool[,,] ALe (this bool larg, bool[,,] rarg) {
			CheckLicense();
			return ToInt32(larg).ALe(ToInt32(rarg));
		}
		/// <summary>
		/// The bool is converted with ToInt32, then the call drops into the matching int kernel for
		/// scalar or array rarg.
		/// </summary>
		public static bool ALe (this bool larg, int rarg) {
			CheckLicense();
			return ToInt32(larg).ALe(rarg);
		}
		public static bool[] ALe (this bool larg, int[] rarg) {
			CheckLicense();
			return ToInt32(larg).ALe(rarg);
		}
		public static bool[,] ALe (this bool larg, int[,] rarg) {
			CheckLicense();
			return ToInt32(larg).ALe(rarg);
		}
		public static bool[,,] ALe (this bool larg, int[,,] rarg) {
			CheckLicense();
			return ToInt32(larg).ALe(rarg);
		}
		public static bool ALe (this bool larg, double rarg) {
			CheckLicense();
			return ToDouble(larg).ALe(rarg);
		}
		public static bool[] ALe (this bool larg, double[] rarg) {
			CheckLicense();
			return ToDouble(larg).ALe(rarg);
		}
		public static bool[,] ALe (this bool larg, double[,] rarg) {
			CheckLicense();
			return ToDouble(larg).ALe(rarg);
		}
		public static bool[,,] ALe (this bool larg, double[,,] rarg) {
			CheckLicense();
			return ToDouble(larg).ALe(rarg);
		}
		/// <summary>
		/// Both sides are converted with ToInt32. The call ends in the int[]-with-int kernel, sized
		/// by larg.
		/// </summary>
		public static bool[] ALe (this bool[] larg, bool rarg) {
			CheckLicense();
			return ToInt32(larg).ALe(ToInt32(rarg));
		}
		public static bool[] ALe (this bool[] larg, bool[] rarg) {
			CheckLicense();
			return ToInt32(larg).ALe(ToInt32(rarg));
		}
		public static bool[] ALe (this bool[] larg, int rarg) {
			CheckLicense();
			return ToInt32(larg).ALe(rarg);
		}
		public static bool[] ALe (this bool[] larg, int[] rarg) {
			CheckLicense();
			return ToInt32(larg).ALe(rarg);
		}
		public static bool[] ALe (this bool[] larg, double rarg) {
			CheckLicense();
			return ToDouble(larg).ALe(rarg);
		}
		public static bool[] ALe (this bool[] larg, double[] rarg) {
			CheckLicense();
			return ToDouble(larg).ALe(rarg);
		}
		/// <summary>
		/// Two-dimensional bool overloads: bool or int partners go to the int[,] kernels, and
		/// double partners go to the double[,] kernels.
		/// </summary>
		public static bool[,] ALe (this bool[,] larg, bool rarg) {
			CheckLicense();
			return ToInt32(larg).ALe(ToInt32(rarg));
		}
		public static bool[,] ALe (this bool[,] larg, bool[,] rarg) {
			CheckLicense();
			return ToInt32(larg).ALe(ToInt32(rarg));
		}
		public static bool[,] ALe (this bool[,] larg, int rarg) {
			CheckLicense();
			return ToInt32(larg).ALe(rarg);
		}
		public static bool[,] ALe (this bool[,] larg, int[,] rarg) {
			CheckLicense();
			return ToInt32(larg).ALe(rarg);
		}
		public static bool[,] ALe (this bool[,] larg, double rarg) {
			CheckLicense();
			return ToDouble(larg).ALe(rarg);
		}
		public static bool[,] ALe (this bool[,] larg, double[,] rarg) {
			CheckLicense();
			return ToDouble(larg).ALe(rarg);
		}
		public static bool[,,] ALe (this bool[,,] larg, bool rarg) {
			CheckLicense();
			return ToInt32(larg).ALe(ToInt32(rarg));
		}
		public static bool[,,] ALe (this bool[,,] larg, bool[,,] rarg) {
			CheckLicense();
			return ToInt32(larg).ALe(ToInt32(rarg));
		}
		public static bool[,,] ALe (this bool[,,] larg, int rarg) {
			CheckLicense();
			return ToInt32(larg).ALe(rarg);
		}
		public static bool[,,] ALe (this bool[,,] larg, int[,,] rarg) {
			CheckLicense();
			return ToInt32(larg).ALe(rarg);
		}
		public static bool[,,] ALe (this bool[,,] larg, double rarg) {
			CheckLicense();
			return ToDouble(larg).ALe(rarg);
		}
		public static bool[,,] ALe (this bool[,,] larg, double[,,] rarg) {
			CheckLicense();
			return ToDouble(larg).ALe(rarg);
		}
		/// <summary>
		/// Only the bool right operand is converted, so the int-with-int base case does the
		/// comparing.
		/// </summary>
		public static bool ALe (this int larg, bool rarg) {
			CheckLicense();
			return larg.ALe(ToInt32(rarg));
		}
		public static bool[] ALe (this int larg, bool[] rarg) {
			CheckLicense();
			return larg.ALe(ToInt32(rarg));
		}
		public static bool[,] ALe (this int larg, bool[,] rarg) {
			CheckLicense();
			return larg.ALe(ToInt32(rarg));
		}
		public static bool[,,] ALe (this int larg, bool[,,] rarg) {
			CheckLicense();
			return larg.ALe(ToInt32(rarg));
		}
		/// <summary>
		/// Integer base case. For ints, ALe always equals the negation of AGt on the same pair, for
		/// example 5.ALe(5) is true while 5.AGt(5) is false.
		/// </summary>
		public static bool ALe (this int larg, int rarg) {
			CheckLicense();
			return larg <= rarg;
		}
		/// <summary>
		/// Scalar-left kernel sized by rarg. An empty rarg gives an empty result.
		/// </summary>
		public static bool[] ALe (this int larg, int[] rarg) {
			CheckLicense();
			bool[] retVal = new bool[rarg.Length];
			for (int i0 = 0;i0 < rarg.Length;i0++)
				retVal[i0] = larg <= rarg[i0];
			return retVal;
		}
		public static bool[,] ALe (this int larg, int[,] rarg) {
			CheckLicense();
			bool[,] retVal = new bool[rarg.GetLength(0),rarg.GetLength(1)];
			for (int i0 = 0;i0 < rarg.GetLength(0);i0++)
				for (int i1 = 0;i1 < rarg.GetLength(1);i1++)
					retVal[i0,i1] = larg <= rarg[i0,i1];
			return retVal;
		}
		public static bool[,,] ALe (this int larg, int[,,] rarg) {
			CheckLicense();
			bool[,,] retVal = new bool[rarg.GetLength(0),rarg.GetLength(1),rarg.GetLength(2)];
			for (int i0 = 0;i0 < rarg.GetLength(0);i0++)
				for (int i1 = 0;i1 < rarg.GetLength(1);i1++)
					for (int i2 = 0;i2 < rarg.GetLength(2);i2++)
						retVal[i0,i1,i2] = larg <= rarg[i0,i1,i2];
			return retVal;
		}
		public static bool ALe (this int larg, double rarg) {
			CheckLicense();
			return ToDouble(larg).ALe(rarg);
		}
		public static bool[] ALe (this int larg, double[] rarg) {
			CheckLicense();
			return ToDouble(larg).ALe(rarg);
		}
		public static bool[,] ALe (this int larg, double[,] rarg) {
			CheckLicense();
			return ToDouble(larg).ALe(rarg);
		}
		public static bool[,,] ALe (this int larg, double[,,] rarg) {
			CheckLicense();
			return ToDouble(larg).ALe(rarg);
		}
		public static bool[] ALe (this int[] larg, bool rarg) {
			CheckLicense();
			return larg.ALe(ToInt32(rarg));
		}
		public static bool[] ALe (this int[] larg, bool[] rarg) {
			CheckLicense();
			return larg.ALe(ToInt32(rarg));
		}
		/// <summary>
		/// Array-with-scalar kernel sized by larg. For example, {1, 4, 7} against 4 gives {true,
		/// true, false}.
		/// </summary>
		public static bool[] ALe (this int[] larg, int rarg) {
			CheckLicense();
			bool[] retVal = new bool[larg.Length];
			for (int i0 = 0;i0 < larg.Length;i0++)
				retVal[i0] = larg[i0] <= rarg;
			return retVal;
		}
		/// <summary>
		/// Pairwise with bounds from larg. A shorter rarg throws at the first missing index, and a
		/// longer one has its tail ignored.
		/// </summary>
		public static bool[] ALe (this int[] larg, int[] rarg) {
			CheckLicense();
			bool[] retVal = new bool[larg.Length];
			for (int i0 = 0;i0 < larg.Length;i0++)
				retVal[i0] = larg[i0] <= rarg[i0];
			return retVal;
		}
		public static bool[] ALe (this int[] larg, double rarg) {
			CheckLicense();
			return ToDouble(larg).ALe(rarg);
		}
		public static bool[] ALe (this int[] larg, double[] rarg) {
			CheckLicense();
			return ToDouble(larg).ALe(rarg);
		}
		public static bool[,] ALe (this int[,] larg, bool rarg) {
			CheckLicense();
			return larg.ALe(ToInt32(rarg));
		}
		public static bool[,] ALe (this int[,] larg, bool[,] rarg) {
			CheckLicense();
			return larg.ALe(ToInt32(rarg));
		}
		/// <summary>
		/// Two-dimensional int kernels follow the same shape rules as their AGt counterparts.
		/// </summary>
		public static bool[,] ALe (this int[,] larg, int rarg) {
			CheckLicense();
			bool[,] retVal = new bool[larg.GetLength(0),larg.GetLength(1)];
			for (int i0 = 0;i0 < larg.GetLength(0);i0++)
				for (int i1 = 0;i1 < larg.GetLength(1);i1++)
					retVal[i0,i1] = larg[i0,i1] <= rarg;
			return retVal;
		}
		public static bool[,] ALe (this int[,] larg, int[,] rarg) {
			CheckLicense();
			bool[,] retVal = new bool[larg.GetLength(0),larg.GetLength(1)];
			for (int i0 = 0;i0 < larg.GetLength(0);i0++)
				for (int i1 = 0;i1 < larg.GetLength(1);i1++)
					retVal[i0,i1] = larg[i0,i1] <= rarg[i0,i1];
			return retVal;
		}
		public static bool[,] ALe (this int[,] larg, double rarg) {
			CheckLicense();
			return ToDouble(larg).ALe(rarg);
		}
		public static bool[,] ALe (this int[,] larg, double[,] rarg) {
			CheckLicense();
			return ToDouble(larg).ALe(rarg);
		}
		public static bool[,,] ALe (this int[,,] larg, bool rarg) {
			CheckLicense();
			return larg.ALe(ToInt32(rarg));
		}
		public static bool[,,] ALe (this int[,,] larg, bool[,,] rarg) {
			CheckLicense();
			return larg.ALe(ToInt32(rarg));
		}
		/// <summary>
		/// Three-dimensional int kernels, shaped from larg.
		/// </summary>
		public static bool[,,] ALe (this int[,,] larg, int rarg) {
			CheckLicense();
			bool[,,] retVal = new bool[larg.GetLength(0),larg.GetLength(1),larg.GetLength(2)];
			for (int i0 = 0;i0 < larg.GetLength(0);i0++)
				for (int i1 = 0;i1 < larg.GetLength(1);i1++)
					for (int i2 = 0;i2 < larg.GetLength(2);i2++)
						retVal[i0,i1,i2] = larg[i0,i1,i2] <= rarg;
			return retVal;
		}
		public static bool[,,] ALe (this int[,,] larg, int[,,] rarg) {
			CheckLicense();
			bool[,,] retVal = new bool[larg.GetLength(0),larg.GetLength(1),larg.GetLength(2)];
			for (int i0 = 0;i0 < larg.GetLength(0);i0++)
				for (int i1 = 0;i1 < larg.GetLength(1);i1++)
					for (int i2 = 0;i2 < larg.GetLength(2);i2++)
						retVal[i0,i1,i2] = larg[i0,i1,i2] <= rarg[i0,i1,i2];
			return retVal;
		}
		public static bool[,,] ALe (this int[,,] larg, double rarg) {
			CheckLicense();
			return ToDouble(larg).ALe(rarg);
		}
		public static bool[,,] ALe (this int[,,] larg, double[,,] rarg) {
			CheckLicense();
			return ToDouble(larg).ALe(rarg);
		}
		public static bool ALe (this double larg, bool rarg) {
			CheckLicense();
			return larg.ALe(ToDouble(rarg));
		}
		public static bool[] ALe (this double larg, bool[] rarg) {
			CheckLicense();
			return larg.ALe(ToDouble(rarg));
		}
		public static bool[,] ALe (this double larg, bool[,] rarg) {
			CheckLicense();
			return larg.ALe(ToDouble(rarg));
		}
		public static bool[,,] ALe (this double larg, bool[,,] rarg) {
			CheckLicense();
			return larg.ALe(ToDouble(rarg));
		}
		public static bool ALe (this double larg, int rarg) {
			CheckLicense();
			return larg.ALe(ToDouble(rarg));
		}
		public static bool[] ALe (this double larg, int[] rarg) {
			CheckLicense();
			return larg.ALe(ToDouble(rarg));
		}
		public static bool[,] ALe (this double larg, int[,] rarg) {
			CheckLicense();
			return larg.ALe(ToDouble(rarg));
		}
		public static bool[,,] ALe (this double larg, int[,,] rarg) {
			CheckLicense();
			return larg.ALe(ToDouble(rarg));
		}
		/// <summary>
		/// Double base case. With a NaN operand, &lt;= is false just as &gt; is, so here ALe is not
		/// the negation of AGt. For example, double.NaN.ALe(1.0) and double.NaN.AGt(1.0) are both
		/// false.
		/// </summary>
		public static bool ALe (this double larg, double rarg) {
			CheckLicense();
			return larg <= rarg;
		}
		/// <summary>
		/// Scalar-left double kernel, one slot per element of rarg.
		/// </summary>
		public static bool[] ALe (this double larg, double[] rarg) {
			CheckLicense();
			bool[] retVal = new bool[rarg.Length];
			for (int i0 = 0;i0 < rarg.Length;i0++)
				retVal[i0] = larg <= rarg[i0];
			return retVal;
		}
		public static bool[,] ALe (this double larg, double[,] rarg) {
			CheckLicense();
			bool[,] retVal = new bool[rarg.GetLength(0),rarg.GetLength(1)];
			for (int i0 = 0;i0 < rarg.GetLength(0);i0++)
				for (int i1 = 0;i1 < rarg.GetLength(1);i1++)
					retVal[i0,i1] = larg <= rarg[i0,i1];
			return retVal;
		}
		public static bool[,,] ALe (this double larg, double[,,] rarg) {
			CheckLicense();
			bool[,,] retVal = new bool[rarg.GetLength(0),rarg.GetLength(1),rarg.GetLength(2)];
			for (int i0 = 0;i0 < rarg.GetLength(0);i0++)
				for (int i1 = 0;i1 < rarg.GetLength(1);i1++)
					for (int i2 = 0;i2 < rarg.GetLength(2);i2++)
						retVal[i0,i1,i2] = larg <= rarg[i0,i1,i2];
			return retVal;
		}
		/// <summary>
		/// The bool right operand becomes a double and is compared against every element of larg in
		/// the double[]-with-double kernel.
		/// </summary>
		public static bool[] ALe (this double[] larg, bool rarg) {
			CheckLicense();
			return larg.ALe(ToDouble(rarg));
		}
		public static bool[] ALe (this double[] larg, bool[] rarg) {
			CheckLicense();
			return larg.ALe(ToDouble(rarg));
		}
		public static bool[] ALe (this double[] larg, int rarg) {
			CheckLicense();
			return larg.ALe(ToDouble(rarg));
		}
		public static bool[] ALe (this double[] larg, int[] rarg) {
			CheckLicense();
			return larg.ALe(ToDouble(rarg));
		}
    }
}
