namespace WELROFEN.AplEngine
{
  using System;
  using System.Linq;

  public static partial class AplEngine
  {
    /// <summary> 
    ///   Reduces the provided <b>3-dimensional</b> array using the <b>minimal</b> function.
    ///   The <paramref name="values" /> array may be empty or contain at least one element.
    /// </summary>
    /// <param name="values"> The <b>3-dimensional</b> array that is to be reduced by this function. </param>
    /// <param name="axis"> 
    ///   The axis on which this reduction function is to be applied.
    ///   Permissible values are : <c>0..2</c>.
    /// </param>
    /// <returns>
    ///   An array containing the minimal value for each element
    ///   in <paramref name="values" />. The dimensionality of the resulting array is = 3 -
    ///   1, with the dimensions being ordered by residual axes of the axis
    ///   axis. The returned array contains exactly 1 fewer dimension than the provided 
    ///    <paramref name="values" />. If an empty array of rank
    ///   <paramref name="values" />.Rank-1 was provided evaluates to
    ///   <see cref="System.Int32.MaxValue" /> for integers,<see cref="System.Double.MaxValue" />
    ///    for doubles,  
    ///   </returns>
    /// <example>
    ///   Consider the following example :
    ///   <code>
    ///     var _values = new int[3, 2, 3] {{{1, 2, 3}, {4, 5, 6}},
    ///      {{7, 2, 9}, {4, 5, 8}}, {{7, 6, 3}, {1, 6, 5}}};
    ///     var _result1 = _values.AMinReduce(0);  // returns 
    ///     {{1, 2, 3}, {1, 5, 5}}
    ///     var _result2 = _values.AMinReduce(1);  // returns
    ///     {{1, 2, 3}, {4, 2, 8}, {1, 6, 3}}
    ///     var _result3 = _values.AMinReduce(2);  // returns {{1, 4}, {2, 4}, {3, 1}}
    ///   </code>
    /// </example>
    public static int[,] AMinReduce(
      this int[, ,] values,
      int axis)
    {
      // The licence check runs before the arguments are read, so a failing check stops the call
      // before any work is done.
      AplEngine.CheckLicense();
      int[,] result;
      int index;
      // Axis zero yields a result shaped from dimensions one and two. Any axis value other than
      // zero or one falls through to the final branch and reduces the last dimension.
      if (axis == 0)
      {
        result = new int[values.GetLength(1), values.GetLength(2)];
        // Here the outer loop walks dimension two and the inner loop walks dimension one. Every
        // result cell is still filled exactly once.
        for (index = 0; index < values.GetLength(2); ++index)
        {
          int index1;
          for (index1 = 0; index1 < values.GetLength(1); ++index1)
          {
            // Int32.MaxValue is the seed, so an empty reduced dimension leaves that value in the
            // cell. Any real element replaces it.
            result[index1, index] = int.MaxValue;
            int index2;
            // For the sample, cell [1,2] takes the minimum of 6, 8 and 5, which is 5.
            for (index2 = 0; index2 < values.GetLength(0); ++index2)
              result[index1, index] = Math.Min(
                result[index1, index], 
              values[index2, index1, index]);
          }
        }
        return result;
      }
      // Axis one yields a result shaped from dimensions zero and two.
      if (axis == 1)
      {
        result = new int[values.GetLength(0), values.GetLength(2)];
        for (index = 0; index < values.GetLength(0); ++index)
        {
          for (int index2 = 0; index2 < values.GetLength(2); ++index2)
          {
            result[index, index2] = int.MaxValue;
            for (int index3 = 0; index3 < values.GetLength(1); ++index3)
              result[index, index2] = Math.Min(
                result[index, index2], 
              values[index, index3, index2]);
          }
        }
        return result;
      }
      // This final branch serves axis two and every other value that is not zero or one.
      result = new int[values.GetLength(0), values.GetLength(1)];
      for (index = 0; index < values.GetLength(0); ++index)
      {
        for (int index2 = 0; index2 < values.GetLength(1); ++index2)
        {
          result[index, index2] = int.MaxValue;
          for (int index3 = 0; index3 < values.GetLength(2); ++index3)
            result[index, index2] = Math.Min(
              result[index, index2], 
              values[index, index2, index3]);
        }
      }
      return result;
    }

    /// <summary> 
    ///   Returns the minimal value of the specified scalar value.
    /// </summary>
    /// <param name="value"> The value to be evaluated by this function. </param>
    /// <returns> The evaluated numeric value.</returns>
    /// <example>
    ///   Consider the following example :
    ///   <code>
    ///     var _values = -2.0;
    ///     var _result = _values.AMinReduce();  // Returns -2;
    ///   </code>
    /// </example>
    public static double AMinReduce(
      this double value)
    {
      AplEngine.CheckLicense();
      return value;
    }

    /// <summary> 
    ///   Reduces the provided <b> vector </b> (ie a list) of values using the
    ///   <b>minimal</b> function.
    /// </summary>
    /// <param name="values"> The vector of values to be reduced by this function. </param>
    /// <returns>
    ///   The minimal value of the <paramref name="values" /> array.
    ///   If an empty array is provided evaluates to
    ///   <see cref="System.Double.MaxValue" />.
    ///   </returns>
    /// <example>
    ///   Consider the following example :
    ///   <code>
    ///     var _result1 = new double[] {3, 4, 1, 3}.AMinReduce();  // Returns 1;
    ///     var _result2 = new double[] {3, -1, 3, 3}.AMinReduce();  // Returns -1;
    ///   </code>
    /// </example>
    public static double AMinReduce(
      this double[] values)
    {
      // The seed of Double.MaxValue is what an empty vector returns. It is not positive infinity.
      AplEngine.CheckLicense();
      double result = double.MaxValue;
      for (int index = 0; index < values.Length; index = index + 1)
        result = Math.Min(result, values[index]);
      return result;
    }

    /// <summary> 
    ///   Reduces the provided <b>matrix</b> (ie 2-dimensional) of values using the
    ///   <b>minimal</b> function.
    /// </summary>
    /// <param name="values"> The matrix of values to be evaluated by this function. </param>
    /// <returns>
    ///   An array containing the minimal value for each row in
    ///   <paramref name="values" />.
    /// </returns>
    /// <example>
    ///   Consider the following example :
    ///   <code>
    ///     var _values = new double[3, 4] {{2, 2, 3, 2}, {0, 2, 0, -1}, {1, 4, 2, 1}};
    ///     var _result = _values.AMinReduce();  // Returns {2, -1, 1}.
    ///   </code>
    /// </example>
    public static double[] AMinReduce(
      this double[,] values)
    {
      // Each row is reduced across its columns. A matrix with no columns gives Double.MaxValue for
      // every row.
      AplEngine.CheckLicense();
      double[] result = new double[values.GetLength(0)];
      for (int index1 = 0; index1 < values.GetLength(0); ++index1)
      {
        result[index1] = double.MaxValue;
        for (int index2 = 0; index2 < values.GetLength(1); ++index2)
          result[index1] = Math.Min(result[index1], values[index1, index2]);
      }
      return result;
    }

    /// <summary> 
    ///   Reduces the provided <b>matrix</b> (ie 2-dimensional) of values using the
    ///   <b>minimal</b> function.
    /// </summary>
    /// <param name="values"> The matrix of values to be evaluated by this function. </param>
    /// <param name="axis"> 
    ///   The axis path by which you want to reduce the provided <paramref name="values" />.
    ///   Permissible values are : <c> 0 .. 1</c>
    /// </param>
    /// <returns>
    ///   An array containing the minimal value for the 
    ///   <paramref name="axis" />-axis
    ///   in <paramref name="values" />.
    /// </returns>
    /// <example>
    ///   Consider the following example :
    ///   <code>
    ///     var _values = new double[3, 4] {{2, 2, 3, 2}, {0, 2, 0, -1}, {1, 4, 2, 1}};
    ///     var _result1 = _values.AMinReduce(0);  // Returns {0, 2, 0, -1}.
    ///     var _result2 = _values.AMinReduce(1);  // Returns {2, -1, 1}.
    ///   </code>
    /// </example>
    public static double[] AMinReduce(
      this double[,] values,
      int axis)
    {
      AplEngine.CheckLicense();
      // Any axis value other than zero reduces along the second dimension, as the overload without
      // an axis does.
      if (axis == 0)
      {
        // Axis zero gives one result per column, taking the minimum down the rows. For example,
        // column three of the sample gives min(2, -1, 1) = -1.
        double[] result = new double[values.GetLength(1)];
        for (int index1 = 0; index1 < values.GetLength(1); ++index1)
        {
          result[index1] = double.MaxValue;
          for (int index2 = 0; index2 < values.GetLength(0); ++index2)
            result[index1] = Math.Min(result[index1], values[index2, index1]);
        }
        return result;
      }
      double[] result1 = new double[values.GetLength(0)];
      for (int index = 0; index < values.GetLength(0); ++index)
      {
        result1[index] = double.MaxValue;
        for (int index2 = 0; index2 < values.GetLength(1); ++index2)
          result1[index] = Math.Min(result1[index], values[index, index2]);
      }
      return result1;
    }

    /// <summary> 
    ///   Reduces the provided <b>3-dimensional</b> array using the 
    ///   <b>minimal</b> function.
    ///   The <paramref name="values" /> array may be empty or contain at least one element.
    /// </summary>
    /// <param name="values"> The <b>3-dimensional</b> array that is to be reduced by this function. </param>
    /// <returns>
    ///   An array containing the minimal value for each row-colum combination
    ///   in <paramref name="values" />.
    /// </returns>
    /// <example>
    ///   Consider the following example :
    ///   <code>
    ///     var _values = new double[4, 2, 3] {
    ///      {{-1, -2, -3}, {-4, -5, -6}},
    ///      {{7, 2, 9}, {4, 5, 8}},
    ///      {{7, 6, 3}, {1, 6, 5}},
    ///      {{7, 6, 13}, {1, 66, 5}}
    ///    };
    ///    var _result1 = _values.AMinReduce();  // returns {{-3, -6}, {2, 4}, {3, 1}, {6, 1}}
    ///   </code>
    /// </example>
    public static double[,] AMinReduce(
      this double[, ,] values)
    {
      // The reduction always runs along the last dimension, leaving a matrix shaped by the first
      // two dimensions.
      AplEngine.CheckLicense();
      double[,] result = new double[values.GetLength(0), values.GetLength(1)];
      for (int index1 = 0; index1 < values.GetLength(0); ++index1)
      {
        for (int index2 = 0; index2 < values.GetLength(1); ++index2)
        {
          // Each cell starts at Double.MaxValue, so an empty last dimension leaves that value in
          // place.
          result[index1, index2] = double.MaxValue;
          for (int index3 = 0; index3 < values.GetLength(2); ++index3)
            result[index1, index2] = Math.Min(
              result[index1, index2], 
            values[index1, index2, index3]);
        }
      }
      return result;
    }

