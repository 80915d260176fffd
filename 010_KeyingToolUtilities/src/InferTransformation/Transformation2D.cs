/*
 * Maps integer points between two 2D coordinate spaces, using a transformation fitted from
 * matching shapes. FromLineSegments2 fits a rotation, uniform scale and translation, which
 * Transform2 applies. FromQuadrilaterals shifts both point sets by a shared offset, solves an
 * 8-unknown linear system for a projective map, and Transform applies that map. FromLineSegments
 * and FromTriangles complete their inputs to four points, then zero the perspective terms. The two
 * apply methods read the same fields with different meanings, so a transformation must be applied
 * by the method matching its factory.
 */
using System;
namespace InferTransformation
{
    using System.Drawing;

    /// <summary>
    /// this class represents a transformation between two 2d coordinates spaces.
    /// </summary>
    public class Transformation2D
    {
        /// <summary>
        /// Scale applied to every row of the quadrilateral system; each row's right-hand side
        /// equals it.
        /// </summary>
        private const double c_multiplier = 100.0;
        /// <summary>
        /// Roles depend on the factory. For FromLineSegments2 these form a 2x3 affine matrix. On
        /// the quadrilateral path, m11, m21 and m31 give the x numerator, m12, m22 and m32 the y
        /// numerator, and m13 and m23 the shared denominator terms.
        /// </summary>
        double m11;
        double m12;
        double m13;
        double m21;
        double m22;
        double m23;
        double m31;
        double m32;
        /// <summary>
        /// On the quadrilateral path, this is added to source and destination coordinates so the
        /// smallest becomes 1024. Transform adds it on input and removes it on output; it stays
        /// (0,0) for FromLineSegments2.
        /// </summary>
        Point offset;

        static public Transformation2D FromLineSegments2(Point[] srcLine, Point[] dstLine)
        {
            // Only the first two points of each array are used.
            if (srcLine.Length < 2 || dstLine.Length < 2)
            {
                throw new ArgumentException("Must have 2 different points in each array");
            }

            Transformation2D t = new Transformation2D();
            double dsx = (double)(srcLine[1].X - srcLine[0].X);
            double dsy = (double)(srcLine[1].Y - srcLine[0].Y);
            double ddx = (double)(dstLine[1].X - dstLine[0].X);
            double ddy = (double)(dstLine[1].Y - dstLine[0].Y);
            // Squared source length. With integer points it is 0 only when both source points
            // coincide, which the next check rejects. A coincident destination pair passes and
            // sends every point to dstLine[0].
            double div = dsx * dsx + dsy * dsy;
            if (div < 1)
            {
                throw new ArgumentException("Must have 2 different points in each array");
            }

            div = 1 / div;
            // The 2x2 part has the form [a b; -b a], a rotation with uniform scale. Example:
            // source (0,0)-(10,0) and destination (5,5)-(5,15) give m11 = 0, m12 = -1, m21 = 1 and
            // m22 = 0.
            t.m11 = (dsx * ddx + dsy * ddy) * div;
            t.m12 = (dsy * ddx - dsx * ddy) * div;
            t.m21 = (dsx * ddy - dsy * ddx) * div;
            t.m22 = (dsy * ddy + dsx * ddx) * div;
            // The translation sends srcLine[0] exactly onto dstLine[0]. In the example m13 = 5 and
            // m23 = 5, so (10,0) maps to (5,15).
            t.m13 = dstLine[0].X - (t.m11 * srcLine[0].X + t.m12 * srcLine[0].Y);
            t.m23 = dstLine[0].Y - (t.m21 * srcLine[0].X + t.m22 * srcLine[0].Y);
            return t;
        }

