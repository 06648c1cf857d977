using WELROFEN.License;

namespace WELROFEN.AplEngine
{
	public static partial class AplEngine
	{
		/// <summary>
		/// Converts the number to text with ToString&lt;double&gt; and re-enters ANe, so this is a
		/// text comparison, not a numeric one. Whether a string such as "1.0" equals 1.0 depends on
		/// the exact text ToString produces.
		/// </summary>
		public static bool ANe(this string larg, double rarg)
		{
			CheckLicense();

			return ANe(larg, ToString<double>(rarg));
		}

		/// <summary>
		/// Vector form of the same conversion: the whole rarg array is turned into text before
		/// comparing, so the result length follows the converted rarg.
		/// </summary>
		public static bool[] ANe(this string larg, double[] rarg)
		{
			CheckLicense();

			return ANe(larg, ToString<double>(rarg));
		}

		/// <summary>
		/// Two-dimensional counterpart of the text conversion above; it does no comparing of its
		/// own.
		/// </summary>
		public static bool[,] ANe(this string larg, double[,] rarg)
		{
			CheckLicense();

			return ANe(larg, ToString<double>(rarg));
		}

		/// <summary>
		/// Three-dimensional counterpart; as with the lower ranks, any difference in spelling
		/// between larg and the converted number counts as unequal.
		/// </summary>
		public static bool[,,] ANe(this string larg, double[,,] rarg)
		{
			CheckLicense();

			return ANe(larg, ToString<double>(rarg));
		}

		/// <summary>
		/// C#'s string != compares contents ordinally and case-sensitively, so "A" versus "a" gives
		/// true. Two null strings give false, and null versus "" gives true.
		/// </summary>
		public static bool ANe(this string larg, string rarg)
		{
			CheckLicense();

			return larg != rarg;
		}

		/// <summary>
		/// The result is sized from rarg, so an empty rarg yields an empty array. A null rarg
		/// throws NullReferenceException when rarg.Length is read.
		/// </summary>
		public static bool[] ANe(this string larg, string[] rarg)
		{
			CheckLicense();

			var result = new bool[rarg.Length];

			for (var i = 0; i < rarg.Length; i++)
			{
				result[i] = larg != rarg[i];
			}

			return result;
		}

		/// <summary>
		/// Result dimensions come from rarg.GetLength(0) and (1), and the loops visit each cell
		/// once. For example, "a" against {{"a","b"},{"c","a"}} gives {{false,true},{true,false}}.
		/// </summary>
		public static bool[,] ANe(this string larg, string[,] rarg)
		{
			CheckLicense();

			var result = new bool[rarg.GetLength(0), rarg.GetLength(1)];

			for (var i = 0; i < rarg.GetLength(0); i++)
			{
				for (var j = 0; j < rarg.GetLength(1); j++)
				{
					result[i, j] = larg != rarg[i, j];
				}
			}

			return result;
		}

		/// <summary>
		/// The same pattern over three axes. If any axis has length zero, the innermost comparison
		/// never runs and an empty array comes back.
		/// </summary>
		public static bool[,,] ANe(this string larg, string[,,] rarg)
		{
			CheckLicense();

			var result = new bool[rarg.GetLength(0), rarg.GetLength(1), rarg.GetLength(2)];

			for (var i = 0; i < rarg.GetLength(0); i++)
			{
				for (var j = 0; j < rarg.GetLength(1); j++)
				{
					for (var k = 0; k < rarg.GetLength(2); k++)
					{
						result[i, j, k] = larg != rarg[i, j, k];
					}
				}
			}

			return result;
		}

		/// <summary>
		/// With the array on the left, the scalar bool on the right becomes text before comparing.
		/// An element matches only when it equals that text exactly, case included.
		/// </summary>
		public static bool[] ANe(this string[] larg, bool rarg)
		{
			CheckLicense();

			return ANe(larg, ToString<bool>(rarg));
		}

		/// <summary>
		/// Only rarg is converted; larg is passed on unchanged.
		/// </summary>
		public static bool[] ANe(this string[] larg, bool[] rarg)
		{
			CheckLicense();

			return ANe(larg, ToString<bool>(rarg));
		}

		/// <summary>
		/// This and the following int and double variants use the same convert-then-compare
		/// pattern, so equality is textual rather than numeric.
		/// </summary>
		public static bool[] ANe(this string[] larg, int rarg)
		{
			CheckLicense();

			return ANe(larg, ToString<int>(rarg));
		}

		public static bool[] ANe(this string[] larg, int[] rarg)
		{
			CheckLicense();

			return ANe(larg, ToString<int>(rarg));
		}

		public static bool[] ANe(this string[] larg, double rarg)
		{
			CheckLicense();

			return ANe(larg, ToString<double>(rarg));
		}

		public static bool[] ANe(this string[] larg, double[] rarg)
		{
			CheckLicense();

			return ANe(larg, ToString<double>(rarg));
		}

		/// <summary>
		/// Each larg element is compared against the same rarg string, and the result length is
		/// larg.Length.
		/// </summary>
		public static bool[] ANe(this string[] larg, string rarg)
		{
			CheckLicense();

			var result = new bool[larg.Length];

			for (var i = 0; i < larg.Length; i++)
			{
				result[i] = larg[i] != rarg;
			}

			return result;
		}