    /// <summary> 
    ///   Reduces the provided <b>3-dimensional</b> array using the <b>minimal</b> function.
    ///   The <paramref name="values" /> array may be empty or contain at least one element.
    /// </summary>
    /// <param name="values"> The <b>3-dimensional</b> array that is to be reduced by this function. </param>
    /// <param name="axis"> 
    ///   The axis on which this reduction function is to be applied.
    ///   Permissible values are : <c>0..2</c>.
    /// </param>
    /// <returns>
    ///   An array containing the minimal value for each row-colum combination
    ///   in <paramref name="values" />.
    /// </returns>
    /// <example>
    ///   Consider the following example :
    ///   <code>
    ///     var _values = new double[3, 2, 3] { { {1,2,3} , {4,5,6} },
    ///       { {7,2,9},{4,5,8} }, { {7,6,3},{1,6,5} } };
    ///     var _result1 = _values.AMinReduce(0);  // returns {{1, 2, 3}, {1, 5, 5}}
    ///     var _result2 = _values.AMinReduce(1);  // returns {{1, 2, 3}, {4, 2, 8}, {1, 6, 3}}
    ///     var _result3 = _values.AMinReduce(2);  // returns {{1, 4}, {2, 4}, {3, 1}}
    ///   </code>
    /// </example>
    public static double[,] AMinReduce(
      this double[, ,] values,
      int axis)
    {
      AplEngine.CheckLicense();
      double[,] result;
      int index;
      // Axis zero yields a result shaped from dimensions one and two. Any value other than zero or
      // one falls through to the last branch.
      if (axis == 0)
      {
        result = new double[values.GetLength(1), values.GetLength(2)];
        for (index = 0; index < values.GetLength(1); ++index)
        {
          int index1;
          for (index1 = 0; index1 < values.GetLength(2); ++index1)
          {
            // The seed is what an empty leading dimension produces for every cell.
            result[index, index1] = double.MaxValue;
            int index2;
            for (index2 = 0; index2 < values.GetLength(0); ++index2)
              result[index, index1] = Math.Min(
                result[index, index1], 
              values[index2, index, index1]);
          }
        }
        return result;
      }
      // Axis one keeps dimensions zero and two. For example, in the sample the slice
      // {7,2,9},{4,5,8} gives {4,2,8}.
      if (axis == 1)
      {
        result = new double[values.GetLength(0), values.GetLength(2)];
        for (index = 0; index < values.GetLength(0); ++index)
        {
          for (int index2 = 0; index2 < values.GetLength(2); ++index2)
          {
            result[index, index2] = double.MaxValue;
            for (int index3 = 0; index3 < values.GetLength(1); ++index3)
              result[index, index2] = Math.Min(
                result[index, index2], 
              values[index, index3, index2]);
          }
        }
        return result;
      }
      // This branch handles axis two and every other unmatched axis value.
      result = new double[values.GetLength(0), values.GetLength(1)];
      for (index = 0; index < values.GetLength(0); ++index)
      {
        for (int index2 = 0; index2 < values.GetLength(1); ++index2)
        {
          result[index, index2] = double.MaxValue;
          for (int index3 = 0; index3 < values.GetLength(2); ++index3)
            result[index, index2] = Math.Min(
              result[index, index2], 
              values[index, index2, index3]);
        }
      }
      return result;
    }

    /// <summary> 
    ///   Returns the maximal value of the specified scalar value.
    /// </summary>
    /// <param name="value"> The value to be evaluated by this function. </param>
    /// <returns> The evaluated numeric value.</returns>
    /// <example>
    ///   Consider the following example :
    ///   <code>
    ///     var _values = -2;
    ///     var _result = _values.AMaxReduce();  // Returns -2;
    ///   </code>
    /// </example>
    public static int AMaxReduce(
      this int value)
    {
      AplEngine.CheckLicense();
      return value;
    }

    /// <summary> 
    ///   Reduces the provided <b> vector </b> (ie a list) of values using the
    ///   <b>maximal</b> function.
    /// </summary>
    /// <param name="values"> The vector of values to be reduced by this function. </param>
    /// <returns>
    ///   The maximal value of the <paramref name="values" /> array.
    ///   If an empty array is provided evaluates to
    ///   <see cref="System.Int32.MinValue" />.
    ///   </returns>
    /// <example>
    ///   Consider the following example :
    ///   <code>
    ///     var _result1 = new int[] {3, 4, 1, 3}.AMaxReduce();  // Returns 4;
    ///     var _result2 = new int[] {3, -1, 3, 3}.AMaxReduce();  // Returns 3;
    ///   </code>
    /// </example>
    public static int AMaxReduce(
      this int[] values)
    {
      AplEngine.CheckLicense();
      // Int32.MinValue is the seed and is also the result for an empty vector.
      int result = int.MinValue;
      for (int index = 0; index < values.Length; index = index + 1)
        result = Math.Max(result, values[index]);
      return result;
    }

    /// <summary> 
    ///   Reduces the provided <b>matrix</b> (ie 2-dimensional) of values using the
    ///   <b>maximal</b> function.
    /// </summary>
    /// <param name="values"> The matrix of values to be evaluated by this function. </param>
    /// <returns>
    ///   An array containing the maximal value for each row in
    ///   <paramref name="values" />.
    /// </returns>
    /// <example>
    ///   Consider the following example :
    ///   <code>
    ///     var _values = new int[3, 4] {{2, 2, 3, 2}, {0, 2, 0, -1}, {1, 4, 2, 1}};
    ///     var _result = _values.AMaxReduce();  // Returns {3, 2, 4}.
    ///   </code>
    /// </example>
    public static int[] AMaxReduce(
      this int[,] values)
    {
      AplEngine.CheckLicense();
      // Each row's maximum is taken across its columns. A row with no columns yields
      // Int32.MinValue.
      int[] result = new int[values.GetLength(0)];
      for (int index1 = 0; index1 < values.GetLength(0); ++index1)
      {
        result[index1] = int.MinValue;
        for (int index2 = 0; index2 < values.GetLength(1); ++index2)
          result[index1] = Math.Max(result[index1], values[index1, index2]);
      }
      return result;
    }

    /// <summary> 
    ///   Reduces the provided <b>matrix</b> (ie 2-dimensional) of values using the
    ///   <b>maximal</b> function.
    /// </summary>
    /// <param name="values"> The matrix of values to be evaluated by this function. </param>
    /// <param name="axis"> 
    ///   The axis path by which you want to reduce the provided <paramref name="values" />.
    ///   Permissible values are : <c> 0 .. 1</c>
    /// </param>
    /// <returns>
    ///   An array containing the maximal value for the 
    ///   <paramref name="axis" />-axis
    ///   in <paramref name="values" />.
    /// </returns>
    /// <example>
    ///   Consider the following example :
    ///   <code>
    ///     var _values = new int[3, 4] {{2, 2, 3, 2}, {0, 2, 0, -1}, {1, 4, 2, 1}};
    ///     var _result1 = _values.AMaxReduce(0);  // Returns {2, 4, 3, 2}.
    ///     var _result2 = _values.AMaxReduce(1);  // Returns {3, 2, 4}.
    ///   </code>
    /// </example>
    public static int[] AMaxReduce(
      this int[,] values,
      int axis)
    {
      AplEngine.CheckLicense();
      // Any axis value other than zero reduces each row along the second dimension.
      if (axis == 0)
      {
        // Axis zero gives one maximum per column. For example, column one of the sample gives
        // max(2, 2, 4) = 4.
        int[] result = new int[values.GetLength(1)];
        for (int index1 = 0; index1 < values.GetLength(1); ++index1)
        {
          result[index1] = int.MinValue;
          for (int index2 = 0; index2 < values.GetLength(0); ++index2)
            result[index1] = Math.Max(result[index1], values[index2, index1]);
        }
        return result;
      }
      int[] result1 = new int[values.GetLength(0)];
      for (int index = 0; index < values.GetLength(0); ++index)
      {
        result1[index] = int.MinValue;
        for (int index2 = 0; index2 < values.GetLength(1); ++index2)
          result1[index] = Math.Max(result1[index], values[index, index2]);
      }
      return result1;
    }

    /// <summary> 
    ///   Reduces the provided <b>3-dimensional</b> array using the <b>maximal</b> function.
    ///   The <paramref name="values" /> array may be empty or contain at least one element.
    /// </summary>
    /// <param name="values"> The <b>3-dimensional</b> array that is to be reduced by this function. </param>
    /// <returns>
    ///   An array containing the maximal value for each row-colum combination
    ///   in <paramref name="values" />.
    /// </returns>
    /// <example>
    ///   Consider the following example :
    ///   <code>
    ///     var _values = new int[4, 2, 3] {
    ///      {{-1, -2, -3}, {-4, -5, -6}},
    ///      {{7, 2, 9}, {4, 5, 8}},
    ///      {{7, 6, 3}, {1, 6, 5}},
    ///      {{7, 6, 13}, {1, 66, 5}}
    ///    };
    ///    var _result1 = _values.AMaxReduce();  // returns {{-1, -4}, {9, 8}, {7, 6}, {13, 66}}
    ///   </code>
    /// </example>
    public static int[,] AMaxReduce(
      this int[, ,] values)
    {
      // The reduction always runs along the last dimension, giving a matrix shaped by the first
      // two dimensions.
      AplEngine.CheckLicense();
      int[,] result = new int[values.GetLength(0), values.GetLength(1)];
      for (int index1 = 0; index1 < values.GetLength(0); ++index1)
      {
        for (int index2 = 0; index2 < values.GetLength(1); ++index2)
        {
          result[index1, index2] = int.MinValue;
          for (int index3 = 0; index3 < values.GetLength(2); ++index3)
            result[index1, index2] = Math.Max(
              result[index1, index2], 
            values[index1, index2, index3]);
        }
      }
      return result;
    }

