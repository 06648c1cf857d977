/*
 * Implements APL-style reductions and scans over one-, two- and three-dimensional int and double
 * arrays, as extension methods on a static partial class. A reduction folds one axis away and
 * returns an array one rank lower. A scan keeps the input's shape and stores a running result
 * along the chosen axis. Each public method calls CheckLicense before doing any work, then handles
 * an empty axis before running its loops. Divide reductions fold right to left, so the last
 * element along the axis seeds the result and every earlier element is divided by the running
 * value.
 */
namespace WELROFEN.AplEngine
{
	using System;

	public static partial class AplEngine
	{
		
		#region ATimes Reduction
		
		/// <summary>
		/// Multiplies along the last axis, so result[i, j] is the product of values[i, j, 0..n-1].
		/// For a 1×1×3 input holding 2, 3 and 4, the result is 24. The accumulator is built by ARho
		/// with 1 as its value argument and with the shape of the first two axes.
		/// </summary>
		public static double[,] ATimesReduce(this double[,,] values)
		{
			CheckLicense();
			// An empty last axis skips the loops and returns the same ARho-built array, because 1
			// is the identity for multiplication.
			if (values.GetLength(2) == 0)
				return ARho<double>(1d, values.GetLength(0), values.GetLength(1));
			else
			{
				// Each element along k is multiplied into this accumulator in place, so the seed
				// value takes part in every product.
				var result = ARho<double>(1d, values.GetLength(0), values.GetLength(1));
				for (var i = 0; i < values.GetLength(0); ++i)
					for (var j = 0; j < values.GetLength(1); ++j)
						for (var k = 0; k < values.GetLength(2); ++k)
							result[i, j] *= values[i, j, k];
				return result;
			}
		}
		
		/// <summary>
		/// Axis 0 and axis 1 fold the first and second dimensions away. Any other axis value,
		/// including negative or out-of-range ones, falls to the last branch and reduces the third
		/// dimension, the same as the overload without an axis.
		/// </summary>
		public static double[,] ATimesReduce(this double[,,] values, int axis)
		{
			CheckLicense();
			// Folding axis 0 leaves a result shaped by lengths 1 and 2 and indexed [j, k].
			if (axis == 0)
			{
				if (values.GetLength(0) == 0)
					return ARho<double>(1d, values.GetLength(1), values.GetLength(2));
				else
				{
					var result = ARho<double>(1d, values.GetLength(1), values.GetLength(2));
					for (var i = 0; i < values.GetLength(0); ++i)
						for (var j = 0; j < values.GetLength(1); ++j)
							for (var k = 0; k < values.GetLength(2); ++k)
								result[j, k] *= values[i, j, k];
					return result;
				}
			}
			else if (axis == 1)
			{
				// Folding axis 1 leaves a result shaped by lengths 0 and 2 and indexed [i, k].
				if (values.GetLength(1) == 0)
					return ARho<double>(1d, values.GetLength(0), values.GetLength(2));
				else
				{
					var result = ARho<double>(1d, values.GetLength(0), values.GetLength(2));
					for (var i = 0; i < values.GetLength(0); ++i)
						for (var j = 0; j < values.GetLength(1); ++j)
							for (var k = 0; k < values.GetLength(2); ++k)
								result[i, k] *= values[i, j, k];
					return result;
				}
			}
			else
			{
				// This branch matches ATimesReduce without an axis argument.
				if (values.GetLength(2) == 0)
					return ARho<double>(1d, values.GetLength(0), values.GetLength(1));
				else
				{
					var result = ARho<double>(1d, values.GetLength(0), values.GetLength(1));
					for (var i = 0; i < values.GetLength(0); ++i)
						for (var j = 0; j < values.GetLength(1); ++j)
							for (var k = 0; k < values.GetLength(2); ++k)
								result[i, j] *= values[i, j, k];
					return result;
				}
			}
		}
		
		#endregion
		
		#region ADivide Reduction
		
		/// <summary>
		/// Reducing a scalar has nothing to fold, so the value comes back as it was.
		/// </summary>
		public static int ADivideReduce(this int value)
		{
			CheckLicense();
			return value;
		}
		
		/// <summary>
		/// Folds right to left, so [a, b, c] yields a / (b / c), as APL does. For [8, 4, 2] the
		/// steps are 4 / 2 = 2, then 8 / 2 = 4. Integer division truncates toward zero, so for [7,
		/// 2, 3] the step 2 / 3 gives 0 and 7 / 0 then throws DivideByZeroException. A single
		/// element is returned as it is.
		/// </summary>
		public static int ADivideReduce(this int[] values)
		{
			CheckLicense();
			// An empty vector gives 1, the identity for division.
			if (values.Length == 0)
				return 1;
			else
			{
				// The last element seeds the fold, and the loop then walks the indexes from the
				// second-to-last down to 0.
				var result = values[values.Length - 1];
				for (var i = values.Length - 2; i >= 0; --i)
					result = values[i] / result;
				return result;
			}
		}
		