		/// <summary>
		/// Elements are paired by index, and the result is sized from larg. rarg must have at least
		/// larg.Length elements, or rarg[i] throws IndexOutOfRangeException; any extra rarg
		/// elements are never read.
		/// </summary>
		public static bool[] ANe(this string[] larg, string[] rarg)
		{
			CheckLicense();

			var result = new bool[larg.Length];

			for (var i = 0; i < larg.Length; i++)
			{
				result[i] = larg[i] != rarg[i];
			}

			return result;
		}

		/// <summary>
		/// The two-dimensional conversions below mirror the one-dimensional ones, changing only the
		/// right operand's rank.
		/// </summary>
		public static bool[,] ANe(this string[,] larg, bool rarg)
		{
			CheckLicense();

			return ANe(larg, ToString<bool>(rarg));
		}

		public static bool[,] ANe(this string[,] larg, bool[,] rarg)
		{
			CheckLicense();

			return ANe(larg, ToString<bool>(rarg));
		}

		public static bool[,] ANe(this string[,] larg, int rarg)
		{
			CheckLicense();

			return ANe(larg, ToString<int>(rarg));
		}

		public static bool[,] ANe(this string[,] larg, int[,] rarg)
		{
			CheckLicense();

			return ANe(larg, ToString<int>(rarg));
		}

		public static bool[,] ANe(this string[,] larg, double rarg)
		{
			CheckLicense();

			return ANe(larg, ToString<double>(rarg));
		}

		public static bool[,] ANe(this string[,] larg, double[,] rarg)
		{
			CheckLicense();

			return ANe(larg, ToString<double>(rarg));
		}

		/// <summary>
		/// Each cell of larg is compared against one string, and the result has larg's shape.
		/// </summary>
		public static bool[,] ANe(this string[,] larg, string rarg)
		{
			CheckLicense();

			var result = new bool[larg.GetLength(0), larg.GetLength(1)];

			for (var i = 0; i < larg.GetLength(0); i++)
			{
				for (var j = 0; j < larg.GetLength(1); j++)
				{
					result[i, j] = larg[i, j] != rarg;
				}
			}

			return result;
		}

		/// <summary>
		/// Shape is taken from larg only, so rarg must be at least as long on each axis. For
		/// example, a 2x3 larg with a 2x2 rarg throws when j reaches 2.
		/// </summary>
		public static bool[,] ANe(this string[,] larg, string[,] rarg)
		{
			CheckLicense();

			var result = new bool[larg.GetLength(0), larg.GetLength(1)];

			for (var i = 0; i < larg.GetLength(0); i++)
			{
				for (var j = 0; j < larg.GetLength(1); j++)
				{
					result[i, j] = larg[i, j] != rarg[i, j];
				}
			}

			return result;
		}

		/// <summary>
		/// Three-dimensional conversions, following the same convert-then-compare route as the
		/// lower ranks.
		/// </summary>
		public static bool[,,] ANe(this string[,,] larg, bool rarg)
		{
			CheckLicense();

			return ANe(larg, ToString<bool>(rarg));
		}

		public static bool[,,] ANe(this string[,,] larg, bool[,,] rarg)
		{
			CheckLicense();

			return ANe(larg, ToString<bool>(rarg));
		}

		public static bool[,,] ANe(this string[,,] larg, int rarg)
		{
			CheckLicense();

			return ANe(larg, ToString<int>(rarg));
		}

		public static bool[,,] ANe(this string[,,] larg, int[,,] rarg)
		{
			CheckLicense();

			return ANe(larg, ToString<int>(rarg));
		}

		public static bool[,,] ANe(this string[,,] larg, double rarg)
		{
			CheckLicense();

			return ANe(larg, ToString<double>(rarg));
		}

		public static bool[,,] ANe(this string[,,] larg, double[,,] rarg)
		{
			CheckLicense();

			return ANe(larg, ToString<double>(rarg));
		}

		/// <summary>
		/// A single string is compared against every cell of a three-axis array, and the result has
		/// larg's shape.
		/// </summary>
		public static bool[,,] ANe(this string[,,] larg, string rarg)
		{
			CheckLicense();

			var result = new bool[larg.GetLength(0), larg.GetLength(1), larg.GetLength(2)];

			for (var i = 0; i < larg.GetLength(0); i++)
			{
				for (var j = 0; j < larg.GetLength(1); j++)
				{
					for (var k = 0; k < larg.GetLength(2); k++)
					{
						result[i, j, k] = larg[i, j, k] != rarg;
					}
				}
			}

			return result;
		}

		/// <summary>
		/// Same per-axis length rule as the 2D version. A too-short rarg throws partway through
		/// filling result, and the partial array is never returned.
		/// </summary>
		public static bool[,,] ANe(this string[,,] larg, string[,,] rarg)
		{
			CheckLicense();

			var result = new bool[larg.GetLength(0), larg.GetLength(1), larg.GetLength(2)];

			for (var i = 0; i < larg.GetLength(0); i++)
			{
				for (var j = 0; j < larg.GetLength(1); j++)
				{
					for (var k = 0; k < larg.GetLength(2); k++)
					{
						result[i, j, k] = larg[i, j, k] != rarg[i, j, k];
					}
				}
			}

			return result;
		}