    /// <summary> 
    ///   Reduces the provided <b>3-dimensional</b> array using the <b>maximal</b> function.
    ///   The <paramref name="values" /> array may be empty or contain at least one element.
    /// </summary>
    /// <param name="values"> The <b>3-dimensional</b> array that is to be reduced by this function. </param>
    /// <param name="axis"> 
    ///   The axis on which this reduction function is to be applied.
    ///   Permissible values are : <c>0..2</c>.
    /// </param>
    /// <returns>
    ///   An array containing the maximal value for each row-colum combination
    ///   in <paramref name="values" />.
    /// </returns>
    /// <example>
    ///   Consider the following example :
    ///   <code>
    ///     var _values = new int[3, 2, 3] { { {1,2,3} , {4,5,6} },
    ///       { {7,2,9},{4,5,8} }, { {7,6,3},{1,6,5} } };
    ///     var _result1 = _values.AMaxReduce(0);  // returns {{7, 6, 9}, {4, 6, 8}}
    ///     var _result2 = _values.AMaxReduce(1);  // returns {{4, 5, 6}, {7, 5, 9}, {7, 6, 5}}
    ///     var _result3 = _values.AMaxReduce(2);  // returns {{3, 6}, {9, 8}, {7, 6}}
    ///   </code>
    /// </example>
    public static int[,] AMaxReduce(
      this int[, ,] values,
      int axis)
    {
      AplEngine.CheckLicense();
      int[,] result;
      int index;
      // Axis zero keeps dimensions one and two. Any value other than zero or one falls through to
      // the last-dimension branch.
      if (axis == 0)
      {
        result = new int[values.GetLength(1), values.GetLength(2)];
        // The loop order here walks dimension two in the outer loop. Each cell is still seeded
        // before it is compared.
        for (index = 0; index < values.GetLength(2); ++index)
        {
          int index1;
          for (index1 = 0; index1 < values.GetLength(1); ++index1)
          {
            // An empty leading dimension leaves Int32.MinValue in every cell.
            result[index1, index] = int.MinValue;
            int index2;
            for (index2 = 0; index2 < values.GetLength(0); ++index2)
              result[index1, index] = Math.Max(
                result[index1, index], 
              values[index2, index1, index]);
          }
        }
        return result;
      }
      if (axis == 1)
      {
        result = new int[values.GetLength(0), values.GetLength(2)];
        for (index = 0; index < values.GetLength(0); ++index)
        {
          for (int index2 = 0; index2 < values.GetLength(2); ++index2)
          {
            result[index, index2] = int.MinValue;
            for (int index3 = 0; index3 < values.GetLength(1); ++index3)
              result[index, index2] = Math.Max(
                result[index, index2], 
              values[index, index3, index2]);
          }
        }
        return result;
      }
      // This branch serves axis two and every unmatched axis value.
      result = new int[values.GetLength(0), values.GetLength(1)];
      for (index = 0; index < values.GetLength(0); ++index)
      {
        for (int index2 = 0; index2 < values.GetLength(1); ++index2)
        {
          result[index, index2] = int.MinValue;
          for (int index3 = 0; index3 < values.GetLength(2); ++index3)
            result[index, index2] = Math.Max(
              result[index, index2], 
              values[index, index2, index3]);
        }
      }
      return result;
    }

    /// <summary> 
    ///   Returns the maximal value of the specified scalar value.
    /// </summary>
    /// <param name="value"> The value to be evaluated by this function. </param>
    /// <returns> The evaluated numeric value.</returns>
    /// <example>
    ///   Consider the following example :
    ///   <code>
    ///     var _values = -2.0;
    ///     var _result = _values.AMaxReduce();  // Returns -2;
    ///   </code>
    /// </example>
    public static double AMaxReduce(
      this double value)
    {
      AplEngine.CheckLicense();
      return value;
    }

    /// <summary> 
    ///   Reduces the provided <b> vector </b> (ie a list) of values using the
    ///   <b>maximal</b> function.
    /// </summary>
    /// <param name="values"> The vector of values to be reduced by this function. </param>
    /// <returns>
    ///   The maximal value of the <paramref name="values" /> array.
    ///   If an empty array is provided evaluates to
    ///   <see cref="System.Double.MinValue" />.
    ///   </returns>
    /// <example>
    ///   Consider the following example :
    ///   <code>
    ///     var _result1 = new double[] {3, 4, 1, 3}.AMaxReduce();  // Returns 4;
    ///     var _result2 = new double[] {3, -1, 3, 3}.AMaxReduce();  // Returns 3;
    ///   </code>
    /// </example>
    public static double AMaxReduce(
      this double[] values)
    {
      AplEngine.CheckLicense();
      // Double.MinValue is the most negative finite double, not negative infinity. It is what an
      // empty vector returns.
      double result = double.MinValue;
      for (int index = 0; index < values.Length; index = index + 1)
        result = Math.Max(result, values[index]);
      return result;
    }

    /// <summary> 
    ///   Reduces the provided <b>matrix</b> (ie 2-dimensional) of values using the
    ///   <b>maximal</b> function.
    /// </summary>
    /// <param name="values"> The matrix of values to be evaluated by this function. </param>
    /// <returns>
    ///   An array containing the maximal value for each row in
    ///   <paramref name="values" />.
    /// </returns>
    /// <example>
    ///   Consider the following example :
    ///   <code>
    ///     var _values = new double[3, 4] {{2, 2, 3, 2}, {0, 2, 0, -1}, {1, 4, 2, 1}};
    ///     var _result = _values.AMaxReduce();  // Returns {3, 2, 4}.
    ///   </code>
    /// </example>
    public static double[] AMaxReduce(
      this double[,] values)
    {
      AplEngine.CheckLicense();
      // A row with no columns yields Double.MinValue.
      double[] result = new double[values.GetLength(0)];
      for (int index1 = 0; index1 < values.GetLength(0); ++index1)
      {
        result[index1] = double.MinValue;
        for (int index2 = 0; index2 < values.GetLength(1); ++index2)
          result[index1] = Math.Max(result[index1], values[index1, index2]);
      }
      return result;
    }

    /// <summary> 
    ///   Reduces the provided <b>matrix</b> (ie 2-dimensional) of values using the
    ///   <b>maximal</b> function.
    /// </summary>
    /// <param name="values"> The matrix of values to be evaluated by this function. </param>
    /// <param name="axis"> 
    ///   The axis path by which you want to reduce the provided <paramref name="values" />.
    ///   Permissible values are : <c> 0 .. 1</c>
    /// </param>
    /// <returns>
    ///   An array containing the maximal value for the 
    ///   <paramref name="axis" />-axis
    ///   in <paramref name="values" />.
    /// </returns>
    /// <example>
    ///   Consider the following example :
    ///   <code>
    ///     var _values = new double[3, 4] {{2, 2, 3, 2}, {0, 2, 0, -1}, {1, 4, 2, 1}};
    ///     var _result1 = _values.AMaxReduce(0);  // Returns {2, 4, 3, 2}.
    ///     var _result2 = _values.AMaxReduce(1);  // Returns {3, 2, 4}.
    ///   </code>
    /// </example>
    public static double[] AMaxReduce(
      this double[,] values,
      int axis)
    {
      AplEngine.CheckLicense();
      // Any axis value other than zero reduces along the second dimension.
      if (axis == 0)
      {
        double[] result = new double[values.GetLength(1)];
        for (int index1 = 0; index1 < values.GetLength(1); ++index1)
        {
          result[index1] = double.MinValue;
          for (int index2 = 0; index2 < values.GetLength(0); ++index2)
            result[index1] = Math.Max(result[index1], values[index2, index1]);
        }
        return result;
      }
      double[] result1 = new double[values.GetLength(0)];
      for (int index = 0; index < values.GetLength(0); ++index)
      {
        result1[index] = double.MinValue;
        for (int index2 = 0; index2 < values.GetLength(1); ++index2)
          result1[index] = Math.Max(result1[index], values[index, index2]);
      }
      return result1;
    }

    /// <summary> 
    ///   Reduces the provided <b>3-dimensional</b> array using the <b>maximal</b> function.
    ///   The <paramref name="values" /> array may be empty or contain at least one element.
    /// </summary>
    /// <param name="values"> The <b>3-dimensional</b> array that is to be reduced by this function. </param>
    /// <returns>
    ///   An array containing the maximal value for each row-colum combination
    ///   in <paramref name="values" />.
    /// </returns>
    /// <example>
    ///   Consider the following example :
    ///   <code>
    ///     var _values = new double[4, 2, 3] {
    ///      {{-1, -2, -3}, {-4, -5, -6}},
    ///      {{7, 2, 9}, {4, 5, 8}},
    ///      {{7, 6, 3}, {1, 6, 5}},
    ///      {{7, 6, 13}, {1, 66, 5}}
    ///    };
    ///    var _result1 = _values.AMaxReduce();  // returns {{-1, -4}, {9, 8}, {7, 6}, {13, 66}}
    ///   </code>
    /// </example>
    public static double[,] AMaxReduce(
      this double[, ,] values)
    {
      AplEngine.CheckLicense();
      // The result is shaped by the first two dimensions, and each cell is reduced over the third.
      double[,] result = new double[values.GetLength(0), values.GetLength(1)];
      for (int index1 = 0; index1 < values.GetLength(0); ++index1)
      {
        for (int index2 = 0; index2 < values.GetLength(1); ++index2)
        {
          result[index1, index2] = double.MinValue;
          for (int index3 = 0; index3 < values.GetLength(2); ++index3)
            result[index1, index2] = Math.Max(
              result[index1, index2], 
            values[index1, index2, index3]);
        }
      }
      return result;
    }