		/// <summary>
		/// Reduces each row along the last axis, right to left, and returns one value per row.
		/// </summary>
		public static int[] ADivideReduce(this int[,] values)
		{
			CheckLicense();
			// When the row length is 0, each row's result is the identity 1, built through ARho
			// with the row count as its length.
			if (values.GetLength(1) == 0)
				return ARho<int>(1, values.GetLength(0));
			else
			{
				// No seed is written here. The ternary writes each row's last element on its first
				// step, so the default zeros are never read.
				var result = new int[values.GetLength(0)];
				// Because j runs downward, j equal to the last index is the first step for each
				// row. Every later step divides values[i, j] by the value built so far.
				for (var i = 0; i < values.GetLength(0); ++i)
					for (var j = values.GetLength(1) - 1; j >= 0; --j)
						result[i] = j == values.GetLength(1) - 1 ? values[i, j] : values[i, j] / result[i];
				return result;
			}
		}
		
		/// <summary>
		/// Axis 0 folds each column from the bottom row up. Any other axis value reduces along
		/// rows, the same as the overload without an axis.
		/// </summary>
		public static int[] ADivideReduce(this int[,] values, int axis)
		{
			CheckLicense();
			if (axis == 0)
			{
				if (values.GetLength(0) == 0)
					return ARho<int>(1, values.GetLength(1));
				else
				{
					var result = new int[values.GetLength(1)];
					// The outer loop runs over rows in reverse, so each column is first visited at
					// the last row, which seeds it. For columns [8, 4, 2] and [9, 3, 1], the
					// results are 8 / (4 / 2) = 4 and 9 / (3 / 1) = 3.
					for (var i = values.GetLength(0) - 1; i >= 0; --i)
						for (var j = 0; j < values.GetLength(1); ++j)
							result[j] = i == values.GetLength(0) - 1 ? values[i, j] : values[i, j] / result[j];
					return result;
				}
			}
			else
			{
				// Any axis other than 0 reduces the last dimension, with the same per-row
				// right-to-left fold as ADivideReduce(int[,]).
				if (values.GetLength(1) == 0)
					return ARho<int>(1, values.GetLength(0));
				else
				{
					var result = new int[values.GetLength(0)];
					for (var i = 0; i < values.GetLength(0); ++i)
						for (var j = values.GetLength(1) - 1; j >= 0; --j)
							result[i] = j == values.GetLength(1) - 1 ? values[i, j] : values[i, j] / result[i];
					return result;
				}
			}
		}
		
		/// <summary>
		/// Folds the third axis away: result[i, j] = values[i, j, 0] / (values[i, j, 1] / (...)).
		/// An integer zero partway through the fold throws DivideByZeroException.
		/// </summary>
		public static int[,] ADivideReduce(this int[,,] values)
		{
			CheckLicense();
			if (values.GetLength(2) == 0)
				return ARho<int>(1, values.GetLength(0), values.GetLength(1));
			else
			{
				// The ternary seeds each cell with values[i, j, last] on its first step, so the
				// default zeros are never read.
				var result = new int[values.GetLength(0), values.GetLength(1)];
				for (var i = 0; i < values.GetLength(0); ++i)
					for (var j = 0; j < values.GetLength(1); ++j)
						for (var k = values.GetLength(2) - 1; k >= 0; --k)
							result[i, j] = k == values.GetLength(2) - 1 ? values[i, j, k] : values[i, j, k] / result[i, j];
				return result;
			}
		}
		