		/// <summary>
		/// NOR is true only when both inputs are false: (false,false) gives true, and any true
		/// input gives false.
		/// </summary>
		public static bool ANor(this bool larg, bool rarg)
		{
			CheckLicense();

			return !(larg || rarg);
		}
		
		/// <summary>
		/// A scalar larg of true makes every result element false whatever rarg holds. With false,
		/// the result is the element-wise negation of rarg, for example {false,true} gives
		/// {true,false}.
		/// </summary>
		public static bool[] ANor(this bool larg, bool[] rarg)
		{
			CheckLicense();

			var result = new bool[rarg.Length];

			for (var i = 0; i < rarg.Length; i++)
			{
				result[i] = !(larg || rarg[i]);
			}

			return result;
		}
		
		/// <summary>
		/// Two-dimensional form of the scalar-left NOR, sized from rarg.
		/// </summary>
		public static bool[,] ANor(this bool larg, bool[,] rarg)
		{
			CheckLicense();

			var result = new bool[rarg.GetLength(0), rarg.GetLength(1)];

			for (var i = 0; i < rarg.GetLength(0); i++)
			{
				for (var j = 0; j < rarg.GetLength(1); j++)
				{
					result[i, j] = !(larg || rarg[i, j]);
				}
			}

			return result;
		}
		
		/// <summary>
		/// Three-dimensional form of the scalar-left NOR; empty axes produce an empty result.
		/// </summary>
		public static bool[,,] ANor(this bool larg, bool[,,] rarg)
		{
			CheckLicense();

			var result = new bool[rarg.GetLength(0), rarg.GetLength(1), rarg.GetLength(2)];

			for (var i = 0; i < rarg.GetLength(0); i++)
			{
				for (var j = 0; j < rarg.GetLength(1); j++)
				{
					for (var k = 0; k < rarg.GetLength(2); k++)
					{
						result[i, j, k] = !(larg || rarg[i, j, k]);
					}
				}
			}
			
			return result;
		}

		/// <summary>
		/// Mirror of the scalar-left case with the result sized from larg. A scalar rarg of true
		/// turns the whole result false.
		/// </summary>
		public static bool[] ANor(this bool[] larg, bool rarg)
		{
			CheckLicense();

			var result = new bool[larg.Length];

			for(var i = 0; i < larg.Length; i++)
			{
				result[i] = !(larg[i] || rarg);
			}

			return result;
		}

		/// <summary>
		/// Element-wise NOR indexed by larg. A shorter rarg throws IndexOutOfRangeException, and a
		/// longer one has its tail left unread. For example, {true,false,false} with
		/// {false,false,true} gives {false,true,false}.
		/// </summary>
		public static bool[] ANor(this bool[] larg, bool[] rarg)
		{
			CheckLicense();

			var result = new bool[larg.Length];

			for(var i = 0; i < larg.Length; i++)
			{
				result[i] = !(larg[i] || rarg[i]);
			}

			return result;
		}

		/// <summary>
		/// Every cell is NOR'ed with the same scalar, and the shape follows larg.
		/// </summary>
		public static bool[,] ANor(this bool[,] larg, bool rarg)
		{
			CheckLicense();

			var result = new bool[larg.GetLength(0), larg.GetLength(1)];

			for (var i = 0; i < larg.GetLength(0); i++)
			{
				for (var j = 0; j < larg.GetLength(1); j++)
				{
					result[i, j] = !(larg[i, j] || rarg);
				}
			}
			
			return result;
		}

		/// <summary>
		/// Cell-by-cell NOR. rarg must be at least as large as larg on both axes.
		/// </summary>
		public static bool[,] ANor(this bool[,] larg, bool[,] rarg)
		{
			CheckLicense();

			var result = new bool[larg.GetLength(0), larg.GetLength(1)];

			for (var i = 0; i < larg.GetLength(0); i++)
			{
				for (var j = 0; j < larg.GetLength(1); j++)
				{
					result[i, j] = !(larg[i, j] || rarg[i, j]);
				}
			}

			return result;
		}


		/// <summary>
		/// Three-axis array with a scalar right operand; the result has larg's shape.
		/// </summary>
		public static bool[,,] ANor(this bool[,,] larg, bool rarg)
		{
			CheckLicense();

			var result = new bool[larg.GetLength(0), larg.GetLength(1), larg.GetLength(2)];

			for (var i = 0; i < larg.GetLength(0); i++)
			{
				for (var j = 0; j < larg.GetLength(1); j++)
				{
					for (var k = 0; k < larg.GetLength(2); k++)
					{
						result[i, j, k] = !(larg[i, j, k] || rarg);
					}
				}
			}

			return result;
		}