    /// <summary> 
    ///   Reduces the provided <b>3-dimensional</b> array using the <b>maximal</b> function.
    ///   The <paramref name="values" /> array may be empty or contain at least one element.
    /// </summary>
    /// <param name="values"> The <b>3-dimensional</b> array that is to be reduced by this function. </param>
    /// <param name="axis"> 
    ///   The axis on which this reduction function is to be applied.
    ///   Permissible values are : <c>0..2</c>.
    /// </param>
    /// <returns>
    ///   An array containing the maximal value for each row-colum combination
    ///   in <paramref name="values" />.
    /// </returns>
    /// <example>
    ///   Consider the following example :
    ///   <code>
    ///     var _values = new double[3, 2, 3] { { {1,2,3} , {4,5,6} },
    ///       { {7,2,9},{4,5,8} }, { {7,6,3},{1,6,5} } };
    ///     var _result1 = _values.AMaxReduce(0);  // returns {{7, 6, 9}, {4, 6, 8}}
    ///     var _result2 = _values.AMaxReduce(1);  // returns {{4, 5, 6}, {7, 5, 9}, {7, 6, 5}}
    ///     var _result3 = _values.AMaxReduce(2);  // returns {{3, 6}, {9, 8}, {7, 6}}
    ///   </code>
    /// </example>
    public static double[,] AMaxReduce(
      this double[, ,] values,
      int axis)
    {
      AplEngine.CheckLicense();
      double[,] result;
      int index;
      // Axis zero keeps dimensions one and two. Any value other than zero or one goes to the last
      // branch.
      if (axis == 0)
      {
        result = new double[values.GetLength(1), values.GetLength(2)];
        for (index = 0; index < values.GetLength(1); ++index)
        {
          int index1;
          for (index1 = 0; index1 < values.GetLength(2); ++index1)
          {
            result[index, index1] = double.MinValue;
            int index2;
            for (index2 = 0; index2 < values.GetLength(0); ++index2)
              result[index, index1] = Math.Max(
                result[index, index1], 
              values[index2, index, index1]);
          }
        }
        return result;
      }
      // For example, axis one on the sample slice {1,2,3},{4,5,6} gives {4,5,6}.
      if (axis == 1)
      {
        result = new double[values.GetLength(0), values.GetLength(2)];
        for (index = 0; index < values.GetLength(0); ++index)
        {
          for (int index2 = 0; index2 < values.GetLength(2); ++index2)
          {
            result[index, index2] = double.MinValue;
            for (int index3 = 0; index3 < values.GetLength(1); ++index3)
              result[index, index2] = Math.Max(
                result[index, index2], 
              values[index, index3, index2]);
          }
        }
        return result;
      }
      // This branch handles axis two and every unmatched axis value.
      result = new double[values.GetLength(0), values.GetLength(1)];
      for (index = 0; index < values.GetLength(0); ++index)
      {
        for (int index2 = 0; index2 < values.GetLength(1); ++index2)
        {
          result[index, index2] = double.MinValue;
          for (int index3 = 0; index3 < values.GetLength(2); ++index3)
            result[index, index2] = Math.Max(
              result[index, index2], 
              values[index, index2, index3]);
        }
      }
      return result;
    }


    /// <summary> 
    ///   Returns the <b>sum</b> of the specified scalar value.
    /// </summary>
    /// <param name="value"> The value to be evaluated by this function. </param>
    /// <returns> The evaluated numeric value.</returns>
    /// <example>
    ///   Consider the following example :
    ///   <code>
    ///     var _values = true;
    ///     var _result = _values.APlusReduce();  // Returns 1.
    ///   </code>
    /// </example>
    public static int APlusReduce(
      this bool value)
    {
      AplEngine.CheckLicense();
      // True counts as one and false as zero, so the sum of a single flag is either 0 or 1.
      return value ? 1 : 0;
    }

    /// <summary> 
    ///   Returns the scalar value itself.
    /// </summary>
    /// <param name="value"> The value to be evaluated by this function. </param>
    /// <returns> The evaluated numeric value.</returns>
    /// <example>
    ///   Consider the following example :
    ///   <code>
    ///     var _values = -2;
    ///     var _result = _values.APlusReduce();  // Returns -2;
    ///   </code>
    /// </example>
    public static int APlusReduce(
      this int value)
    {
      AplEngine.CheckLicense();
      return value;
    }

    /// <summary> 
    ///   Reduces the provided <b> vector </b> (ie a list) of values using the
    ///   <b>sum</b> function.
    /// </summary>
    /// <param name="values"> The vector of values to be reduced by this function. </param>
    /// <returns>
    ///   The sum of all elements in <paramref name="values" /> array.
    ///   If an empty array is provided evaluates to <c>0</c>.
    /// </returns> 
    /// <example>
    ///   Consider the following example :
    ///   <code>
    ///     var _result1 = new bool[] {true, true, false}.APlusReduce();  
    ///     // Returns 2;
    ///     var _result2 = new bool[] {true, true, true}.APlusReduce();  
    ///     // Returns 3;
    ///   </code>
    /// </example>
    public static int APlusReduce(
      this bool[] values)
    {
      AplEngine.CheckLicense();
      // The loop counts true elements. An empty array returns zero.
      int result = 0;
      for (int index = 0; index < values.Length; index = index + 1)
        result += values[index] ? 1 : 0;
      return result;
    }

    /// <summary> 
    ///   Reduces the provided <b> vector </b> (ie a list) of values using the
    ///   <b>sum</b> function.
    /// </summary>
    /// <param name="values"> The vector of values to be reduced by this function. </param>
    /// <returns>
    ///   The sum of all elements in <paramref name="values" /> array.
    ///   If an empty array is provided evaluates to <c>0</c>.
    /// </returns> 
    /// <example>
    ///   Consider the following example :
    ///   <code>
    ///     var _result1 = new int[] {2, 2, 0}.APlusReduce();  
    ///     // Returns 4;
    ///     var _result2 = new int[] {1, 1, 1}.APlusReduce();  
    ///     // Returns 3;
    ///   </code>
    /// </example>
    public static int APlusReduce(
      this int[] values)
    {
      AplEngine.CheckLicense();
      // Int sums can pass Int32.MaxValue and wrap around in an unchecked context.
      int result = 0;
      for (int index = 0; index < values.Length; index = index + 1)
        result += values[index];
      return result;
    }

    /// <summary>
    ///   <para> 
    ///     Reduces the provided <b> matrix </b> (ie 2-dimensional) of values 
    ///     using the <b> sum</b> function.
    ///   </para>
    ///   <para>
    ///     Since this function sums up the row-elements, the columns are ignore
    ///     traversed in the reduction step.
    ///   </para>
    /// </summary>
    /// <param name="values"> 
    ///   The matrix of values to be evaluated by this function.
    /// </param>
    /// <returns>
    ///   The sum of all row-elements of the matrix <paramref name="values" />.
    ///   Thus the rsult is an array containing 1 element per row.
    /// </returns>
    /// <example>
    ///   Consider the following example :
    ///   <code>
    ///     var _values = new bool[,] {
    ///         {true, true, false}, {false, true, false}, {false, true, true}
    ///     };
    ///     var _result = _values.APlusReduce();  // Returns {2, 1, 2}.
    ///   </code>
    /// </example>
    public static int[] APlusReduce(
      this bool[,] values)
    {
      AplEngine.CheckLicense();
      // No seeding is needed because a new int array already holds zeros, which is the identity
      // for a sum.
      int[] result = new int[values.GetLength(0)];
      for (int index1 = 0; index1 < values.GetLength(0); ++index1)
      {
        for (int index2 = 0; index2 < values.GetLength(1); ++index2)
          result[index1] += values[index1, index2] ? 1 : 0;
      }
      return result;
    }

    /// <summary>
    ///   <para> 
    ///     Reduces the provided <b> matrix </b> (ie 2-dimensional) of values 
    ///     using the <b> sum</b> function.
    ///   </para>
    ///   <para>
    ///     Since this function sums up the row-elements, the columns are ignore
    ///     traversed in the reduction step.
    ///   </para>
    /// </summary>
    /// <param name="values"> 
    ///   The matrix of values to be evaluated by this function.
    /// </param>
    /// <returns>
    ///   The sum of all row-elements of the matrix <paramref name="values" />.
    ///   Thus the rsult is an array containing 1 element per row.
    /// </returns>
    /// <example>
    ///   Consider the following example :
    ///   <code>
    ///     var _values = new int[,] {
    ///         {2, 0, 3}, {1, 3, 0}, {7, 0, 1}
    ///     };
    ///     var _result = _values.APlusReduce();  // Returns {5, 4, 8}.
    ///   </code>
    /// </example>
    public static int[] APlusReduce(
      this int[,] values)
    {
      AplEngine.CheckLicense();
      int[] result = new int[values.GetLength(0)];
      for (int index1 = 0; index1 < values.GetLength(0); ++index1)
      {
        for (int index2 = 0; index2 < values.GetLength(1); ++index2)
          result[index1] += values[index1, index2];
      }
      return result;
    }

    /// <summary>
    ///   <para> 
    ///     Reduces the provided <b> matrix </b> (ie 2-dimensional) of values 
    ///     using the <b> sum</b> function.
    ///   </para>
    ///   <para>
    ///     The <paramref name="axis" /> parameter defines which element
    ///     of the resulting array is be iterated over in the inner-most loop;
    ///     the summation is done along the <c>axis</c> dimension of the 
    ///     <paramref name="values" />-array.
    ///   </para>
    /// </summary>
    /// <param name="values"> 
    ///   The matrix of values to be evaluated by this function.
    /// </param>
    /// <param name="axis"> 
    ///   The axis path by which you want to reduce the provided
    ///   <paramref name="values" />.
    /// </param>
    /// <returns>
    ///   The sum of all row- or column-elements of the matrix 
    ///   <paramref name="values" />.
    ///   Thus the result is an array containing 1 element per row or column.
    /// </returns>
    /// <example>
    ///   Consider the following example :
    ///   <code>
    ///     var _values = new bool[,] {
    ///         {true, false, true}, {true, true, false}, {true, false, true}
    ///     };
    ///     var _result1 = _values.APlusReduce(0);  // Returns {3, 1, 2}.
    ///     var _result2 = _values.APlusReduce(1);  // Returns {2, 2, 2}.
    ///   </code>
    /// </example>
    public static int[] APlusReduce(
      this bool[,] values,
      int axis)
    {
      // Any axis value other than zero sums along the rows.
      AplEngine.CheckLicense();
      int[] result;
      if (axis == 0)
      {
        // Axis zero gives one count per column, while the loops still walk the matrix row by row.
        // For example, column zero of the sample counts three trues.
        result = new int[values.GetLength(1)];
        for (int index1 = 0; index1 < values.GetLength(0); ++index1)
        {
          for (int index2 = 0; index2 < values.GetLength(1); ++index2)
            result[index2] += values[index1, index2] ? 1 : 0;
        }
      }
      else
      {
        result = new int[values.GetLength(0)];
        for (int index1 = 0; index1 < values.GetLength(0); ++index1)
        {
          for (int index2 = 0; index2 < values.GetLength(1); ++index2)
            result[index1] += values[index1, index2] ? 1 : 0;
        }
      }
      return result;
    }