		/// <summary>
		/// Axes 0 and 1 fold the first or second dimension, and any other value folds the third. In
		/// each branch the loop over the folded axis runs in reverse, so the last slice seeds the
		/// result.
		/// </summary>
		public static int[,] ADivideReduce(this int[,,] values, int axis)
		{
			CheckLicense();
			if (axis == 0)
			{
				if (values.GetLength(0) == 0)
					return ARho<int>(1, values.GetLength(1), values.GetLength(2));
				else
				{
					var result = new int[values.GetLength(1), values.GetLength(2)];
					// With i as the outermost loop running downward, the whole last plane is
					// copied into the result before any division happens. Each earlier plane then
					// divides into it cell by cell.
					for (var i = values.GetLength(0) - 1; i >= 0; --i)
						for (var j = 0; j < values.GetLength(1); ++j)
							for (var k = 0; k < values.GetLength(2); ++k)
								result[j, k] = i == values.GetLength(0) - 1 ? values[i, j, k] : values[i, j, k] / result[j, k];
					return result;
				}
			}
			else if (axis == 1)
			{
				if (values.GetLength(1) == 0)
					return ARho<int>(1, values.GetLength(0), values.GetLength(2));
				else
				{
					var result = new int[values.GetLength(0), values.GetLength(2)];
					// Here j runs downward inside the i loop, so each (i, k) cell is seeded from
					// row j = last before earlier rows divide into it.
					for (var i = 0; i < values.GetLength(0); ++i)
						for (var j = values.GetLength(1) - 1; j >= 0; --j)
							for (var k = 0; k < values.GetLength(2); ++k)
								result[i, k] = j == values.GetLength(1) - 1 ? values[i, j, k] : values[i, j, k] / result[i, k];
					return result;
				}
			}
			else
			{
				if (values.GetLength(2) == 0)
					return ARho<int>(1, values.GetLength(0), values.GetLength(1));
				else
				{
					var result = new int[values.GetLength(0), values.GetLength(1)];
					// The k loop is innermost and runs downward, so each (i, j) cell is finished
					// before the next cell begins.
					for (var i = 0; i < values.GetLength(0); ++i)
						for (var j = 0; j < values.GetLength(1); ++j)
							for (var k = values.GetLength(2) - 1; k >= 0; --k)
								result[i, j] = k == values.GetLength(2) - 1 ? values[i, j, k] : values[i, j, k] / result[i, j];
					return result;
				}
			}
		}
		
		/// <summary>
		/// Reducing a scalar returns the value unchanged.
		/// </summary>
		public static double ADivideReduce(this double value)
		{
			CheckLicense();
			return value;
		}
		
		/// <summary>
		/// The same right-to-left fold as the int version, but in floating point, so [1, 2, 4]
		/// gives 2 / 4 = 0.5, then 1 / 0.5 = 2. Dividing by zero gives an infinity or NaN instead
		/// of throwing, and that value carries through the rest of the fold.
		/// </summary>
		public static double ADivideReduce(this double[] values)
		{
			CheckLicense();
			// An empty vector gives 1, the identity for division.
			if (values.Length == 0)
				return 1;
			else
			{
				var result = values[values.Length - 1];
				for (var i = values.Length - 2; i >= 0; --i)
					result = values[i] / result;
				return result;
			}
		}
		
		/// <summary>
		/// Reduces each row right to left in floating point. Zero divisors produce infinities or
		/// NaN rather than exceptions.
		/// </summary>
		public static double[] ADivideReduce(this double[,] values)
		{
			CheckLicense();
			if (values.GetLength(1) == 0)
				return ARho<double>(1d, values.GetLength(0));
			else
			{
				var result = new double[values.GetLength(0)];
				for (var i = 0; i < values.GetLength(0); ++i)
					for (var j = values.GetLength(1) - 1; j >= 0; --j)
						result[i] = j == values.GetLength(1) - 1 ? values[i, j] : values[i, j] / result[i];
				return result;
			}
		}
		
		/// <summary>
		/// Axis 0 folds columns from the bottom row up. Any other axis value reduces along rows.
		/// </summary>
		public static double[] ADivideReduce(this double[,] values, int axis)
		{
			CheckLicense();
			if (axis == 0)
			{
				if (values.GetLength(0) == 0)
					return ARho<double>(1d, values.GetLength(1));
				else
				{
					var result = new double[values.GetLength(1)];
					// The reverse outer loop seeds every column from the last row before dividing
					// the earlier rows into it.
					for (var i = values.GetLength(0) - 1; i >= 0; --i)
						for (var j = 0; j < values.GetLength(1); ++j)
							result[j] = i == values.GetLength(0) - 1 ? values[i, j] : values[i, j] / result[j];
					return result;
				}
			}
			else
			{
				if (values.GetLength(1) == 0)
					return ARho<double>(1d, values.GetLength(0));
				else
				{
					var result = new double[values.GetLength(0)];
					for (var i = 0; i < values.GetLength(0); ++i)
						for (var j = values.GetLength(1) - 1; j >= 0; --j)
							result[i] = j == values.GetLength(1) - 1 ? values[i, j] : values[i, j] / result[i];
					return result;
				}
			}
		}
		
