/*
 * Provides geometry helpers for anchor patterns and moments. It rotates and translates point
 * lists, takes centroids and point inertias, computes polygon second moments, finds moment
 * orientation angles and bounding limits, and moves moments to a centroid. Most helpers are
 * extension methods on List<PointXY> that build a new list or point. RotateMoments reuses the
 * point rotation by treating a moment pair as a point. ComputeLimits and the inertia helpers are
 * meant to work on coordinates already translated or rotated by the earlier helpers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DALRONO.TORMEREX.Logging;
using DALRONO.TORMEREX.Shared;

namespace DALRONO.TORMEREX.BusinessLogic.BusinessLogic.Common
{
    public static class ForcesUtility
    {
        /// <summary>
        /// Angles are in radians. Each point is expressed in axes rotated counterclockwise by
        /// ThetaI. For example, (1, 0) at π/2 becomes (0, -1).
        /// </summary>
        public static List<PointXY> RotateCoordinates(this List<PointXY> CoordinatesOld, double ThetaI)
        {
            var CoordinatesRotation = new List<PointXY>();
            foreach (PointXY point in CoordinatesOld)
            {
                var pntX = (point.X * Math.Cos(ThetaI)) + (point.Y * Math.Sin(ThetaI));
                var pntY = (point.Y * Math.Cos(ThetaI)) - (point.X * Math.Sin(ThetaI));

                // Rounding to 12 decimals removes residues such as 6e-17 from cos(π/2), so those
                // coordinates become exactly zero.
                pntX = Math.Round(pntX, 12);
                pntY = Math.Round(pntY, 12);

                var pt1 = new PointXY(pntX, pntY);
                CoordinatesRotation.Add(pt1);
            }

            return CoordinatesRotation;
        }

        public static List<PointXY> TranslateCoordinates(this List<PointXY> CoordinatesOld, PointXY Translation)
        {
            //No translation is being applied
            if (Translation.X == 0 && Translation.Y == 0)
            {
                // A zero translation returns the input list itself rather than a copy, so later
                // changes to the result also affect the input.
                return CoordinatesOld;
            }

            var CoordinatesTransaled = new List<PointXY>();
            foreach (PointXY point in CoordinatesOld)
            {
                // The translation point becomes the new origin. For example, (5, 3) translated by
                // (2, 1) gives (3, 1).
                var pntX = (point.X - Translation.X);
                var pntY = (point.Y - Translation.Y);

                var anchorPoint = new PointXY(pntX, pntY);
                CoordinatesTransaled.Add(anchorPoint);
            }

            return CoordinatesTransaled;
        }

        /*
         *
         *  Compute the cetroid of anchor pattern for a given set of coordinates
         *
         *  Parameters
         *      Coordinates : List of PointXY
         *
         *  Return
         *      PointXY
         *
         * x̅ = A₁x₁ + A₂x₂ ... / A₁ + A₂ + ..
         * y̅ = A₁y₁ + A₂y₂ ... / A₁ + A₂ + ..
         *
         * where :
         *      A : Area of a body
         *      x : x component of the centroid of a body
         *      y : y component of the centroid of a body
         *      x̅ : Is the x component of the centroid of the complete pattern
         *      y̅ : Is the y component of the centroid of the complete pattern
         *
         */

        public static PointXY ComputeCentroid(this List<PointXY> Coordinates)
        {
            // Every point weighs equally, so this is a plain average. An empty list divides 0 by 0
            // and yields NaN coordinates.
            var sumX = 0.0; var sumY = 0.0;
            foreach (PointXY point in Coordinates)
            {
                sumX += point.X;
                sumY += point.Y;
            }

            sumX /= Coordinates.Count;
            sumY /= Coordinates.Count;

            var centroid = new PointXY(sumX, sumY);

            return centroid;
        }

        /// <summary>
        /// Treats each anchor as a unit area. X holds the sum of squared y offsets and Y the sum of
        /// squared x offsets. For example, (0,0) and (2,0) about (1,0) give (0, 2).
        /// </summary>
        public static PointXY ComputeInertias(this List<PointXY> Coordinates, PointXY Centroid)
        {
            var InertiaX = 0.0; var InertiaY = 0.0;
            foreach (PointXY point in Coordinates)
            {
                InertiaX += Math.Pow((point.Y - Centroid.Y), 2);
                InertiaY += Math.Pow((point.X - Centroid.X), 2);
            }

            var ThetaI = new PointXY(InertiaX, InertiaY);

            return ThetaI;
        }

        /// <summary>
        /// Polygon second moments about the origin, taken over vertices in list order with the last
        /// vertex wrapping to the first. Counterclockwise order gives positive values. For example,
        /// the unit square (0,0), (1,0), (1,1), (0,1) gives Ix = 4/12 = 1/3.
        /// </summary>
        public static Dictionary<string, double> SecondMomentOfArea(List<PointXY> Coordinates_R)
        {
            var Results = new Dictionary<string, double>();

            var Pnt_Y = 0.0; var Pnt_X = 0.0; var Pnt_XY = 0.0;
            double X1; double Y1; double X2; double Y2;

            for (var Pnt_i = 0; Pnt_i <= Coordinates_R.Count - 1; Pnt_i++)
            {
                X1 = Coordinates_R[Pnt_i].X;
                Y1 = Coordinates_R[Pnt_i].Y;

                if (Pnt_i == Coordinates_R.Count - 1)
                {
                    X2 = Coordinates_R[0].X;
                    Y2 = Coordinates_R[0].Y;
                }
                else
                {
                    X2 = Coordinates_R[Pnt_i + 1].X;
                    Y2 = Coordinates_R[Pnt_i + 1].Y;
                }

                Pnt_Y += (X1 * Y2 - X2 * Y1) * (Math.Pow(X1, 2) + X1 * X2 + Math.Pow(X2, 2));
                Pnt_X += ((X1 * Y2) - (X2 * Y1)) * (Math.Pow(Y1, 2) + Y1 * Y2 + Math.Pow(Y2, 2));
                Pnt_XY += ((X1 * Y2) - (X2 * Y1)) * ((X1 * Y2) + 2 * X1 * Y1 + 2 * X2 * Y2 + X2 * Y1);
            }

            Results.Add("Iy", Pnt_Y / 12);
            Results.Add("Ix", Pnt_X / 12);
            Results.Add("Ixy", Pnt_XY / 24);

            return Results;
        }

        /// <summary>
        /// Integrates y² under each edge as a rectangle strip plus a triangle with a parallel-axis
        /// term, giving the second moment about the x axis. Negating makes counterclockwise order
        /// positive. For example, the unit square gives -1/3 before negation and 1/3 after.
        /// </summary>
        public static double ComputeMomentOfInertia(this List<PointXY> Coordinates_R)
        {
            var InertiaXY = 0.0;

            double ptX1; double ptY1; double ptX2; double ptY2;

            for (var i = 0; i <= Coordinates_R.Count - 1; i++)
            {
                ptX1 = Coordinates_R[i].X;
                ptY1 = Coordinates_R[i].Y;

                if (i == Coordinates_R.Count - 1)
                {
                    ptX2 = Coordinates_R[0].X;
                    ptY2 = Coordinates_R[0].Y;
                }
                else
                {
                    ptX2 = Coordinates_R[i + 1].X;
                    ptY2 = Coordinates_R[i + 1].Y;
                }

                InertiaXY +=
                    ((1.0 / 12.0) * ((ptX2 - ptX1) * Math.Pow(ptY1, 3))) +
                    ((1.0 / 36.0) * ((ptX2 - ptX1) * Math.Pow(ptY2 - ptY1, 3))) +
                    ((1.0 / 4.0) * ((ptX2 - ptX1) * Math.Pow(ptY1, 3))) +
                    ((1.0 / 2.0) * ((ptX2 - ptX1) * (ptY2 - ptY1)) * Math.Pow(ptY1 + (ptY2 - ptY1) / 3, 2));
            }

            InertiaXY = -InertiaXY;

            return InertiaXY;
        }

        /// <summary>
        /// Maps the signs of the two moments to an angle in radians. Both zero gives 0. For
        /// example, (1, 1) gives atan(1) - π = -3π/4, and (-1, 1) gives -π/4.
        /// </summary>
        public static double ComputeTheta(double MomentX, double MomentY)
        {
            if (MomentX == 0 && MomentY == 0)
            {
                return 0;
            }

            if (MomentX < 0 && MomentY < 0)
            {
                return Math.Atan(MomentY / MomentX);
            }

            if (MomentX > 0 && MomentY > 0)
            {
                return Math.Atan(MomentY / MomentX) - Math.PI;
            }

            if (MomentX > 0 && MomentY < 0)
            {
                return Math.Atan(MomentY / MomentX) + Math.PI;
            }

            if (MomentX < 0 && MomentY > 0)
            {
                return Math.Atan(MomentY / MomentX);
            }

            if (MomentX == 0 && MomentY > 0)
            {
                return -(Math.PI / 2);
            }

            if (MomentX == 0 && MomentY < 0)
            {
                return (Math.PI / 2);
            }

            if (MomentX > 0 && MomentY == 0)
            {
                return Math.PI;
            }

            if (MomentX < 0)
            {
                return 0;
            }

            return 0;
        }

        /// <summary>
        /// Uses the same sign cases as ComputeTheta, but when both moments are nonzero the angle
        /// comes from the stress differences, shifted by ±π/2. The cases where one moment is zero
        /// match ComputeTheta.
        /// </summary>
        public static double ComputeThetaB(double MomentX, double MomentY, double DeltaStressX, double DeltaStressY)
        {
            if (MomentX == 0 && MomentY == 0)
            {
                return 0;
            }

            if (MomentX < 0 && MomentY < 0)
            {
                return 0 + (Math.Atan(DeltaStressY / DeltaStressX) + (Math.PI / 2));
            }

            if (MomentX > 0 && MomentY > 0)
            {
                return 0 + (Math.Atan(DeltaStressY / DeltaStressX) - (Math.PI / 2));
            }

            if (MomentX > 0 && MomentY < 0)
            {
                return 0 + (Math.Atan(DeltaStressY / DeltaStressX) + (Math.PI / 2));
            }

            if (MomentX < 0 && MomentY > 0)
            {
                return 0 + (Math.Atan(DeltaStressY / DeltaStressX) - (Math.PI / 2));
            }

            if (MomentX == 0 && MomentY > 0)
            {
                return -(Math.PI / 2);
            }

            if (MomentX == 0 && MomentY < 0)
            {
                return (Math.PI / 2);
            }

            if (MomentX > 0 && MomentY == 0)
            {
                return Math.PI;
            }

            if (MomentX < 0 && MomentY == 0)
            {
                return 0;
            }

            return 0;
        }

        /// <summary>
        /// With ZeroLimit the bounds start at 0, so the box always includes the origin. For
        /// example, (2,3) and (4,5) give Min (0,0). Without ZeroLimit, an empty list returns Max at
        /// -∞ and Min at +∞.
        /// </summary>
        public static Dictionary<string, PointXY> ComputeLimits(this List<PointXY> Coordinates, bool ZeroLimit = false)
        {
            double maxX; double maxY; double minX; double minY;
            if (!ZeroLimit)
            {
                maxX = double.NegativeInfinity; maxY = double.NegativeInfinity;
                minX = double.PositiveInfinity; minY = double.PositiveInfinity;
            }
            else
            {
                maxX = 0.0; maxY = 0.0;
                minX = 0.0; minY = 0.0;
            }

            foreach (PointXY point in Coordinates)
            {
                maxX = Math.Max(maxX, point.X);
                maxY = Math.Max(maxY, point.Y);

                minX = Math.Min(minX, point.X);
                minY = Math.Min(minY, point.Y);
            }

            var MaxPoint = new PointXY(maxX, maxY);
            var MinPoint = new PointXY(minX, minY);

            var Results = new Dictionary<string, PointXY> { { "Max", MaxPoint }, { "Min", MinPoint } };

            return Results;
        }

        public static PointXY RotateMoments(this double MomentX, double MomentY, double Theta)
        {
            var Moments = new PointXY(MomentX, MomentY);
            var PointFM = new List<PointXY> { Moments };

            // Wraps the moment pair as a single point, so it gets the same rotation and 12-decimal
            // rounding as coordinates.
            var MomentsRotated = RotateCoordinates(PointFM, Theta);

            return MomentsRotated != null ? MomentsRotated[0] : new PointXY();
        }

        // Steel Moments to Concrete Moments
        public static PointXY TranslateMoments(this PointXY Moments, double Tension, PointXY Centroid)
        {
            // Moves the moments to axes through Centroid by adding the tension lever arms. For
            // example, moments (0, 0), tension 10 and centroid (2, 3) give (30, -20).
            var MomentX = Moments.X + (Tension * Centroid.Y);
            var MomentY = Moments.Y - (Tension * Centroid.X);

            return new PointXY(MomentX, MomentY);
        }
    }
}