		/// <summary>
		/// Cell-by-cell NOR over three axes, with the same per-axis length rule.
		/// </summary>
		public static bool[,,] ANor(this bool[,,] larg, bool[,,] rarg)
		{
			CheckLicense();

			var result = new bool[larg.GetLength(0), larg.GetLength(1), larg.GetLength(2)];

			for (var i = 0; i < larg.GetLength(0); i++)
			{
				for (var j = 0; j < larg.GetLength(1); j++)
				{
					for (var k = 0; k < larg.GetLength(2); k++)
					{
						result[i, j, k] = !(larg[i, j, k] || rarg[i, j, k]);
					}
				}
			}
			
			return result;
		}
		


		/// <summary>
		/// Plain logical OR. Both operands are already evaluated values, so short-circuiting has no
		/// observable effect.
		/// </summary>
		public static bool AOr(this bool larg, bool rarg)
		{
			CheckLicense();

			return larg || rarg;
		}
		
		/// <summary>
		/// A true larg makes every element true, and false copies rarg's values. In both cases a
		/// new array is returned and the caller's array is not written.
		/// </summary>
		public static bool[] AOr(this bool larg, bool[] rarg)
		{
			CheckLicense();

			var result = new bool[rarg.Length];

			for (var i = 0; i < rarg.Length; i++)
			{
				result[i] = larg || rarg[i];
			}

			return result;
		}
		
		/// <summary>
		/// Two-dimensional scalar-left OR, sized from rarg.
		/// </summary>
		public static bool[,] AOr(this bool larg, bool[,] rarg)
		{
			CheckLicense();

			var result = new bool[rarg.GetLength(0), rarg.GetLength(1)];

			for (var i = 0; i < rarg.GetLength(0); i++)
			{
				for (var j = 0; j < rarg.GetLength(1); j++)
				{
					result[i, j] = larg || rarg[i, j];
				}
			}

			return result;
		}
		
		/// <summary>
		/// Three-dimensional scalar-left OR, sized from rarg.
		/// </summary>
		public static bool[,,] AOr(this bool larg, bool[,,] rarg)
		{
			CheckLicense();

			var result = new bool[rarg.GetLength(0), rarg.GetLength(1), rarg.GetLength(2)];

			for (var i = 0; i < rarg.GetLength(0); i++)
			{
				for (var j = 0; j < rarg.GetLength(1); j++)
				{
					for (var k = 0; k < rarg.GetLength(2); k++)
					{
						result[i, j, k] = larg || rarg[i, j, k];
					}
				}
			}

			return result;
		}

		/// <summary>
		/// Array-left OR with the result sized from larg. A true rarg fills the whole result with
		/// true.
		/// </summary>
		public static bool[] AOr(this bool[] larg, bool rarg)
		{
			CheckLicense();

			var result = new bool[larg.Length];

			for(var i = 0; i < larg.Length; i++)
			{
				result[i] = larg[i] || rarg;
			}

			return result;
		}

		/// <summary>
		/// Index-paired OR driven by larg's length; rarg must be at least as long. For example,
		/// {false,true} with {false,false} gives {false,true}.
		/// </summary>
		public static bool[] AOr(this bool[] larg, bool[] rarg)
		{
			CheckLicense();

			var result = new bool[larg.Length];

			for(var i = 0; i < larg.Length; i++)
			{
				result[i] = larg[i] || rarg[i];
			}

			return result;
		}
		
		/// <summary>
		/// Every cell is OR'ed with one scalar, and the shape follows larg.
		/// </summary>
		public static bool[,] AOr(this bool[,] larg, bool rarg)
		{
			CheckLicense();

			var result = new bool[larg.GetLength(0), larg.GetLength(1)];
			
			for (var i = 0; i < larg.GetLength(0); i++)
			{
				for (var j = 0; j < larg.GetLength(1); j++)
				{
					result[i, j] = larg[i, j] || rarg;
				}
			}

			return result;
		}
		
		/// <summary>
		/// Cell-by-cell OR. rarg must cover larg's extent on both axes.
		/// </summary>
		public static bool[,] AOr(this bool[,] larg, bool[,] rarg)
		{
			CheckLicense();

			var result = new bool[larg.GetLength(0), larg.GetLength(1)];
			
			for (var i = 0; i < larg.GetLength(0); i++)
			{
				for (var j = 0; j < larg.GetLength(1); j++)
				{
					result[i, j] = larg[i, j] || rarg[i, j];
				}
			}

			return result;
		}

		/// <summary>
		/// Three-axis array with a scalar right operand; the result has larg's shape.
		/// </summary>
		public static bool[,,] AOr(this bool[,,] larg, bool rarg)
		{
			CheckLicense();

			var result = new bool[larg.GetLength(0), larg.GetLength(1), larg.GetLength(2)];
			
			for (var i = 0; i < larg.GetLength(0); i++)
			{
				for (var j = 0; j < larg.GetLength(1); j++)
				{
					for (var k = 0; k < larg.GetLength(2); k++)
					{
						result[i, j, k] = larg[i, j, k] || rarg;
					}
				}
			}

			return result;
		}