		/// <summary>
		/// Folds the third axis of a double cube right to left and returns a matrix indexed [i, j].
		/// </summary>
		public static double[,] ADivideReduce(this double[,,] values)
		{
			CheckLicense();
			if (values.GetLength(2) == 0)
				return ARho<double>(1d, values.GetLength(0), values.GetLength(1));
			else
			{
				var result = new double[values.GetLength(0), values.GetLength(1)];
				for (var i = 0; i < values.GetLength(0); ++i)
					for (var j = 0; j < values.GetLength(1); ++j)
						for (var k = values.GetLength(2) - 1; k >= 0; --k)
							result[i, j] = k == values.GetLength(2) - 1 ? values[i, j, k] : values[i, j, k] / result[i, j];
				return result;
			}
		}
		
		/// <summary>
		/// This mirrors the int three-axis overload: axes 0 and 1 are explicit, and any other value
		/// folds the third dimension.
		/// </summary>
		public static double[,] ADivideReduce(this double[,,] values, int axis)
		{
			CheckLicense();
			if (axis == 0)
			{
				if (values.GetLength(0) == 0)
					return ARho<double>(1d, values.GetLength(1), values.GetLength(2));
				else
				{
					var result = new double[values.GetLength(1), values.GetLength(2)];
					// The last plane along axis 0 is copied in first, because i starts at the top
					// index. Earlier planes then divide into it.
					for (var i = values.GetLength(0) - 1; i >= 0; --i)
						for (var j = 0; j < values.GetLength(1); ++j)
							for (var k = 0; k < values.GetLength(2); ++k)
								result[j, k] = i == values.GetLength(0) - 1 ? values[i, j, k] : values[i, j, k] / result[j, k];
					return result;
				}
			}
			else if (axis == 1)
			{
				if (values.GetLength(1) == 0)
					return ARho<double>(1d, values.GetLength(0), values.GetLength(2));
				else
				{
					var result = new double[values.GetLength(0), values.GetLength(2)];
					for (var i = 0; i < values.GetLength(0); ++i)
						for (var j = values.GetLength(1) - 1; j >= 0; --j)
							for (var k = 0; k < values.GetLength(2); ++k)
								result[i, k] = j == values.GetLength(1) - 1 ? values[i, j, k] : values[i, j, k] / result[i, k];
					return result;
				}
			}
			else
			{
				if (values.GetLength(2) == 0)
					return ARho<double>(1d, values.GetLength(0), values.GetLength(1));
				else
				{
					var result = new double[values.GetLength(0), values.GetLength(1)];
					for (var i = 0; i < values.GetLength(0); ++i)
						for (var j = 0; j < values.GetLength(1); ++j)
							for (var k = values.GetLength(2) - 1; k >= 0; --k)
								result[i, j] = k == values.GetLength(2) - 1 ? values[i, j, k] : values[i, j, k] / result[i, j];
					return result;
				}
			}
		}
		
		#endregion
		
		#region AMax Scan
		
		/// <summary>
		/// Running maximum: result[i] is the largest of values[0..i]. For [3, 1, 5, 2] the result
		/// is [3, 3, 5, 5]. The output always has the input's length.
		/// </summary>
		public static int[] AMaxScan(this int[] values)
		{
			CheckLicense();
			// An empty input gives an empty output, because a scan has no identity element to
			// produce.
			if (values.Length == 0)
				return new int[0];
			else
			{
				var result = new int[values.Length];
				// The first element has no predecessor, so it is copied unchanged. This seeds the
				// recurrence that the loop applies from index 1.
				result[0] = values[0];
				for (var i = 1; i < values.Length; ++i)
					result[i] = Math.Max(result[i-1], values[i]);
				return result;
			}
		}
		
		/// <summary>
		/// In floating point, Math.Max returns NaN if either argument is NaN. Once a NaN is met,
		/// every later entry of the scan is NaN.
		/// </summary>
		public static double[] AMaxScan(this double[] values)
		{
			CheckLicense();
			if (values.Length == 0)
				return new double[0];
			else
			{
				var result = new double[values.Length];
				result[0] = values[0];
				for (var i = 1; i < values.Length; ++i)
					result[i] = Math.Max(result[i-1], values[i]);
				return result;
			}
		}
		
