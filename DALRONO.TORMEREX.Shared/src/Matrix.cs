/*
 * Provides transpose, product, determinant and inverse for double[,] arrays indexed [row, column].
 * Determinant and Inverse work on clones, so the caller's arrays are not changed. Both pick as
 * pivot the row with the largest absolute value in the current column and share SwapRows. A pivot
 * column that is exactly zero ends them early with 0 or null; there is no tolerance, so nearly
 * singular matrices go through and give very large values.
 */
using System;

namespace DALRONO.TORMEREX.Shared
{
    /// <summary>
    /// Dense matrix operations on double[,] used by the Newton solves of the force resolution.
    /// </summary>
    public static class Matrix
    {
        public static double[,] Transpose(double[,] a)
        {
            int rows = a.GetLength(0), cols = a.GetLength(1);
            var result = new double[cols, rows];
            for (int i = 0; i < rows; i++)
                for (int j = 0; j < cols; j++)
                    result[j, i] = a[i, j];
            return result;
        }

        public static double[,] Product(double[,] a, double[,] b)
        {
            // An n×m matrix times an m×p matrix gives n×p, e.g. 2×3 by 3×1 gives 2×1.
            int n = a.GetLength(0), m = a.GetLength(1), p = b.GetLength(1);
            if (b.GetLength(0) != m)
                throw new ArgumentException("Matrix sizes do not agree.");
            var result = new double[n, p];
            for (int i = 0; i < n; i++)
                for (int j = 0; j < p; j++)
                {
                    double sum = 0;
                    for (int k = 0; k < m; k++)
                        sum += a[i, k] * b[k, j];
                    result[i, j] = sum;
                }
            return result;
        }

        /// <summary>Determinant of a square matrix by Gaussian elimination with partial pivoting.</summary>
        public static double Determinant(double[,] a)
        {
            int n = a.GetLength(0);
            if (a.GetLength(1) != n)
                throw new ArgumentException("Matrix is not square.");
            var m = (double[,])a.Clone();
            double det = 1;
            for (int c = 0; c < n; c++)
            {
                int pivot = c;
                for (int r = c + 1; r < n; r++)
                    if (Math.Abs(m[r, c]) > Math.Abs(m[pivot, c]))
                        pivot = r;
                // When the largest entry is zero, the whole column from the diagonal down is zero,
                // so the matrix is singular.
                if (m[pivot, c] == 0)
                    return 0;
                if (pivot != c)
                {
                    SwapRows(m, pivot, c);
                    // Each row swap flips the sign of the determinant.
                    det = -det;
                }
                // After elimination the matrix is upper triangular, so the determinant is the
                // product of the pivots. E.g. for [[2,1],[4,3]]: pivot 4 swaps the rows (det -1),
                // det becomes -4, row two becomes [0,-0.5], and the result is 2.
                det *= m[c, c];
                for (int r = c + 1; r < n; r++)
                {
                    double f = m[r, c] / m[c, c];
                    for (int k = c; k < n; k++)
                        m[r, k] -= f * m[c, k];
                }
            }
            return det;
        }

        /// <summary>Inverse of a square matrix by Gauss-Jordan elimination; null when it is singular.</summary>
        public static double[,] Inverse(double[,] a)
        {
            int n = a.GetLength(0);
            if (a.GetLength(1) != n)
                throw new ArgumentException("Matrix is not square.");
            var m = (double[,])a.Clone();
            var inv = new double[n, n];
            for (int i = 0; i < n; i++)
                inv[i, i] = 1;
            for (int c = 0; c < n; c++)
            {
                int pivot = c;
                for (int r = c + 1; r < n; r++)
                    if (Math.Abs(m[r, c]) > Math.Abs(m[pivot, c]))
                        pivot = r;
                if (m[pivot, c] == 0)
                    return null;
                // inv starts as the identity and gets the same swaps and row operations, so once m
                // becomes the identity, inv holds the inverse.
                SwapRows(m, pivot, c);
                SwapRows(inv, pivot, c);
                double d = m[c, c];
                // Dividing the pivot row makes the pivot 1.
                for (int k = 0; k < n; k++)
                {
                    m[c, k] /= d;
                    inv[c, k] /= d;
                }
                // Column c is cleared in every other row, both above and below the pivot, so no
                // back substitution is needed.
                for (int r = 0; r < n; r++)
                {
                    if (r == c)
                        continue;
                    double f = m[r, c];
                    if (f == 0)
                        continue;
                    for (int k = 0; k < n; k++)
                    {
                        m[r, k] -= f * m[c, k];
                        inv[r, k] -= f * inv[c, k];
                    }
                }
            }
            return inv;
        }

        private static void SwapRows(double[,] m, int a, int b)
        {
            if (a == b)
                return;
            for (int k = 0; k < m.GetLength(1); k++)
            {
                double t = m[a, k];
                m[a, k] = m[b, k];
                m[b, k] = t;
            }
        }
    }
}