    /// <summary>
    ///   <para> 
    ///     Reduces the provided <b> matrix </b> (ie 2-dimensional) of values 
    ///     using the <b> sum</b> function.
    ///   </para>
    ///   <para>
    ///     The <paramref name="axis" /> parameter defines which element
    ///     of the resulting array is be iterated over in the inner-most loop;
    ///     the summation is done along the <c>axis</c> dimension of the 
    ///     <paramref name="values" />-array.
    ///   </para>
    /// </summary>
    /// <param name="values"> 
    ///   The matrix of values to be evaluated by this function.
    /// </param>
    /// <param name="axis"> 
    ///   The axis path by which you want to reduce the provided
    ///   <paramref name="values" />.
    /// </param>
    /// <returns>
    ///   The sum of all row- or column-elements of the matrix 
    ///   <paramref name="values" />.
    ///   Thus the result is an array containing 1 element per row or column.
    /// </returns>
    /// <example>
    ///   Consider the following example :
    ///   <code>
    ///     var _values = new int[,] {
    ///         {2, 0, 3}, {1, 3, 0}, {7, 0, 1}
    ///     };
    ///     var _result1 = _values.APlusReduce(0);  // Returns {10, 3, 4}.
    ///     var _result2 = _values.APlusReduce(1);  // Returns {5, 4, 8}.
    ///   </code>
    /// </example>
    public static int[] APlusReduce(
      this int[,] values,
      int axis)
    {
      // Any axis value other than zero sums each row.
      AplEngine.CheckLicense();
      int[] result;
      if (axis == 0)
      {
        // Axis zero adds every row into the per-column totals. For example, 2+1+7 = 10 for column
        // zero.
        result = new int[values.GetLength(1)];
        for (int index1 = 0; index1 < values.GetLength(0); ++index1)
        {
          for (int index2 = 0; index2 < values.GetLength(1); ++index2)
            result[index2] += values[index1, index2];
        }
      }
      else
      {
        result = new int[values.GetLength(0)];
        for (int index1 = 0; index1 < values.GetLength(0); ++index1)
        {
          for (int index2 = 0; index2 < values.GetLength(1); ++index2)
            result[index1] += values[index1, index2];
        }
      }
      return result;
    }

    /// <summary>
    ///   <para> 
    ///     Reduces the provided <b> 3-dimensional </b> array of values 
    ///     using the <b> sum</b> function along its last dimension.
    ///   </para>
    /// </summary>
    /// <param name="values"> 
    ///   The 3-dimensional array of values to be evaluated by this function.
    /// </param>
    /// <returns>
    ///   The <b>sum</b> of all row-elements of the array
    ///   <paramref name="values" />.
    ///   Thus the result is a matrix containing 1 element per row.
    /// </returns>
    /// <example>
    ///   Consider the following example :
    ///   <code>
    ///     var _values = new bool[4, 2, 3] {
    ///      {{true, true, false}, {true, true, true}},
    ///      {{false, true, true}, {true, true, false}},
    ///      {{false, true, true}, {false, false, false}},
    ///      {{true, true, true}, {true, true, true}}
    ///     };
    ///    var _result = _values.APlusReduce();  // 
    ///      // Returns {{2,3},{2,2},{2,0},{3,3}}
    ///   </code>
    /// </example>
    public static int[,] APlusReduce(
      this bool[, ,] values)
    {
      AplEngine.CheckLicense();
      // The zero-filled new array is the starting sum for every cell, so an empty last dimension
      // gives zeros.
      int[,] result = new int[values.GetLength(0), values.GetLength(1)];
      for (int index1 = 0; index1 < values.GetLength(0); ++index1)
      {
        for (int index2 = 0; index2 < values.GetLength(1); ++index2)
        {
          for (int index3 = 0; index3 < values.GetLength(2); ++index3)
            result[index1, index2] += values[index1, index2, index3]
              ? 1
            : 0;
        }
      }
      return result;
    }

    /// <summary>
    ///   <para> 
    ///     Reduces the provided <b> 3-dimensional </b> array of values 
    ///     using the <b> sum</b> function along its last dimension.
    ///   </para>
    /// </summary>
    /// <param name="values"> 
    ///   The 3-dimensional array of values to be evaluated by this function.
    /// </param>
    /// <returns>
    ///   The <b>sum</b> of all row-elements of the array
    ///   <paramref name="values" />.
    ///   Thus the result is a matrix containing 1 element per row.
    /// </returns>
    /// <example>
    ///   Consider the following example :
    ///   <code>
    ///     var _values = new int[4, 2, 3] {
    ///      {{1, 2, 3}, {1, 2, 3}},
    ///      {{1, 2, 1}, {2, 2, 1}},
    ///      {{2, 2, 3}, {9, 9, 2}},
    ///      {{4, 1, 3}, {6, 1, 9}}
    ///     };
    ///    var _result = _values.APlusReduce();  // 
    ///      // Returns {{6,6},{4,5},{7,20},{8,16}}
    ///   </code>
    /// </example>
    public static int[,] APlusReduce(
      this int[, ,] values)
    {
      AplEngine.CheckLicense();
      // For example, the sample row {9, 9, 2} sums to 20.
      int[,] result = new int[values.GetLength(0), values.GetLength(1)];
      for (int index1 = 0; index1 < values.GetLength(0); ++index1)
      {
        for (int index2 = 0; index2 < values.GetLength(1); ++index2)
        {
          for (int index3 = 0; index3 < values.GetLength(2); ++index3)
            result[index1, index2] += values[index1, index2, index3];
        }
      }
      return result;
    }

    /// <summary>
    ///   <para> 
    ///     Reduces the provided <b> 3-dimensional </b> array of values 
    ///     using the <b> sum</b> function.
    ///   </para>
    ///   <para> 
    ///     The <paramref name="axis" /> parameter defines which element
    ///     of the resulting array is be iterated over in the inner-most loop;
    ///     the summation is done along the <c>axis</c> dimension of the 
    ///     <paramref name="values" />-array.
    ///   </para>
    /// </summary>
    /// <param name="values"> 
    ///   The 3-dimensional array of values to be evaluated by this function.
    /// </param>
    /// <param name="axis"> The axis of summation.</param>
    /// <returns>
    ///   The <b>sum</b> of all row- or column-elements of the matrix
    ///   <paramref name="values" />.
    ///   Thus the result is an array containing 1 element per row or column.
    /// </returns>
    /// <example>
    ///   Consider the following example :
    ///   <code>
    ///     var _values = new bool[4, 2, 3] {
    ///      {{true, true, false}, {true, true, true}},
    ///      {{false, true, true}, {true, true, false}},
    ///      {{false, true, true}, {false, false, false}},
    ///      {{true, true, true}, {true, true, true}}
    ///     };
    ///    var _result1 = _values.APlusReduce(0);  
    ///      // Returns {{2, 4, 3}, {3, 3, 2}}
    ///    var _result2 = _values.APlusReduce(1);  
    ///      // Returns {{2, 2, 1}, {1, 2, 1}, {0, 1, 1}, {2, 2, 2}}
    ///    var _result3 = _values.APlusReduce(2);  
    ///      // Returns {{2, 3}, {2, 2}, {2, 0}, {3, 3}}
    ///   </code>
    /// </example>
    public static int[,] APlusReduce(
      this bool[, ,] values,
      int axis)
    {
      // Axis zero keeps dimensions one and two, and axis one keeps dimensions zero and two. Any
      // other value sums the last dimension.
      AplEngine.CheckLicense();
      int[,] result;
      int index1;
      if (axis == 0)
      {
        // A whole slice is added into the result for each leading index. Because the cells start
        // at zero, no seeding pass is needed.
        result = new int[values.GetLength(1), values.GetLength(2)];
        for (index1 = 0; index1 < values.GetLength(0); ++index1)
        {
          int index2;
          for (index2 = 0; index2 < values.GetLength(1); ++index2)
          {
            int index3;
            for (index3 = 0; index3 < values.GetLength(2); ++index3)
              result[index2, index3] += values[index1, index2, index3]
                ? 1
              : 0;
          }
        }
      }
      else if (axis == 1)
      {
        // Each row of the result accumulates over dimension one. For example, the first slice of
        // the sample gives the column counts {2,2,1}.
        result = new int[values.GetLength(0), values.GetLength(2)];
        for (index1 = 0; index1 < values.GetLength(0); ++index1)
        {
          for (int index2 = 0; index2 < values.GetLength(1); ++index2)
          {
            for (int index3 = 0; index3 < values.GetLength(2); ++index3)
              result[index1, index3] += values[index1, index2, index3]
                ? 1
              : 0;
          }
        }
      }
      else
      {
        result = new int[values.GetLength(0), values.GetLength(1)];
        for (index1 = 0; index1 < values.GetLength(0); ++index1)
        {
          for (int index2 = 0; index2 < values.GetLength(1); ++index2)
          {
            for (int index3 = 0; index3 < values.GetLength(2); ++index3)
              result[index1, index2] += values[index1, index2, index3]
                ? 1
              : 0;
          }
        }
      }
      return result;
    }