		/// <summary>
		/// Running maximum along dim within a matrix. The result keeps the input's shape, and each
		/// cell holds the maximum of its line up to and including that cell.
		/// </summary>
		public static int[,] AMaxScan(this int[,] values, int dim)
		{
			CheckLicense();
			// If either length is 0, the matching empty shape is returned at once. This keeps the
			// other length intact and prevents reading values[0, j] or values[i, 0].
			if (values.GetLength(0) == 0)
				return new int[0, values.GetLength(1)];
			else if (values.GetLength(1) == 0)
				return new int[values.GetLength(0), 0];
			else
			{
				var result = new int[values.GetLength(0), values.GetLength(1)];
				// For dim 0 the first row is copied, then each row takes the cell-wise maximum
				// with the finished row above it, so the scan runs down each column.
				if (dim == 0)
				{
					CheckLicense();
					for (var j = 0; j < values.GetLength(1); ++j)
						result[0, j] = values[0, j];
					for (var i = 1; i < values.GetLength(0); ++i)
						for (var j = 0; j < values.GetLength(1); ++j)
							result[i, j] = Math.Max(result[i-1, j], values[i, j]);
				}
				else if (dim == 1)
				{
					// For dim 1 the first column is copied, then each cell combines with its left
					// neighbour, so the scan runs across each row.
					CheckLicense();
					for (var i = 0; i < values.GetLength(0); ++i)
						result[i, 0] = values[i, 0];
					for (var i = 0; i < values.GetLength(0); ++i)
						for (var j = 1; j < values.GetLength(1); ++j)
							result[i, j] = Math.Max(result[i, j-1], values[i, j]);
				}
				return result;
			}
		}
		
		/// <summary>
		/// Same as the int matrix scan but with doubles. A NaN spreads to every later cell along
		/// the scanned line.
		/// </summary>
		public static double[,] AMaxScan(this double[,] values, int dim)
		{
			CheckLicense();
			if (values.GetLength(0) == 0)
				return new double[0, values.GetLength(1)];
			else if (values.GetLength(1) == 0)
				return new double[values.GetLength(0), 0];
			else
			{
				var result = new double[values.GetLength(0), values.GetLength(1)];
				if (dim == 0)
				{
					CheckLicense();
					for (var j = 0; j < values.GetLength(1); ++j)
						result[0, j] = values[0, j];
					for (var i = 1; i < values.GetLength(0); ++i)
						for (var j = 0; j < values.GetLength(1); ++j)
							result[i, j] = Math.Max(result[i-1, j], values[i, j]);
				}
				else if (dim == 1)
				{
					CheckLicense();
					for (var i = 0; i < values.GetLength(0); ++i)
						result[i, 0] = values[i, 0];
					for (var i = 0; i < values.GetLength(0); ++i)
						for (var j = 1; j < values.GetLength(1); ++j)
							result[i, j] = Math.Max(result[i, j-1], values[i, j]);
				}
				return result;
			}
		}
		
		/// <summary>
		/// Running maximum along one axis of a cube. The slice at index 0 of that axis is copied,
		/// then each later slice takes the cell-wise maximum with the slice before it.
		/// </summary>
		public static int[,,] AMaxScan(this int[,,] values, int dim)
		{
			CheckLicense();
			// Any zero length returns an empty array of the same shape, so the seeding loops never
			// index a missing slice.
			if (values.GetLength(0) == 0)
				return new int[0, values.GetLength(1), values.GetLength(2)];
			else if (values.GetLength(1) == 0)
				return new int[values.GetLength(0), 0, values.GetLength(2)];
			else if (values.GetLength(2) == 0)
				return new int[values.GetLength(0), values.GetLength(1), 0];
			else
			{
				var result = new int[values.GetLength(0), values.GetLength(1), values.GetLength(2)];
				// For dim 0, plane i depends on plane i − 1, so the planes must be filled in
				// increasing order of i.
				if (dim == 0)
				{
					CheckLicense();
					for (var j = 0; j < values.GetLength(1); ++j)
						for (var k = 0; k < values.GetLength(2); ++k)
							result[0, j, k] = values[0, j, k];
					for (var i = 1; i < values.GetLength(0); ++i)
						for (var j = 0; j < values.GetLength(1); ++j)
							for (var k = 0; k < values.GetLength(2); ++k)
								result[i, j, k] = Math.Max(result[i-1, j, k], values[i, j, k]);
				}
				else if (dim == 1)
				{
					// For dim 1, result[i, j, k] depends on result[i, j − 1, k], which the j loop
					// has already filled.
					CheckLicense();
					for (var i = 0; i < values.GetLength(0); ++i)
						for (var k = 0; k < values.GetLength(2); ++k)
							result[i, 0, k] = values[i, 0, k];
					for (var i = 0; i < values.GetLength(0); ++i)
						for (var j = 1; j < values.GetLength(1); ++j)
							for (var k = 0; k < values.GetLength(2); ++k)
								result[i, j, k] = Math.Max(result[i, j-1, k], values[i, j, k]);
				}
				else if (dim == 2)
				{
					// For dim 2, k is the innermost loop, so each (i, j) line is scanned from k =
					// 1 upward after it has been seeded.
					CheckLicense();
					for (var i = 0; i < values.GetLength(0); ++i)
						for (var j = 0; j < values.GetLength(1); ++j)
							result[i, j, 0] = values[i, j, 0];
					for (var i = 0; i < values.GetLength(0); ++i)
						for (var j = 0; j < values.GetLength(1); ++j)
							for (var k = 1; k < values.GetLength(2); ++k)
								result[i, j, k] = Math.Max(result[i, j, k-1], values[i, j, k]);
				}
				return result;
			}
		}
		