		/// <summary>
		/// Cell-by-cell OR over three axes, with the same per-axis length rule as the other paired
		/// forms.
		/// </summary>
		public static bool[,,] AOr(this bool[,,] larg, bool[,,] rarg)
		{
			CheckLicense();

			var result = new bool[larg.GetLength(0), larg.GetLength(1), larg.GetLength(2)];
			
			for (var i = 0; i < larg.GetLength(0); i++)
			{
				for (var j = 0; j < larg.GetLength(1); j++)
				{
					for (var k = 0; k < larg.GetLength(2); k++)
					{
						result[i, j, k] = larg[i, j, k] || rarg[i, j, k];
					}
				}
			}

			return result;
		}



		/// <summary>
		/// Bool operands are converted with ToInt32 and added by the int overloads, so bool plus
		/// bool yields int, never bool.
		/// </summary>
		public static int APlus(this bool larg, bool rarg)
		{
			CheckLicense();

			return APlus(ToInt32(larg), ToInt32(rarg));
		}

		/// <summary>
		/// Both sides are converted separately before adding, and the result rank follows rarg.
		/// </summary>
		public static int[] APlus(this bool larg, bool[] rarg)
		{
			CheckLicense();

			return APlus(ToInt32(larg), ToInt32(rarg));
		}

		public static int[,] APlus(this bool larg, bool[,] rarg)
		{
			CheckLicense();

			return APlus(ToInt32(larg), ToInt32(rarg));
		}

		public static int[,,] APlus(this bool larg, bool[,,] rarg)
		{
			CheckLicense();

			return APlus(ToInt32(larg), ToInt32(rarg));
		}

		/// <summary>
		/// Only larg needs converting here, because rarg is already an int.
		/// </summary>
		public static int APlus(this bool larg, int rarg)
		{
			CheckLicense();

			return APlus(ToInt32(larg), rarg);
		}

		public static int[] APlus(this bool larg, int[] rarg)
		{
			CheckLicense();

			return APlus(ToInt32(larg), rarg);
		}

		public static int[,] APlus(this bool larg, int[,] rarg)
		{
			CheckLicense();

			return APlus(ToInt32(larg), rarg);
		}

		public static int[,,] APlus(this bool larg, int[,,] rarg)
		{
			CheckLicense();

			return APlus(ToInt32(larg), rarg);
		}

		public static double APlus(this bool larg, double rarg)
		{
			CheckLicense();

			return APlus(ToDouble(larg), rarg);
		}

		public static double[] APlus(this bool larg, double[] rarg)
		{
			CheckLicense();

			return APlus(ToDouble(larg), rarg);
		}

		public static double[,] APlus(this bool larg, double[,] rarg)
		{
			CheckLicense();

			return APlus(ToDouble(larg), rarg);
		}

		public static double[,,] APlus(this bool larg, double[,,] rarg)
		{
			CheckLicense();

			return APlus(ToDouble(larg), rarg);
		}

		public static int[] APlus(this bool[] larg, bool rarg)
		{
			CheckLicense();

			return APlus(ToInt32(larg), ToInt32(rarg));
		}

		public static int[] APlus(this bool[] larg, bool[] rarg)
		{
			CheckLicense();

			return APlus(ToInt32(larg), ToInt32(rarg));
		}

		public static int[] APlus(this bool[] larg, int rarg)
		{
			CheckLicense();

			return APlus(ToInt32(larg), rarg);
		}

		public static int[] APlus(this bool[] larg, int[] rarg)
		{
			CheckLicense();

			return APlus(ToInt32(larg), rarg);
		}

		public static double[] APlus(this bool[] larg, double rarg)
		{
			CheckLicense();

			return APlus(ToDouble(larg), rarg);
		}

		public static double[] APlus(this bool[] larg, double[] rarg)
		{
			CheckLicense();

			return APlus(ToDouble(larg), rarg);
		}

		/// <summary>
		/// Two-dimensional bool arrays follow the same choice of conversion target.
		/// </summary>
		public static int[,] APlus(this bool[,] larg, bool rarg)
		{
			CheckLicense();

			return APlus(ToInt32(larg), ToInt32(rarg));
		}

		public static int[,] APlus(this bool[,] larg, bool[,] rarg)
		{
			CheckLicense();

			return APlus(ToInt32(larg), ToInt32(rarg));
		}

		public static int[,] APlus(this bool[,] larg, int rarg)
		{
			CheckLicense();

			return APlus(ToInt32(larg), rarg);
		}

		public static int[,] APlus(this bool[,] larg, int[,] rarg)
		{
			CheckLicense();

			return APlus(ToInt32(larg), rarg);
		}

		public static double[,] APlus(this bool[,] larg, double rarg)
		{
			CheckLicense();

			return APlus(ToDouble(larg), rarg);
		}

		public static double[,] APlus(this bool[,] larg, double[,] rarg)
		{
			CheckLicense();

			return APlus(ToDouble(larg), rarg);
		}

		/// <summary>
		/// Three-dimensional bool arrays follow the same choice as well.
		/// </summary>
		public static int[,,] APlus(this bool[,,] larg, bool rarg)
		{
			CheckLicense();

			return APlus(ToInt32(larg), ToInt32(rarg));
		}

		public static int[,,] APlus(this bool[,,] larg, bool[,,] rarg)
		{
			CheckLicense();

			return APlus(ToInt32(larg), ToInt32(rarg));
		}