    /// <summary>
    ///   <para> 
    ///     Reduces the provided <b> 3-dimensional </b> array of values 
    ///     using the <b> sum</b> function.
    ///   </para>
    ///   <para> 
    ///     The <paramref name="axis" /> parameter defines which element
    ///     of the resulting array is be iterated over in the inner-most loop;
    ///     the summation is done along the <c>axis</c> dimension of the 
    ///     <paramref name="values" />-array.
    ///   </para>
    /// </summary>
    /// <param name="values"> 
    ///   The 3-dimensional array of values to be evaluated by this function.
    /// </param>
    /// <param name="axis"> The axis of summation.</param>
    /// <returns>
    ///   The <b>sum</b> of all row- or column-elements of the matrix
    ///   <paramref name="values" />.
    ///   Thus the result is an array containing 1 element per row or column.
    /// </returns>
    /// <example>
    ///   Consider the following example :
    ///   <code>
    ///     var _values = new int[4, 2, 3] {
    ///      {{1, 2, 3}, {1, 2, 3}},
    ///      {{1, 2, 1}, {2, 2, 1}},
    ///      {{2, 2, 3}, {9, 9, 2}},
    ///      {{4, 1, 3}, {6, 1, 9}}
    ///     };
    ///    var _result1 = _values.APlusReduce(0);  
    ///      // Returns {{8, 7, 10}, {18, 14, 15}}
    ///    var _result2 = _values.APlusReduce(1);  
    ///      // Returns {{2, 4, 6}, {3, 4, 2}, {11, 11, 5}, {10, 2, 12}}
    ///    var _result3 = _values.APlusReduce(2);  
    ///      // Returns {{6, 6}, {4, 5}, {7, 20}, {8, 16}}
    ///   </code>
    /// </example>
    public static int[,] APlusReduce(
      this int[, ,] values,
      int axis)
    {
      // Axis zero keeps dimensions one and two, and axis one keeps dimensions zero and two. Any
      // other value sums the last dimension.
      AplEngine.CheckLicense();
      int[,] result;
      int index1;
      if (axis == 0)
      {
        // For example, cell [1,0] of the sample sums to 1+2+9+6 = 18.
        result = new int[values.GetLength(1), values.GetLength(2)];
        for (index1 = 0; index1 < values.GetLength(0); ++index1)
        {
          int index2;
          for (index2 = 0; index2 < values.GetLength(1); ++index2)
          {
            int index3;
            for (index3 = 0; index3 < values.GetLength(2); ++index3)
              result[index2, index3] += values[index1, index2, index3];
          }
        }
      }
      else if (axis == 1)
      {
        // For example, the third slice {2,2,3},{9,9,2} gives {11,11,5}.
        result = new int[values.GetLength(0), values.GetLength(2)];
        for (index1 = 0; index1 < values.GetLength(0); ++index1)
        {
          for (int index2 = 0; index2 < values.GetLength(1); ++index2)
          {
            for (int index3 = 0; index3 < values.GetLength(2); ++index3)
              result[index1, index3] += values[index1, index2, index3];
          }
        }
      }
      else
      {
        result = new int[values.GetLength(0), values.GetLength(1)];
        for (index1 = 0; index1 < values.GetLength(0); ++index1)
        {
          for (int index2 = 0; index2 < values.GetLength(1); ++index2)
          {
            for (int index3 = 0; index3 < values.GetLength(2); ++index3)
              result[index1, index2] += values[index1, index2, index3];
          }
        }
      }
      return result;
    }


    /// <summary> 
    ///   Returns the scalar value itself.
    /// </summary>
    /// <param name="value"> The value to be evaluated by this function. </param>
    /// <returns> The evaluated numeric value.</returns>
    /// <example>
    ///   Consider the following example :
    ///   <code>
    ///     var _values = -12.5;
    ///     var _result = _values.APlusReduce();  // Returns -12.5;
    ///   </code>
    /// </example>
    public static double APlusReduce(
      this double value)
    {
      AplEngine.CheckLicense();
      return value;
    }

    /// <summary> 
    ///   Reduces the provided <b> vector </b> (ie a list) of values using the
    ///   <b>sum</b> function.
    /// </summary>
    /// <param name="values"> The vector of values to be reduced by this function. </param>
    /// <returns>
    ///   The sum of all elements in <paramref name="values" /> array.
    ///   If an empty array is provided evaluates to <c>0</c>.
    /// </returns> 
    /// <example>
    ///   Consider the following example :
    ///   <code>
    ///     var _result1 = new double[] {2.5, 2.5, 0}.APlusReduce();  
    ///     // Returns 5;
    ///     var _result2 = new double[] {1, 1, 1}.APlusReduce();  
    ///     // Returns 3;
    ///   </code>
    /// </example>
    public static double APlusReduce(
      this double[] values)
    {
      AplEngine.CheckLicense();
      // An empty vector returns 0.0. Floating-point rounding depends on the order of the
      // additions, which here is index order.
      double result = 0.0;
      for (int index = 0; index < values.Length; index = index + 1)
        result += values[index];
      return result;
    }

    /// <summary>
    ///   <para> 
    ///     Reduces the provided <b> matrix </b> (ie 2-dimensional) of values 
    ///     using the <b> sum</b> function.
    ///   </para>
    ///   <para>
    ///     Since this function sums up the row-elements, the columns are ignore
    ///     traversed in the reduction step.
    ///   </para>
    /// </summary>
    /// <param name="values"> 
    ///   The matrix of values to be evaluated by this function.
    /// </param>
    /// <returns>
    ///   The sum of all row-elements of the matrix <paramref name="values" />.
    ///   Thus the result is an array containing 1 element per row.
    /// </returns>
    /// <example>
    ///   Consider the following example :
    ///   <code>
    ///     var _values = new double[,] {
    ///         {2, 0, 3}, {1, 3, 0}, {7, 0, 1}
    ///     };
    ///     var _result = _values.APlusReduce();  // Returns {5, 4, 8}.
    ///   </code>
    /// </example>
    public static double[] APlusReduce(
      this double[,] values)
    {
      AplEngine.CheckLicense();
      // Each row total starts at 0.0 from the new array.
      double[] result = new double[values.GetLength(0)];
      for (int index1 = 0; index1 < values.GetLength(0); ++index1)
      {
        for (int index2 = 0; index2 < values.GetLength(1); ++index2)
          result[index1] += values[index1, index2];
      }
      return result;
    }

    /// <summary>
    ///   <para> 
    ///     Reduces the provided <b> matrix </b> (ie 2-dimensional) of values 
    ///     using the <b> sum</b> function.
    ///   </para>
    ///   <para>
    ///     The <paramref name="axis" /> parameter defines which element
    ///     of the resulting array is be iterated over in the inner-most loop;
    ///     the summation is done along the <c>axis</c> dimension of the 
    ///     <paramref name="values" />-array.
    ///   </para>
    /// </summary>
    /// <param name="values"> 
    ///   The matrix of values to be evaluated by this function.
    /// </param>
    /// <param name="axis"> 
    ///   The axis path by which you want to reduce the provided
    ///   <paramref name="values" />.
    /// </param>
    /// <returns>
    ///   The sum of all row- or column-elements of the matrix 
    ///   <paramref name="values" />.
    ///   Thus the result is an array containing 1 element per row or column.
    /// </returns>
    /// <example>
    ///   Consider the following example :
    ///   <code>
    ///     var _values = new double[,] {
    ///         {2, 0, 3}, {1, 3, 0}, {7, 0, 1}
    ///     };
    ///     var _result1 = _values.APlusReduce(0);  // Returns {10, 3, 4}.
    ///     var _result2 = _values.APlusReduce(1);  // Returns {5, 4, 8}.
    ///   </code>
    /// </example>
    public static double[] APlusReduce(
      this double[,] values,
      int axis)
    {
      // Any axis value other than zero sums each row.
      AplEngine.CheckLicense();
      double[] result;
      if (axis == 0)
      {
        // Column totals accumulate as the loop walks row by row.
        result = new double[values.GetLength(1)];
        for (int index1 = 0; index1 < values.GetLength(0); ++index1)
        {
          for (int index2 = 0; index2 < values.GetLength(1); ++index2)
            result[index2] += values[index1, index2];
        }
      }
      else
      {
        result = new double[values.GetLength(0)];
        for (int index1 = 0; index1 < values.GetLength(0); ++index1)
        {
          for (int index2 = 0; index2 < values.GetLength(1); ++index2)
            result[index1] += values[index1, index2];
        }
      }
      return result;
    }

    /// <summary>
    ///   <para> 
    ///     Reduces the provided <b> 3-dimensional </b> array of values 
    ///     using the <b> sum</b> function along its last dimension.
    ///   </para>
    /// </summary>
    /// <param name="values"> 
    ///   The 3-dimensional array of values to be evaluated by this function.
    /// </param>
    /// <returns>
    ///   The <b>sum</b> of all row-elements of the array
    ///   <paramref name="values" />.
    ///   Thus the result is a matrix containing 1 element per row.
    /// </returns>
    /// <example>
    ///   Consider the following example :
    ///   <code>
    ///     var _values = new double[4, 2, 3] {
    ///      {{1, 2, 3}, {1, 2, 3}},
    ///      {{1, 2, 1}, {2, 2, 1}},
    ///      {{2, 2, 3}, {9, 9, 2}},
    ///      {{4, 1, 3}, {6, 1, 9}}
    ///     };
    ///    var _result = _values.APlusReduce();  // 
    ///      // Returns {{6,6},{4,5},{7,20},{8,16}}
    ///   </code>
    /// </example>
    public static double[,] APlusReduce(
      this double[, ,] values)
    {
      AplEngine.CheckLicense();
      // The result is shaped by the first two dimensions, and each cell sums the third.
      double[,] result = new double[values.GetLength(0), values.GetLength(1)];
      for (int index1 = 0; index1 < values.GetLength(0); ++index1)
      {
        for (int index2 = 0; index2 < values.GetLength(1); ++index2)
        {
          for (int index3 = 0; index3 < values.GetLength(2); ++index3)
            result[index1, index2] += values[index1, index2, index3];
        }
      }
      return result;
    }