		/// <summary>
		/// Double version of the cube maximum scan. NaN propagates along the scanned axis through
		/// Math.Max.
		/// </summary>
		public static double[,,] AMaxScan(this double[,,] values, int dim)
		{
			CheckLicense();
			if (values.GetLength(0) == 0)
				return new double[0, values.GetLength(1), values.GetLength(2)];
			else if (values.GetLength(1) == 0)
				return new double[values.GetLength(0), 0, values.GetLength(2)];
			else if (values.GetLength(2) == 0)
				return new double[values.GetLength(0), values.GetLength(1), 0];
			else
			{
				var result = new double[values.GetLength(0), values.GetLength(1), values.GetLength(2)];
				if (dim == 0)
				{
					CheckLicense();
					for (var j = 0; j < values.GetLength(1); ++j)
						for (var k = 0; k < values.GetLength(2); ++k)
							result[0, j, k] = values[0, j, k];
					for (var i = 1; i < values.GetLength(0); ++i)
						for (var j = 0; j < values.GetLength(1); ++j)
							for (var k = 0; k < values.GetLength(2); ++k)
								result[i, j, k] = Math.Max(result[i-1, j, k], values[i, j, k]);
				}
				else if (dim == 1)
				{
					CheckLicense();
					for (var i = 0; i < values.GetLength(0); ++i)
						for (var k = 0; k < values.GetLength(2); ++k)
							result[i, 0, k] = values[i, 0, k];
					for (var i = 0; i < values.GetLength(0); ++i)
						for (var j = 1; j < values.GetLength(1); ++j)
							for (var k = 0; k < values.GetLength(2); ++k)
								result[i, j, k] = Math.Max(result[i, j-1, k], values[i, j, k]);
				}
				else if (dim == 2)
				{
					CheckLicense();
					for (var i = 0; i < values.GetLength(0); ++i)
						for (var j = 0; j < values.GetLength(1); ++j)
							result[i, j, 0] = values[i, j, 0];
					for (var i = 0; i < values.GetLength(0); ++i)
						for (var j = 0; j < values.GetLength(1); ++j)
							for (var k = 1; k < values.GetLength(2); ++k)
								result[i, j, k] = Math.Max(result[i, j, k-1], values[i, j, k]);
				}
				return result;
			}
		}
		
		#endregion
		
		#region AMin Scan
		
		/// <summary>
		/// Running minimum: result[i] is the smallest of values[0..i]. For [3, 1, 5, 2] the result
		/// is [3, 1, 1, 1].
		/// </summary>
		public static int[] AMinScan(this int[] values)
		{
			CheckLicense();
			if (values.Length == 0)
				return new int[0];
			else
			{
				var result = new int[values.Length];
				result[0] = values[0];
				for (var i = 1; i < values.Length; ++i)
					result[i] = Math.Min(result[i-1], values[i]);
				return result;
			}
		}
		
		/// <summary>
		/// Math.Min returns NaN when either argument is NaN, so one NaN makes every later entry
		/// NaN.
		/// </summary>
		public static double[] AMinScan(this double[] values)
		{
			CheckLicense();
			if (values.Length == 0)
				return new double[0];
			else
			{
				var result = new double[values.Length];
				result[0] = values[0];
				for (var i = 1; i < values.Length; ++i)
					result[i] = Math.Min(result[i-1], values[i]);
				return result;
			}
		}
		
		/// <summary>
		/// Running minimum along dim within a matrix. Dim 0 scans down columns, dim 1 scans across
		/// rows, and the seeding of the first row or column follows the same scheme as AMaxScan.
		/// </summary>
		public static int[,] AMinScan(this int[,] values, int dim)
		{
			CheckLicense();
			if (values.GetLength(0) == 0)
				return new int[0, values.GetLength(1)];
			else if (values.GetLength(1) == 0)
				return new int[values.GetLength(0), 0];
			else
			{
				var result = new int[values.GetLength(0), values.GetLength(1)];
				if (dim == 0)
				{
					CheckLicense();
					for (var j = 0; j < values.GetLength(1); ++j)
						result[0, j] = values[0, j];
					for (var i = 1; i < values.GetLength(0); ++i)
						for (var j = 0; j < values.GetLength(1); ++j)
							result[i, j] = Math.Min(result[i-1, j], values[i, j]);
				}
				else if (dim == 1)
				{
					CheckLicense();
					for (var i = 0; i < values.GetLength(0); ++i)
						result[i, 0] = values[i, 0];
					for (var i = 0; i < values.GetLength(0); ++i)
						for (var j = 1; j < values.GetLength(1); ++j)
							result[i, j] = Math.Min(result[i, j-1], values[i, j]);
				}
				return result;
			}
		}
		