		public static int[,,] APlus(this bool[,,] larg, int rarg)
		{
			CheckLicense();

			return APlus(ToInt32(larg), rarg);
		}

		public static int[,,] APlus(this bool[,,] larg, int[,,] rarg)
		{
			CheckLicense();

			return APlus(ToInt32(larg), rarg);
		}

		public static double[,,] APlus(this bool[,,] larg, double rarg)
		{
			CheckLicense();

			return APlus(ToDouble(larg), rarg);
		}

		public static double[,,] APlus(this bool[,,] larg, double[,,] rarg)
		{
			CheckLicense();

			return APlus(ToDouble(larg), rarg);
		}



		/// <summary>
		/// With an int on the left and a bool on the right, only the bool side is converted before
		/// int addition applies.
		/// </summary>
		public static int APlus(this int larg, bool rarg)
		{
			CheckLicense();

			return APlus(larg, ToInt32(rarg));
		}

		public static int[] APlus(this int larg, bool[] rarg)
		{
			CheckLicense();

			return APlus(larg, ToInt32(rarg));
		}

		public static int[,] APlus(this int larg, bool[,] rarg)
		{
			CheckLicense();

			return APlus(larg, ToInt32(rarg));
		}

		public static int[,,] APlus(this int larg, bool[,,] rarg)
		{
			CheckLicense();

			return APlus(larg, ToInt32(rarg));
		}

		/// <summary>
		/// Int addition. In an unchecked context int.MaxValue + 1 wraps to int.MinValue, while a
		/// checked build throws OverflowException.
		/// </summary>
		public static int APlus(this int larg, int rarg)
		{
			CheckLicense();

			return larg + rarg;
		}

		/// <summary>
		/// The scalar is added to every element, so 2 with {1,2,3} gives {3,4,5}. The result is
		/// sized from rarg.
		/// </summary>
		public static int[] APlus(this int larg, int[] rarg)
		{
			CheckLicense();

			var result = new int[rarg.Length];

			for (var i = 0; i < rarg.Length; i++)
			{
				result[i] = larg + rarg[i];
			}

			return result;
		}

		/// <summary>
		/// Two-dimensional scalar-left addition, sized from rarg.
		/// </summary>
		public static int[,] APlus(this int larg, int[,] rarg)
		{
			CheckLicense();

			var result = new int[rarg.GetLength(0), rarg.GetLength(1)];

			for (var i = 0; i < rarg.GetLength(0); i++)
			{
				for (var j = 0; j < rarg.GetLength(1); j++)
				{
					result[i, j] = larg + rarg[i, j];
				}
			}

			return result;
		}

		/// <summary>
		/// Three-dimensional scalar-left addition; each sum can wrap exactly as in the scalar case.
		/// </summary>
		public static int[,,] APlus(this int larg, int[,,] rarg)
		{
			CheckLicense();

			var result = new int[rarg.GetLength(0), rarg.GetLength(1), rarg.GetLength(2)];

			for (var i = 0; i < rarg.GetLength(0); i++)
			{
				for (var j = 0; j < rarg.GetLength(1); j++)
				{
					for (var k = 0; k < rarg.GetLength(2); k++)
					{
						result[i, j, k] = larg + rarg[i, j, k];
					}
				}
			}

			return result;
		}

		public static double APlus(this int larg, double rarg)
		{
			CheckLicense();

			return APlus(ToDouble(larg), rarg);
		}

		public static double[] APlus(this int larg, double[] rarg)
		{
			CheckLicense();

			return APlus(ToDouble(larg), rarg);
		}

		public static double[,] APlus(this int larg, double[,] rarg)
		{
			CheckLicense();

			return APlus(ToDouble(larg), rarg);
		}

		public static double[,,] APlus(this int larg, double[,,] rarg)
		{
			CheckLicense();

			return APlus(ToDouble(larg), rarg);
		}

		/// <summary>
		/// For an int array on the left, bool right operands are converted with ToInt32 and the sum
		/// stays int.
		/// </summary>
		public static int[] APlus(this int[] larg, bool rarg)
		{
			CheckLicense();

			return APlus(larg, ToInt32(rarg));
		}

		public static int[] APlus(this int[] larg, bool[] rarg)
		{
			CheckLicense();

			return APlus(larg, ToInt32(rarg));
		}

		/// <summary>
		/// Each element gets the same scalar added, so {10,-1} with 5 gives {15,4}.
		/// </summary>
		public static int[] APlus(this int[] larg, int rarg)
		{
			CheckLicense();

			var result = new int[larg.Length];

			for (var i = 0; i < larg.Length; i++)
			{
				result[i] = larg[i] + rarg;
			}

			return result;
		}

		/// <summary>
		/// Index-paired addition sized from larg. rarg must be at least as long and any extra tail
		/// is ignored; each sum may wrap as in the scalar case.
		/// </summary>
		public static int[] APlus(this int[] larg, int[] rarg)
		{
			CheckLicense();

			var result = new int[larg.Length];

			for (var i = 0; i < larg.Length; i++)
			{
				result[i] = larg[i] + rarg[i];
			}

			return result;
		}

		public static double[] APlus(this int[] larg, double rarg)
		{
			CheckLicense();

			return APlus(ToDouble(larg), rarg);
		}