    /// <summary>
    ///   <para> 
    ///     Reduces the provided <b> 3-dimensional </b> array of values 
    ///     using the <b> sum</b> function.
    ///   </para>
    ///   <para> 
    ///     The <paramref name="axis" /> parameter defines which element
    ///     of the resulting array is be iterated over in the inner-most loop;
    ///     the summation is done along the <c>axis</c> dimension of the 
    ///     <paramref name="values" />-array.
    ///   </para>
    /// </summary>
    /// <param name="values"> 
    ///   The 3-dimensional array of values to be evaluated by this function.
    /// </param>
    /// <param name="axis"> The axis of summation.</param>
    /// <returns>
    ///   The <b>sum</b> of all row- or column-elements of the matrix
    ///   <paramref name="values" />.
    ///   Thus the result is an array containing 1 element per row or column.
    /// </returns>
    /// <example>
    ///   Consider the following example :
    ///   <code>
    ///     var _values = new double[4, 2, 3] {
    ///      {{1, 2, 3}, {1, 2, 3}},
    ///      {{1, 2, 1}, {2, 2, 1}},
    ///      {{2, 2, 3}, {9, 9, 2}},
    ///      {{4, 1, 3}, {6, 1, 9}}
    ///     };
    ///    var _result1 = _values.APlusReduce(0);  
    ///      // Returns {{8, 7, 10}, {18, 14, 15}}
    ///    var _result2 = _values.APlusReduce(1);  
    ///      // Returns {{2, 4, 6}, {3, 4, 2}, {11, 11, 5}, {10, 2, 12}}
    ///    var _result3 = _values.APlusReduce(2);  
    ///      // Returns {{6, 6}, {4, 5}, {7, 20}, {8, 16}}
    ///   </code>
    /// </example>
    public static double[,] APlusReduce(
      this double[, ,] values,
      int axis)
    {
      // Axis zero keeps dimensions one and two, and axis one keeps dimensions zero and two. Any
      // other value sums the last dimension.
      AplEngine.CheckLicense();
      double[,] result;
      int index1;
      if (axis == 0)
      {
        // Each leading slice is added into the whole result, so the totals for dimensions one and
        // two grow slice by slice.
        result = new double[values.GetLength(1), values.GetLength(2)];
        for (index1 = 0; index1 < values.GetLength(0); ++index1)
        {
          int index2;
          for (index2 = 0; index2 < values.GetLength(1); ++index2)
          {
            int index3;
            for (index3 = 0; index3 < values.GetLength(2); ++index3)
              result[index2, index3] += values[index1, index2, index3];
          }
        }
      }
      else if (axis == 1)
      {
        // The result rows correspond to dimension zero, and each one accumulates over dimension
        // one.
        result = new double[values.GetLength(0), values.GetLength(2)];
        for (index1 = 0; index1 < values.GetLength(0); ++index1)
        {
          for (int index2 = 0; index2 < values.GetLength(1); ++index2)
          {
            for (int index3 = 0; index3 < values.GetLength(2); ++index3)
              result[index1, index3] += values[index1, index2, index3];
          }
        }
      }
      else
      {
        // This branch handles axis two and every unmatched axis value.
        result = new double[values.GetLength(0), values.GetLength(1)];
        for (index1 = 0; index1 < values.GetLength(0); ++index1)
        {
          for (int index2 = 0; index2 < values.GetLength(1); ++index2)
          {
            for (int index3 = 0; index3 < values.GetLength(2); ++index3)
              result[index1, index2] += values[index1, index2, index3];
          }
        }
      }
      return result;
    }

    /// <summary> 
    ///   Returns the scalar value itself.
    /// </summary>
    /// <param name="value"> The value to be evaluated by this function. </param>
    /// <returns> The evaluated numeric value.</returns>
    /// <example>
    ///   Consider the following example :
    ///   <code>
    ///     var _values = -12;
    ///     var _result = _values.ATimesReduce();  // Returns -12;
    ///   </code>
    /// </example>
    public static int ATimesReduce(
      this int value)
    {
      AplEngine.CheckLicense();
      return value;
    }

    /// <summary> 
    ///   Reduces the provided <b> vector </b> (ie a list) of values using the
    ///   <b>product</b> function.
    /// </summary>
    /// <param name="values"> The vector of values to be reduced by this function. </param>
    /// <returns>
    ///   The product of all elements in <paramref name="values" /> array.
    ///   If an empty array is provided evaluates to <c>1</c>.
    /// </returns> 
    /// <example>
    ///   Consider the following example :
    ///   <code>
    ///     var _result1 = new int[] {2, 2, 0}.ATimesReduce();  
    ///     // Returns 0;
    ///     var _result2 = new int[] {2, 1, 3}.ATimesReduce();  
    ///     // Returns 6;
    ///   </code>
    /// </example>
    public static int ATimesReduce(
      this int[] values)
    {
      // An empty vector returns the product of nothing, which is one. The seed of one below would
      // also give one, so the early return only skips the loop.
      AplEngine.CheckLicense();
      if (values.Length == 0)
        return 1;
      int result = 1;
      // Products of ints can overflow silently in an unchecked context. For example, 65536*65536
      // wraps to zero.
      for (int index = 0; index < values.Length; ++index)
        result *= values[index];
      return result;
    }

    /// <summary>
    ///   <para> 
    ///     Reduces the provided <b> matrix </b> (ie 2-dimensional) of values 
    ///     using the <b> product</b> function.
    ///   </para>
    ///   <para>
    ///     Since this function multiplies the row-elements, the columns are ignore
    ///     traversed in the reduction step.
    ///   </para>
    /// </summary>
    /// <param name="values"> 
    ///   The matrix of values to be evaluated by this function.
    /// </param>
    /// <returns>
    ///   The product of all row-elements of the matrix <paramref name="values" />.
    ///   Thus the rsult is an array containing 1 element per row.
    /// </returns>
    /// <example>
    ///   Consider the following example :
    ///   <code>
    ///     var _values = new int[,] {
    ///         {2, 0, 3}, {1, 3, 0}, {7, 1, 1}
    ///     };
    ///     var _result = _values.ATimesReduce();  // Returns {0, 0, 7}.
    ///   </code>
    /// </example>
    public static int[] ATimesReduce(
      this int[,] values)
    {
      // An empty second dimension gives one result per row, each being the empty product one.
      AplEngine.CheckLicense();
      // A zero-width matrix returns early, so each row yields one without reaching the multiply
      // loop.
      if (values.GetLength(1) == 0)
        return ARho<int>(1, values.GetLength(0));
      int[] result = new int[values.GetLength(0)];
      for (int index1 = 0; index1 < values.GetLength(0); ++index1)
      {
        // Seeding with one is required because new int arrays start at zero.
        result[index1] = 1;
        for (int index2 = 0; index2 < values.GetLength(1); ++index2)
          result[index1] *= values[index1, index2];
      }
      return result;
    }

    /// <summary>
    ///   <para> 
    ///     Reduces the provided <b> matrix </b> (ie 2-dimensional) of values 
    ///     using the <b> product</b> function.
    ///   </para>
    ///   <para>
    ///     The <paramref name="axis" /> parameter defines which element
    ///     of the resulting array is be iterated over in the inner-most loop;
    ///     the multiplication is done along the <c>axis</c> dimension of the 
    ///     <paramref name="values" />-array.
    ///   </para>
    /// </summary>
    /// <param name="values"> 
    ///   The matrix of values to be evaluated by this function.
    /// </param>
    /// <param name="axis"> 
    ///   The axis path by which you want to reduce the provided
    ///   <paramref name="values" />.
    /// </param>
    /// <returns>
    ///   The product of all row- or column-elements of the matrix 
    ///   <paramref name="values" />.
    ///   Thus the result is an array containing 1 element per row or column.
    /// </returns>
    /// <example>
    ///   Consider the following example :
    ///   <code>
    ///     var _values = new int[,] {
    ///         {2, 0, 3}, {1, 3, 0}, {7, 0, 1}
    ///     };
    ///     var _result1 = _values.ATimesReduce(0);  // Returns {14, 0, 0}.
    ///     var _result2 = _values.ATimesReduce(1);  // Returns {0, 0, 0}.
    ///   </code>
    /// </example>
    public static int[] ATimesReduce(
      this int[,] values,
      int axis)
    {
      // Any axis value other than zero reduces along the second dimension, so each row is reduced
      // on its own.
      AplEngine.CheckLicense();
      if (axis == 0)
      {
        // With no rows, each column gets the empty product one.
        if (values.GetLength(0) == 0)
          return ARho<int>(1, values.GetLength(1));
        int[] result = new int[values.GetLength(1)];
        // Every column is seeded before any row is multiplied in, because the loop below walks
        // rows in the outer position. For example, {2,1,7} gives 2*1*7 = 14 for column zero.
        for (int index2 = 0; index2 < result.Length; ++index2)
          result[index2] = 1;
        for (int index1 = 0; index1 < values.GetLength(0); ++index1)
        {
          for (int index2 = 0; index2 < values.GetLength(1); ++index2)
            result[index2] *= values[index1, index2];
        }
        return result;
      }
      // With no columns, each row gets the empty product one.
      if (values.GetLength(1) == 0)
        return ARho<int>(1, values.GetLength(0));
      int[] result1 = new int[values.GetLength(0)];
      for (int index1 = 0; index1 < values.GetLength(0); ++index1)
      {
        result1[index1] = 1;
        for (int index2 = 0; index2 < values.GetLength(1); ++index2)
          result1[index1] *= values[index1, index2];
      }
      return result1;
    }

    /// <summary>
    ///   <para> 
    ///     Reduces the provided <b> 3-dimensional </b> array of values 
    ///     using the <b> product</b> function along its last dimension.
    ///   </para>
    /// </summary>
    /// <param name="values"> 
    ///   The 3-dimensional array of values to be evaluated by this function.
    /// </param>
    /// <returns>
    ///   The <b>product</b> of all row-elements of the array
    ///   <paramref name="values" />.
    ///   Thus the result is a matrix containing 1 element per row.
    /// </returns>
    /// <example>
    ///   Consider the following example :
    ///   <code>
    ///     var _values = new int[4, 2, 3] {
    ///      {{1, 2, 3}, {1, 2, 3}},
    ///      {{1, 2, 1}, {2, 2, 1}},
    ///      {{2, 2, 3}, {9, 9, 2}},
    ///      {{4, 1, 3}, {6, 1, 9}}
    ///     };
    ///    var _result = _values.ATimesReduce();  // 
    ///      // Returns {{6,6},{2,4},{12,162},{12,54}}
    ///   </code>
    /// </example>
    public static int[,] ATimesReduce(
      this int[, ,] values)
    {
      // The reduction runs along the last dimension only. For example, {9, 9, 2} gives 162.
      AplEngine.CheckLicense();
      // When the last dimension is empty, the result keeps the first two lengths with every cell
      // set to one.
      if (values.GetLength(2) == 0)
        return ARho<int>(1, values.GetLength(0), values.GetLength(1));
      int[,] result = new int[values.GetLength(0), values.GetLength(1)];
      for (int index1 = 0; index1 < values.GetLength(0); ++index1)
      {
        for (int index2 = 0; index2 < values.GetLength(1); ++index2)
        {
          result[index1, index2] = 1;
          for (int index3 = 0; index3 < values.GetLength(2); ++index3)
            result[index1, index2] *= values[index1, index2, index3];
        }
      }
      return result;
    }