        /// <summary>
        /// Applies the FromLineSegments2 form in place; Point is a struct, so each element is
        /// written back into the array. Adding 0.5 before the int cast rounds non-negative results
        /// to the nearest value. Negative results are truncated toward zero, so -2.3 becomes -1.
        /// </summary>
        public void Transform2(Point[] points)
        {
            double px;
            double py;
            for (int i = 0; i < points.Length; ++i)
            {
                px = (double)points[i].X;
                py = (double)points[i].Y;
                points[i].X = (int)(px * this.m11 + py * this.m12 + this.m13 + 0.5);
                points[i].Y = (int)(px * this.m21 + py * this.m22 + this.m23 + 0.5);
            }
        }

        /// <summary>
        /// Single-point form of the overload above; the argument is a copy and is left unchanged.
        /// </summary>
        public Point Transform2(Point point)
        {
            double px = (double)point.X;
            double py = (double)point.Y;
            return new Point() { X = (int)(px * this.m11 + py * this.m12 + this.m13 + 0.5), 
                                 Y = (int)(px * this.m21 + py * this.m22 + this.m23 + 0.5) };
        }
        /// <summary>
        /// Each segment is extended into a square by adding its perpendicular (dy, -dx) to both
        /// ends. Example: source (0,0)-(10,0) gives the extra corners (10,-10) and (0,-10).
        /// </summary>
        static public Transformation2D FromLineSegments(Point[] srcLine, Point[] dstLine)
        {
            if (srcLine.Length < 2 || dstLine.Length < 2)
            {
                throw new ArgumentException("Must have 2 different points in each array");
            }

            Transformation2D t = new Transformation2D();
            Point[] srcQuad = new Point[4];
            Point[] dstQuad = new Point[4];
            srcQuad[0] = srcLine[0];
            dstQuad[0] = dstLine[0];
            srcQuad[1] = srcLine[1];
            dstQuad[1] = dstLine[1];
            int dx = srcLine[1].X - srcLine[0].X;
            int dy = srcLine[1].Y - srcLine[0].Y;
            srcQuad[2].X = srcLine[1].X + dy;
            srcQuad[2].Y = srcLine[1].Y - dx;
            srcQuad[3].X = srcLine[0].X + dy;
            srcQuad[3].Y = srcLine[0].Y - dx;

            dx = dstLine[1].X - dstLine[0].X;
            dy = dstLine[1].Y - dstLine[0].Y;
            dstQuad[2].X = dstLine[1].X + dy;
            dstQuad[2].Y = dstLine[1].Y - dx;
            dstQuad[3].X = dstLine[0].X + dy;
            dstQuad[3].Y = dstLine[0].Y - dx;

            // Zeroing m13 and m23 makes Transform's denominator 1, so the result acts as an affine
            // map in Transform's coefficient layout, not Transform2's.
            Transformation2D tQuad = FromQuadrilaterals(srcQuad, dstQuad);
            tQuad.m13 = 0;
            tQuad.m23 = 0;
            return tQuad;
        }

        /// <summary>
        /// The third corner is srcTriangle[2] shifted by the vector from point 1 to point 0, and
        /// the original third vertex goes last. Example: (0,0), (10,0), (0,10) gives the added
        /// corner (-10,10).
        /// </summary>
        static public Transformation2D FromTriangles(Point[] srcTriangle, Point[] dstTriangle)
        {
            if (srcTriangle.Length < 3 || dstTriangle.Length < 3)
            {
                throw new ArgumentException("Must have 3 different points in each array");
            }

            Transformation2D t = new Transformation2D();
            Point[] srcQuad = new Point[4];
            Point[] dstQuad = new Point[4];
            srcQuad[0] = srcTriangle[0];
            dstQuad[0] = dstTriangle[0];
            srcQuad[1] = srcTriangle[1];
            dstQuad[1] = dstTriangle[1];
            srcQuad[3] = srcTriangle[2];
            dstQuad[3] = dstTriangle[2];
            int dx = srcTriangle[0].X - srcTriangle[1].X;
            int dy = srcTriangle[0].Y - srcTriangle[1].Y;
            srcQuad[2].X = srcTriangle[2].X + dx;
            srcQuad[2].Y = srcTriangle[2].Y + dy;

            dx = dstTriangle[0].X - dstTriangle[1].X;
            dy = dstTriangle[0].Y - dstTriangle[1].Y;
            dstQuad[2].X = dstTriangle[2].X + dx;
            dstQuad[2].Y = dstTriangle[2].Y + dy;

            Transformation2D tQuad = FromQuadrilaterals(srcQuad, dstQuad);
            tQuad.m13 = 0;
            tQuad.m23 = 0;
            return tQuad;
        }