		public static double[] APlus(this int[] larg, double[] rarg)
		{
			CheckLicense();

			return APlus(ToDouble(larg), rarg);
		}

		public static int[,] APlus(this int[,] larg, bool rarg)
		{
			CheckLicense();

			return APlus(larg, ToInt32(rarg));
		}

		public static int[,] APlus(this int[,] larg, bool[,] rarg)
		{
			CheckLicense();

			return APlus(larg, ToInt32(rarg));
		}

		/// <summary>
		/// Every cell gets the same scalar added, and the shape follows larg.
		/// </summary>
		public static int[,] APlus(this int[,] larg, int rarg)
		{
			CheckLicense();

			var result = new int[larg.GetLength(0), larg.GetLength(1)];

			for (var i = 0; i < larg.GetLength(0); i++)
			{
				for (var j = 0; j < larg.GetLength(1); j++)
				{
					result[i, j] = larg[i, j] + rarg;
				}
			}

			return result;
		}

		/// <summary>
		/// Cell-by-cell addition. rarg must cover larg on both axes or indexing throws.
		/// </summary>
		public static int[,] APlus(this int[,] larg, int[,] rarg)
		{
			CheckLicense();

			var result = new int[larg.GetLength(0), larg.GetLength(1)];

			for (var i = 0; i < larg.GetLength(0); i++)
			{
				for (var j = 0; j < larg.GetLength(1); j++)
				{
					result[i, j] = larg[i, j] + rarg[i, j];
				}
			}

			return result;
		}

		public static double[,] APlus(this int[,] larg, double rarg)
		{
			CheckLicense();

			return APlus(ToDouble(larg), rarg);
		}

		public static double[,] APlus(this int[,] larg, double[,] rarg)
		{
			CheckLicense();

			return APlus(ToDouble(larg), rarg);
		}

		public static int[,,] APlus(this int[,,] larg, bool rarg)
		{
			CheckLicense();

			return APlus(larg, ToInt32(rarg));
		}

		public static int[,,] APlus(this int[,,] larg, bool[,,] rarg)
		{
			CheckLicense();

			return APlus(larg, ToInt32(rarg));
		}

		/// <summary>
		/// Three-axis array plus a scalar; the result has larg's shape.
		/// </summary>
		public static int[,,] APlus(this int[,,] larg, int rarg)
		{
			CheckLicense();

			var result = new int[larg.GetLength(0), larg.GetLength(1), larg.GetLength(2)];

			for (var i = 0; i < larg.GetLength(0); i++)
			{
				for (var j = 0; j < larg.GetLength(1); j++)
				{
					for (var k = 0; k < larg.GetLength(2); k++)
					{
						result[i, j, k] = larg[i, j, k] + rarg;
					}
				}
			}

			return result;
		}

		/// <summary>
		/// Cell-by-cell addition over three axes, with the same per-axis length rule.
		/// </summary>
		public static int[,,] APlus(this int[,,] larg, int[,,] rarg)
		{
			CheckLicense();

			var result = new int[larg.GetLength(0), larg.GetLength(1), larg.GetLength(2)];

			for (var i = 0; i < larg.GetLength(0); i++)
			{
				for (var j = 0; j < larg.GetLength(1); j++)
				{
					for (var k = 0; k < larg.GetLength(2); k++)
					{
						result[i, j, k] = larg[i, j, k] + rarg[i, j, k];
					}
				}
			}

			return result;
		}

		public static double[,,] APlus(this int[,,] larg, double rarg)
		{
			CheckLicense();

			return APlus(ToDouble(larg), rarg);
		}

		public static double[,,] APlus(this int[,,] larg, double[,,] rarg)
		{
			CheckLicense();

			return APlus(ToDouble(larg), rarg);
		}



		public static double APlus(this double larg, bool rarg)
		{
			CheckLicense();

			return APlus(larg, ToDouble(rarg));
		}

		public static double[] APlus(this double larg, bool[] rarg)
		{
			CheckLicense();

			return APlus(larg, ToDouble(rarg));
		}

		public static double[,] APlus(this double larg, bool[,] rarg)
		{
			CheckLicense();

			return APlus(larg, ToDouble(rarg));
		}

		public static double[,,] APlus(this double larg, bool[,,] rarg)
		{
			CheckLicense();

			return APlus(larg, ToDouble(rarg));
		}

		public static double APlus(this double larg, int rarg)
		{
			CheckLicense();

			return APlus(larg, ToDouble(rarg));
		}

		public static double[] APlus(this double larg, int[] rarg)
		{
			CheckLicense();

			return APlus(larg, ToDouble(rarg));
		}

		public static double[,] APlus(this double larg, int[,] rarg)
		{
			CheckLicense();

			return APlus(larg, ToDouble(rarg));
		}

		public static double[,,] APlus(this double larg, int[,,] rarg)
		{
			CheckLicense();

			return APlus(larg, ToDouble(rarg));
		}

		/// <summary>
		/// Double addition follows IEEE 754. NaN on either side gives NaN, positive plus negative
		/// infinity gives NaN, and overflow gives infinity rather than an exception.
		/// </summary>
		public static double APlus(this double larg, double rarg)
		{
			CheckLicense();

			return larg + rarg;
		}