    /// <summary>
    ///   <para> 
    ///     Reduces the provided <b> 3-dimensional </b> array of values 
    ///     using the <b> product</b> function.
    ///   </para>
    ///   <para> 
    ///     The <paramref name="axis" /> parameter defines which element
    ///     of the resulting array is be iterated over in the inner-most loop;
    ///     the multiplication is done along the <c>axis</c> dimension of the 
    ///     <paramref name="values" />-array.
    ///   </para>
    /// </summary>
    /// <param name="values"> 
    ///   The 3-dimensional array of values to be evaluated by this function.
    /// </param>
    /// <param name="axis"> The axis of multiplication.</param>
    /// <returns>
    ///   The <b>product</b> of all row- or column-elements of the matrix
    ///   <paramref name="values" />.
    ///   Thus the result is an array containing 1 element per row or column.
    /// </returns>
    /// <example>
    ///   Consider the following example :
    ///   <code>
    ///     var _values = new int[4, 2, 3] {
    ///      {{1, 2, 3}, {1, 2, 3}},
    ///      {{1, 2, 1}, {2, 2, 1}},
    ///      {{2, 2, 3}, {9, 9, 2}},
    ///      {{4, 1, 3}, {6, 1, 9}}
    ///     };
    ///    var _result1 = _values.ATimesReduce(0);  
    ///      // Returns {{8, 8, 27}, {108, 36, 54}}
    ///    var _result2 = _values.ATimesReduce(1);  
    ///      // Returns {{1, 4, 9}, {2, 4, 1}, {18, 18, 6}, {24, 1, 27}}
    ///    var _result3 = _values.ATimesReduce(2);  
    ///      // Returns {{6, 6}, {2, 4}, {12, 162}, {12, 54}}
    ///   </code>
    /// </example>
    public static int[,] ATimesReduce(
      this int[, ,] values,
      int axis)
    {
      // Each axis branch returns early when the reduced dimension has length zero, so the product
      // of nothing comes from that early return and the seeding loops never run on an empty axis.
      AplEngine.CheckLicense();
      int[,] result;
      int index1;
      if (axis == 0)
      {
        // An empty leading dimension leaves nothing to multiply, so the result is built directly
        // from the other two lengths with every cell set to one.
        if (values.GetLength(0) == 0)
          return ARho<int>(1, values.GetLength(1), values.GetLength(2));
        result = new int[values.GetLength(1), values.GetLength(2)];
        // New int arrays start at zero, so every cell must be seeded with one before the loop
        // multiplies into it. Without this every product would stay zero.
        for (int row = 0; row < result.GetLength(0); ++row)
          for (int column = 0; column < result.GetLength(1); ++column)
            result[row, column] = 1;
        // Slices along the leading dimension are multiplied into the whole result in turn. For
        // example, 1*2*2*4 = 16 for the cell at row zero, column one of the sample.
        for (index1 = 0; index1 < values.GetLength(0); ++index1)
        {
          int index2;
          for (index2 = 0; index2 < values.GetLength(1); ++index2)
          {
            int index3;
            for (index3 = 0; index3 < values.GetLength(2); ++index3)
              result[index2, index3] *= values[index1, index2, index3];
          }
        }
      }
      else if (axis == 1)
      {
        // Any axis that is not zero or one reaches the last branch, so it is reduced along the
        // final dimension.
        if (values.GetLength(1) == 0)
          return ARho<int>(1, values.GetLength(0), values.GetLength(2));
        result = new int[values.GetLength(0), values.GetLength(2)];
        for (index1 = 0; index1 < values.GetLength(0); ++index1)
        {
          // Only the row for the current leading index is seeded here, just before its products
          // are taken. This row is never read before that point.
          for (int column = 0; column < result.GetLength(1); ++column)
            result[index1, column] = 1;
          for (int index2 = 0; index2 < values.GetLength(1); ++index2)
          {
            // With int values the product can pass Int32.MaxValue. In an unchecked context it then
            // wraps around without an error.
            for (int index3 = 0; index3 < values.GetLength(2); ++index3)
              result[index1, index3] *= values[index1, index2, index3];
          }
        }
      }
      else
      {
        // Any axis value other than zero or one, negative values included, lands here and reduces
        // the final dimension.
        if (values.GetLength(2) == 0)
          return ARho<int>(1, values.GetLength(0), values.GetLength(1));
        result = new int[values.GetLength(0), values.GetLength(1)];
        for (index1 = 0; index1 < values.GetLength(0); ++index1)
        {
          for (int index2 = 0; index2 < values.GetLength(1); ++index2)
          {
            result[index1, index2] = 1;
            for (int index3 = 0; index3 < values.GetLength(2); ++index3)
              result[index1, index2] *= values[index1, index2, index3];
          }
        }
      }
      return result;
    }

    /// <summary> 
    ///   Returns the scalar value itself.
    /// </summary>
    /// <param name="value"> The value to be evaluated by this function. </param>
    /// <returns> The evaluated numeric value.</returns>
    /// <example>
    ///   Consider the following example :
    ///   <code>
    ///     var _values = -12.1;
    ///     var _result = _values.ATimesReduce();  // Returns -12.1;
    ///   </code>
    /// </example>
    public static double ATimesReduce(
      this double value)
    {
      AplEngine.CheckLicense();
      return value;
    }

    /// <summary> 
    ///   Reduces the provided <b> vector </b> (ie a list) of values using the
    ///   <b>product</b> function.
    /// </summary>
    /// <param name="values"> The vector of values to be reduced by this function. </param>
    /// <returns>
    ///   The product of all elements in <paramref name="values" /> array.
    ///   If an empty array is provided evaluates to <c>1.0</c>.
    /// </returns> 
    /// <example>
    ///   Consider the following example :
    ///   <code>
    ///     var _result1 = new double[] {2.2, 2.2, 0}.ATimesReduce();  
    ///     // Returns 0;
    ///     var _result2 = new double[] {2.2, 2.0, 3.1}.ATimesReduce();  
    ///     // Returns 13.64;
    ///   </code>
    /// </example>
    public static double ATimesReduce(
      this double[] values)
    {
      // An empty vector returns 1.0. A single NaN element makes the whole product NaN.
      AplEngine.CheckLicense();
      if (values.Length == 0)
        return 1.0;
      double result = 1.0;
      for (int index = 0; index < values.Length; ++index)
        result *= values[index];
      return result;
    }

    /// <summary>
    ///   <para> 
    ///     Reduces the provided <b> matrix </b> (ie 2-dimensional) of values 
    ///     using the <b> product</b> function.
    ///   </para>
    ///   <para>
    ///     Since this function multiplies the row-elements, the columns are ignore
    ///     traversed in the reduction step.
    ///   </para>
    /// </summary>
    /// <param name="values"> 
    ///   The matrix of values to be evaluated by this function.
    /// </param>
    /// <returns>
    ///   The product of all row-elements of the matrix <paramref name="values" />.
    ///   Thus the rsult is an array containing 1 element per row.
    /// </returns>
    /// <example>
    ///   Consider the following example :
    ///   <code>
    ///     var _values = new double[,] {
    ///         {2.5, 0, 3.5}, {1, 3, 0}, {7, 1, 1}
    ///     };
    ///     var _result = _values.ATimesReduce();  // Returns {0, 0, 7}.
    ///   </code>
    /// </example>
    public static double[] ATimesReduce(
      this double[,] values)
    {
      // A zero-width matrix yields one value of 1.0 per row.
      AplEngine.CheckLicense();
      if (values.GetLength(1) == 0)
        return ARho<double>(1.0, values.GetLength(0));
      double[] result = new double[values.GetLength(0)];
      for (int index1 = 0; index1 < values.GetLength(0); ++index1)
      {
        result[index1] = 1.0;
        for (int index2 = 0; index2 < values.GetLength(1); ++index2)
          result[index1] *= values[index1, index2];
      }
      return result;
    }

    /// <summary>
    ///   <para> 
    ///     Reduces the provided <b> matrix </b> (ie 2-dimensional) of values 
    ///     using the <b> product</b> function.
    ///   </para>
    ///   <para>
    ///     The <paramref name="axis" /> parameter defines which element
    ///     of the resulting array is be iterated over in the inner-most loop;
    ///     the multiplication is done along the <c>axis</c> dimension of the 
    ///     <paramref name="values" />-array.
    ///   </para>
    /// </summary>
    /// <param name="values"> 
    ///   The matrix of values to be evaluated by this function.
    /// </param>
    /// <param name="axis"> 
    ///   The axis path by which you want to reduce the provided
    ///   <paramref name="values" />.
    /// </param>
    /// <returns>
    ///   The product of all row- or column-elements of the matrix 
    ///   <paramref name="values" />.
    ///   Thus the result is an array containing 1 element per row or column.
    /// </returns>
    /// <example>
    ///   Consider the following example :
    ///   <code>
    ///     var _values = new double[,] {
    ///         {2.0, 0, 3.0}, {1, 3, 0}, {7, 0, 1}
    ///     };
    ///     var _result1 = _values.ATimesReduce(0);  // Returns {14, 0, 0}.
    ///     var _result2 = _values.ATimesReduce(1);  // Returns {0, 0, 0}.
    ///   </code>
    /// </example>
    public static double[] ATimesReduce(
      this double[,] values,
      int axis)
    {
      // Any axis value other than zero reduces each row along the second dimension.
      AplEngine.CheckLicense();
      if (axis == 0)
      {
        // With no rows, each column gets the empty product 1.0.
        if (values.GetLength(0) == 0)
          return ARho<double>(1.0, values.GetLength(1));
        double[] result = new double[values.GetLength(1)];
        // New double arrays start at 0.0, so each column is seeded with 1.0 before the rows are
        // multiplied in.
        for (int index2 = 0; index2 < result.Length; ++index2)
          result[index2] = 1.0;
        for (int index1 = 0; index1 < values.GetLength(0); ++index1)
        {
          for (int index2 = 0; index2 < values.GetLength(1); ++index2)
            result[index2] *= values[index1, index2];
        }
        return result;
      }
      // With no columns, each row gets the empty product 1.0.
      if (values.GetLength(1) == 0)
        return ARho<double>(1.0, values.GetLength(0));
      double[] result1 = new double[values.GetLength(0)];
      for (int index1 = 0; index1 < values.GetLength(0); ++index1)
      {
        // The seed of 1.0 is the identity for multiplication. Seeding with 0.0 would force every
        // result to zero.
        result1[index1] = 1.0;
        for (int index2 = 0; index2 < values.GetLength(1); ++index2)
          result1[index1] *= values[index1, index2];
      }
      return result1;
    }
  }
}