        /// <summary>
        /// Points beyond the fourth are ignored; with fewer than four, InitFromQuads throws
        /// ArgumentException.
        /// </summary>
        static public Transformation2D FromQuadrilaterals(Point[] srcQuad, Point[] dstQuad)
        {
            Transformation2D t = new Transformation2D();
            t.InitFromQuads(srcQuad, dstQuad);
            return t;
        }

        private Transformation2D()
        {
        }

        private void InitFromQuads(Point[] srcQuad, Point[] dstQuad)
        {
            if (srcQuad.Length < 4 || dstQuad.Length < 4)
            {
                throw new ArgumentException("Must have 4 different points in each array");
            }

            Point minimum;
            int i;
            Point[] srcNorm = new Point[4];
            Point[] dstNorm = new Point[4];

            minimum = new Point(srcQuad[0].X, srcQuad[0].Y);
            for (i = 1; i < 4; ++i)
            {
                if (srcQuad[i].X < minimum.X)
                {
                    minimum.X = srcQuad[i].X;
                }

                if (srcQuad[i].Y < minimum.Y)
                {
                    minimum.Y = srcQuad[i].Y;
                }
            }

            for (i = 0; i < 4; ++i)
            {
                if (dstQuad[i].X < minimum.X)
                {
                    minimum.X = dstQuad[i].X;
                }

                if (dstQuad[i].Y < minimum.Y)
                {
                    minimum.Y = dstQuad[i].Y;
                }
            }

            // After this shift every normalized coordinate is at least 1024, which keeps the
            // divisions by dstNorm X and Y away from zero. Example: a smallest X of -50 gives
            // offset.X = 1074.
            this.offset = new Point(1024 - minimum.X, 1024 - minimum.Y);
            for (i = 0; i < 4; ++i)
            {
                srcNorm[i].X = srcQuad[i].X + this.offset.X;
                srcNorm[i].Y = srcQuad[i].Y + this.offset.Y;
            }

            for (i = 0; i < 4; ++i)
            {
                dstNorm[i].X = dstQuad[i].X + this.offset.X;
                dstNorm[i].Y = dstQuad[i].Y + this.offset.Y;
            }

            // Each x row encodes dstX = (m11·sx + m21·sy + m31) / (m13·sx + m23·sy + 1) for one
            // corner, multiplied out and scaled by 100/dstX. The unknown columns run m11, m21,
            // m31, m13, m23, m12, m22, m32, and column 8 holds the right-hand side.
            double d = Transformation2D.c_multiplier / dstNorm[0].X;
            double[] dx1 = new double[] {
                    srcNorm[0].X * d,
                    srcNorm[0].Y * d,
                    d,
                    -srcNorm[0].X * Transformation2D.c_multiplier,
                    -srcNorm[0].Y * Transformation2D.c_multiplier,
                    0.0,
                    0.0,
                    0.0,
                    Transformation2D.c_multiplier
                };

            d = Transformation2D.c_multiplier / dstNorm[1].X;
            double[] dx2 = new double[] {
                    srcNorm[1].X * d,
                    srcNorm[1].Y * d,
                    d,
                    -srcNorm[1].X * Transformation2D.c_multiplier,
                    -srcNorm[1].Y * Transformation2D.c_multiplier,
                    0.0,
                    0.0,
                    0.0,
                    Transformation2D.c_multiplier
                };

            d = Transformation2D.c_multiplier / dstNorm[2].X;
            double[] dx3 = new double[] {
                    srcNorm[2].X * d,
                    srcNorm[2].Y * d,
                    d,
                    -srcNorm[2].X * Transformation2D.c_multiplier,
                    -srcNorm[2].Y * Transformation2D.c_multiplier,
                    0.0,
                    0.0,
                    0.0,
                    Transformation2D.c_multiplier
                };

            d = Transformation2D.c_multiplier / dstNorm[3].X;
            double[] dx4 = new double[] {
                    srcNorm[3].X * d,
                    srcNorm[3].Y * d,
                    d,
                    -srcNorm[3].X * Transformation2D.c_multiplier,
                    -srcNorm[3].Y * Transformation2D.c_multiplier,
                    0.0,
                    0.0,
                    0.0,
                    Transformation2D.c_multiplier
                };

            // The y rows encode dstY = (m12·sx + m22·sy + m32) over the same denominator, scaled
            // by 100/dstY.
            d = Transformation2D.c_multiplier / dstNorm[0].Y;
            double[] dy1 = new double[] {
                    0.0,
                    0.0,
                    0.0,
                    -srcNorm[0].X * Transformation2D.c_multiplier,
                    -srcNorm[0].Y * Transformation2D.c_multiplier,
                    srcNorm[0].X * d,
                    srcNorm[0].Y * d,
                    d,
                    Transformation2D.c_multiplier
                };

            d = Transformation2D.c_multiplier / dstNorm[1].Y;
            double[] dy2 = new double[] {
                    0.0,
                    0.0,
                    0.0,
                    -srcNorm[1].X * Transformation2D.c_multiplier,
                    -srcNorm[1].Y * Transformation2D.c_multiplier,
                    srcNorm[1].X * d,
                    srcNorm[1].Y * d,
                    d,
                    Transformation2D.c_multiplier
                };

            d = Transformation2D.c_multiplier / dstNorm[2].Y;
            double[] dy3 = new double[] {
                    0.0,
                    0.0,
                    0.0,
                    -srcNorm[2].X * Transformation2D.c_multiplier,
                    -srcNorm[2].Y * Transformation2D.c_multiplier,
                    srcNorm[2].X * d,
                    srcNorm[2].Y * d,
                    d,
                    Transformation2D.c_multiplier
                };

            d = Transformation2D.c_multiplier / dstNorm[3].Y;
            double[] dy4 = new double[] {
                    0.0,
                    0.0,
                    0.0,
                    -srcNorm[3].X * Transformation2D.c_multiplier,
                    -srcNorm[3].Y * Transformation2D.c_multiplier,
                    srcNorm[3].X * d,
                    srcNorm[3].Y * d,
                    d,
                    Transformation2D.c_multiplier
                };

            // Four x rows and four y rows give eight equations for the eight unknowns; the
            // elimination reorders these row references in place.
            double[][] linearEquations = new double[8][] { dx1, dx2, dx3, dx4, dy1, dy2, dy3, dy4 };
            GuassianElimination(linearEquations);
            // Back substitution runs from the last row upward in reverse column order, dividing
            // each line by the diagonal entry that elimination left.
            this.m32 = linearEquations[7][8] / linearEquations[7][7];
            this.m22 = (linearEquations[6][8] - linearEquations[6][7] * this.m32) / linearEquations[6][6];
            this.m12 = (linearEquations[5][8] - (linearEquations[5][7] * this.m32) - (linearEquations[5][6] * this.m22)) / linearEquations[5][5];
            this.m23 = (linearEquations[4][8] - (linearEquations[4][7] * this.m32) - (linearEquations[4][6] * this.m22) - (linearEquations[4][5] * this.m12)) / linearEquations[4][4];
            this.m13 = (linearEquations[3][8] - (linearEquations[3][7] * this.m32) - (linearEquations[3][6] * this.m22) - (linearEquations[3][5] * this.m12) - (linearEquations[3][4] * this.m23)) / linearEquations[3][3];
            this.m31 = (linearEquations[2][8] - (linearEquations[2][7] * this.m32) - (linearEquations[2][6] * this.m22) - (linearEquations[2][5] * this.m12) - (linearEquations[2][4] * this.m23) - (linearEquations[2][3] * this.m13)) / linearEquations[2][2];
            this.m21 = (linearEquations[1][8] - (linearEquations[1][7] * this.m32) - (linearEquations[1][6] * this.m22) - (linearEquations[1][5] * this.m12) - (linearEquations[1][4] * this.m23) - (linearEquations[1][3] * this.m13) - (linearEquations[1][2] * this.m31)) / linearEquations[1][1];
            this.m11 = (linearEquations[0][8] - (linearEquations[0][7] * this.m32) - (linearEquations[0][6] * this.m22) - (linearEquations[0][5] * this.m12) - (linearEquations[0][4] * this.m23) - (linearEquations[0][3] * this.m13) - (linearEquations[0][2] * this.m31) - (linearEquations[0][1] * this.m21)) / linearEquations[0][0];
        }