		/// <summary>
		/// The scalar is added to every element, so 1.5 with {0.5,-1} gives {2,0.5}. The result is
		/// sized from rarg.
		/// </summary>
		public static double[] APlus(this double larg, double[] rarg)
		{
			CheckLicense();

			var result = new double[rarg.Length];

			for (var i = 0; i < rarg.Length; i++)
			{
				result[i] = larg + rarg[i];
			}

			return result;
		}

		/// <summary>
		/// Two-dimensional scalar-left double addition, sized from rarg.
		/// </summary>
		public static double[,] APlus(this double larg, double[,] rarg)
		{
			CheckLicense();

			var result = new double[rarg.GetLength(0), rarg.GetLength(1)];

			for (var i = 0; i < rarg.GetLength(0); i++)
			{
				for (var j = 0; j < rarg.GetLength(1); j++)
				{
					result[i, j] = larg + rarg[i, j];
				}
			}

			return result;
		}

		/// <summary>
		/// Three-dimensional scalar-left double addition; NaN in any cell stays local to that cell.
		/// </summary>
		public static double[,,] APlus(this double larg, double[,,] rarg)
		{
			CheckLicense();

			var result = new double[rarg.GetLength(0), rarg.GetLength(1), rarg.GetLength(2)];

			for (var i = 0; i < rarg.GetLength(0); i++)
			{
				for (var j = 0; j < rarg.GetLength(1); j++)
				{
					for (var k = 0; k < rarg.GetLength(2); k++)
					{
						result[i, j, k] = larg + rarg[i, j, k];
					}
				}
			}

			return result;
		}

		public static double[] APlus(this double[] larg, bool rarg)
		{
			CheckLicense();

			return APlus(larg, ToDouble(rarg));
		}

		public static double[] APlus(this double[] larg, bool[] rarg)
		{
			CheckLicense();

			return APlus(larg, ToDouble(rarg));
		}

		public static double[] APlus(this double[] larg, int rarg)
		{
			CheckLicense();

			return APlus(larg, ToDouble(rarg));
		}

		public static double[] APlus(this double[] larg, int[] rarg)
		{
			CheckLicense();

			return APlus(larg, ToDouble(rarg));
		}

		/// <summary>
		/// Each element gets the same scalar added, and the result length is larg.Length.
		/// </summary>
		public static double[] APlus(this double[] larg, double rarg)
		{
			CheckLicense();

			var result = new double[larg.Length];

			for (var i = 0; i < larg.Length; i++)
			{
				result[i] = larg[i] + rarg;
			}

			return result;
		}

		/// <summary>
		/// Index-paired double addition. rarg must have at least larg.Length elements, or rarg[i]
		/// throws IndexOutOfRangeException.
		/// </summary>
		public static double[] APlus(this double[] larg, double[] rarg)
		{
			CheckLicense();

			var result = new double[larg.Length];

			for (var i = 0; i < larg.Length; i++)
			{
				result[i] = larg[i] + rarg[i];
			}

			return result;
		}

		/// <summary>
		/// Two-dimensional double arrays convert bool and int right operands the same way.
		/// </summary>
		public static double[,] APlus(this double[,] larg, bool rarg)
		{
			CheckLicense();

			return APlus(larg, ToDouble(rarg));
		}

		public static double[,] APlus(this double[,] larg, bool[,] rarg)
		{
			CheckLicense();

			return APlus(larg, ToDouble(rarg));
		}

		public static double[,] APlus(this double[,] larg, int rarg)
		{
			CheckLicense();

			return APlus(larg, ToDouble(rarg));
		}

		public static double[,] APlus(this double[,] larg, int[,] rarg)
		{
			CheckLicense();

			return APlus(larg, ToDouble(rarg));
		}

		/// <summary>
		/// Every cell gets one scalar added, and the shape follows larg.
		/// </summary>
		public static double[,] APlus(this double[,] larg, double rarg)
		{
			CheckLicense();

			var result = new double[larg.GetLength(0), larg.GetLength(1)];

			for (var i = 0; i < larg.GetLength(0); i++)
			{
				for (var j = 0; j < larg.GetLength(1); j++)
				{
					result[i, j] = larg[i, j] + rarg;
				}
			}

			return result;
		}

		/// <summary>
		/// Cell-by-cell double addition, with rarg covering larg on both axes.
		/// </summary>
		public static double[,] APlus(this double[,] larg, double[,] rarg)
		{
			CheckLicense();

			var result = new double[larg.GetLength(0), larg.GetLength(1)];

			for (var i = 0; i < larg.GetLength(0); i++)
			{
				for (var j = 0; j < larg.GetLength(1); j++)
				{
					result[i, j] = larg[i, j] + rarg[i, j];
				}
			}

			return result;
		}

		public static double[,,] APlus(this double[,,] larg, bool rarg)
		{
			CheckLicense();

			return APlus(larg, ToDouble(rarg));
		}

		public static double[,,] APlus(this double[,,] larg, bool[,,] rarg)
		{
			CheckLicense();

			return APlus(larg, ToDouble(rarg));
		}
	}
}