		/// <summary>
		/// Double matrix version of the minimum scan. Empty shapes are handled before any cell is
		/// read.
		/// </summary>
		public static double[,] AMinScan(this double[,] values, int dim)
		{
			CheckLicense();
			if (values.GetLength(0) == 0)
				return new double[0, values.GetLength(1)];
			else if (values.GetLength(1) == 0)
				return new double[values.GetLength(0), 0];
			else
			{
				var result = new double[values.GetLength(0), values.GetLength(1)];
				if (dim == 0)
				{
					CheckLicense();
					for (var j = 0; j < values.GetLength(1); ++j)
						result[0, j] = values[0, j];
					for (var i = 1; i < values.GetLength(0); ++i)
						for (var j = 0; j < values.GetLength(1); ++j)
							result[i, j] = Math.Min(result[i-1, j], values[i, j]);
				}
				else if (dim == 1)
				{
					CheckLicense();
					for (var i = 0; i < values.GetLength(0); ++i)
						result[i, 0] = values[i, 0];
					for (var i = 0; i < values.GetLength(0); ++i)
						for (var j = 1; j < values.GetLength(1); ++j)
							result[i, j] = Math.Min(result[i, j-1], values[i, j]);
				}
				return result;
			}
		}
		
		/// <summary>
		/// Running minimum along one axis of a cube. The first slice along dim seeds the scan, and
		/// each later slice takes the minimum with the one before it.
		/// </summary>
		public static int[,,] AMinScan(this int[,,] values, int dim)
		{
			CheckLicense();
			if (values.GetLength(0) == 0)
				return new int[0, values.GetLength(1), values.GetLength(2)];
			else if (values.GetLength(1) == 0)
				return new int[values.GetLength(0), 0, values.GetLength(2)];
			else if (values.GetLength(2) == 0)
				return new int[values.GetLength(0), values.GetLength(1), 0];
			else
			{
				var result = new int[values.GetLength(0), values.GetLength(1), values.GetLength(2)];
				if (dim == 0)
				{
					CheckLicense();
					for (var j = 0; j < values.GetLength(1); ++j)
						for (var k = 0; k < values.GetLength(2); ++k)
							result[0, j, k] = values[0, j, k];
					for (var i = 1; i < values.GetLength(0); ++i)
						for (var j = 0; j < values.GetLength(1); ++j)
							for (var k = 0; k < values.GetLength(2); ++k)
								result[i, j, k] = Math.Min(result[i-1, j, k], values[i, j, k]);
				}
				else if (dim == 1)
				{
					CheckLicense();
					for (var i = 0; i < values.GetLength(0); ++i)
						for (var k = 0; k < values.GetLength(2); ++k)
							result[i, 0, k] = values[i, 0, k];
					for (var i = 0; i < values.GetLength(0); ++i)
						for (var j = 1; j < values.GetLength(1); ++j)
							for (var k = 0; k < values.GetLength(2); ++k)
								result[i, j, k] = Math.Min(result[i, j-1, k], values[i, j, k]);
				}
				else if (dim == 2)
				{
					CheckLicense();
					for (var i = 0; i < values.GetLength(0); ++i)
						for (var j = 0; j < values.GetLength(1); ++j)
							result[i, j, 0] = values[i, j, 0];
					for (var i = 0; i < values.GetLength(0); ++i)
						for (var j = 0; j < values.GetLength(1); ++j)
							for (var k = 1; k < values.GetLength(2); ++k)
								result[i, j, k] = Math.Min(result[i, j, k-1], values[i, j, k]);
				}
				return result;
			}
		}
		