        /// <summary>
        /// Forward elimination with partial pivoting over the 8x9 augmented matrix, leaving it
        /// upper triangular for InitFromQuads. It throws when no row at or below the diagonal has a
        /// nonzero entry in the current column.
        /// </summary>
        private void GuassianElimination(double[][] linearEquations)
        {
            int i;
            int j;
            int k;
            int pivot;
            // max is reset for each column to that column's diagonal magnitude. A row below
            // becomes the pivot only when its entry in this column is larger.
            double max = Math.Abs((linearEquations[0][0]));
            for (k = 0; k < 7; ++k)
            {
                pivot = k;
                max = Math.Abs((linearEquations[k][k]));
                for (i = k + 1; i < 8; ++i)
                {
                    if (Math.Abs((linearEquations[i][k])) > max)
                    {
                        max = Math.Abs((linearEquations[i][k]));
                        pivot = i;
                    }
                }

                if (max == 0)
                {
                    throw new Exception("Determinant is 0");
                }

                double[] tmp;
                double[] toprow;
                // Rows are swapped by exchanging array references, so no values are copied.
                if (pivot != k)
                {
                    tmp = linearEquations[k];
                    linearEquations[k] = linearEquations[pivot];
                    linearEquations[pivot] = tmp;
                }

                toprow = linearEquations[k];
                for (i = k + 1; i < 8; ++i)
                {
                    tmp = linearEquations[i];
                    if (tmp[k] != 0)
                    {
                        // The multiplier is taken before tmp[k] is set to exactly 0, so that entry
                        // holds no rounding residue.
                        double mult = tmp[k] / toprow[k];
                        tmp[k] = 0;
                        for (j = k + 1; j < 9; ++j)
                        {
                            if (toprow[j] != 0)
                            {
                                tmp[j] -= toprow[j] * mult;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Shifts each point into the normalized space, divides by the projective denominator, then
        /// shifts back. xOffset and yOffset combine removing the offset with the 0.5 rounding term
        /// in a single addition.
        /// </summary>
        public void Transform(Point[] points)
        {
            double px;
            double py;
            double denom;
            double xOffset = 0.5 - this.offset.X;
            double yOffset = 0.5 - this.offset.Y;
            for (int i = 0; i < points.Length; ++i)
            {
                px = points[i].X + this.offset.X;
                py = points[i].Y + this.offset.Y;
                denom = px * this.m13 + py * this.m23 + 1;
                points[i].X = (int)((px * this.m11 + py * this.m21 + this.m31) / denom + xOffset);
                points[i].Y = (int)((px * this.m12 + py * this.m22 + this.m32) / denom + yOffset);
            }
        }
    }
}