		/// <summary>
		/// Double cube version of the minimum scan. The seed and recurrence match the int cube
		/// overload.
		/// </summary>
		public static double[,,] AMinScan(this double[,,] values, int dim)
		{
			CheckLicense();
			if (values.GetLength(0) == 0)
				return new double[0, values.GetLength(1), values.GetLength(2)];
			else if (values.GetLength(1) == 0)
				return new double[values.GetLength(0), 0, values.GetLength(2)];
			else if (values.GetLength(2) == 0)
				return new double[values.GetLength(0), values.GetLength(1), 0];
			else
			{
				var result = new double[values.GetLength(0), values.GetLength(1), values.GetLength(2)];
				if (dim == 0)
				{
					CheckLicense();
					for (var j = 0; j < values.GetLength(1); ++j)
						for (var k = 0; k < values.GetLength(2); ++k)
							result[0, j, k] = values[0, j, k];
					for (var i = 1; i < values.GetLength(0); ++i)
						for (var j = 0; j < values.GetLength(1); ++j)
							for (var k = 0; k < values.GetLength(2); ++k)
								result[i, j, k] = Math.Min(result[i-1, j, k], values[i, j, k]);
				}
				else if (dim == 1)
				{
					CheckLicense();
					for (var i = 0; i < values.GetLength(0); ++i)
						for (var k = 0; k < values.GetLength(2); ++k)
							result[i, 0, k] = values[i, 0, k];
					for (var i = 0; i < values.GetLength(0); ++i)
						for (var j = 1; j < values.GetLength(1); ++j)
							for (var k = 0; k < values.GetLength(2); ++k)
								result[i, j, k] = Math.Min(result[i, j-1, k], values[i, j, k]);
				}
				else if (dim == 2)
				{
					CheckLicense();
					for (var i = 0; i < values.GetLength(0); ++i)
						for (var j = 0; j < values.GetLength(1); ++j)
							result[i, j, 0] = values[i, j, 0];
					for (var i = 0; i < values.GetLength(0); ++i)
						for (var j = 0; j < values.GetLength(1); ++j)
							for (var k = 1; k < values.GetLength(2); ++k)
								result[i, j, k] = Math.Min(result[i, j, k-1], values[i, j, k]);
				}
				return result;
			}
		}
		
		#endregion
		
		#region APlus Scan
		
		/// <summary>
		/// Running sum of an int vector, stored as doubles. For [1, 2, 3] the result is [1, 3, 6].
		/// Accumulating in double avoids int overflow, so [int.MaxValue, 1] gives 2147483648. Sums
		/// stay exact only while they fit in the 53-bit mantissa.
		/// </summary>
		public static double[] APlusScan(this int[] values)
		{
			CheckLicense();
			if (values.Length == 0)
				return new double[0];
			else
			{
				var result = new double[values.Length];
				// The first element converts to double and seeds the sum. Each later entry adds
				// one element to the previous partial sum.
				result[0] = values[0];
				for (var i = 1; i < values.Length; ++i)
					result[i] = result[i-1] + values[i];
				return result;
			}
		}
		
		/// <summary>
		/// Running sum of doubles. Each entry reuses the previous partial sum, so rounding errors
		/// build up along the vector.
		/// </summary>
		public static double[] APlusScan(this double[] values)
		{
			CheckLicense();
			if (values.Length == 0)
				return new double[0];
			else
			{
				var result = new double[values.Length];
				result[0] = values[0];
				for (var i = 1; i < values.Length; ++i)
					result[i] = result[i-1] + values[i];
				return result;
			}
		}
		
		/// <summary>
		/// Running sum along dim within an int matrix, returned as doubles to avoid overflow. For
		/// dim 0 with rows [1, 2] and [3, 4], the result rows are [1, 2] and [4, 6].
		/// </summary>
		public static double[,] APlusScan(this int[,] values, int dim)
		{
			CheckLicense();
			// If either length is 0, an empty double array of the same shape is returned before
			// any cell is read.
			if (values.GetLength(0) == 0)
				return new double[0, values.GetLength(1)];
			else if (values.GetLength(1) == 0)
				return new double[values.GetLength(0), 0];
			else
			{
				var result = new double[values.GetLength(0), values.GetLength(1)];
				if (dim == 0)
				{
					CheckLicense();
					// Dim 0 seeds the first row, then adds each row to the finished partial sums
					// above it.
					for (var j = 0; j < values.GetLength(1); ++j)
						result[0, j] = values[0, j];
					for (var i = 1; i < values.GetLength(0); ++i)
						for (var j = 0; j < values.GetLength(1); ++j)
							result[i, j] = result[i-1, j] + values[i, j];
				}
				else if (dim == 1)
				{
					CheckLicense();
					// Dim 1 seeds the first column, then adds each cell to its left neighbour's
					// partial sum.
					for (var i = 0; i < values.GetLength(0); ++i)
						result[i, 0] = values[i, 0];
					for (var i = 0; i < values.GetLength(0); ++i)
						for (var j = 1; j < values.GetLength(1); ++j)
							result[i, j] = result[i, j-1] + values[i, j];
				}
				return result;
			}
		}
		
		#endregion
	}
}
