/*
 * Holds serializable 2D anchor-plate layout data. _2DLayoutData bundles a PlateLayoutData (plate
 * and base-material outlines, grid flags, beam translation and rotation) with an
 * AnchorHoleLayoutData (anchor points, eccentricities, slot direction). AnchorPoint extends
 * Point3D with two slot flags. The parameterless _2DLayoutData constructor creates empty parts,
 * while the other stores the passed references, so the caller and this object share the same
 * instances.
 */
using System;
using System.Collections.Generic;
using devDept.Geometry;
using Point3D = devDept.Geometry.Point3D;
using EnumType = System.String;

namespace DALRONO.TORMEREX.Shared

{
    [Serializable]
    public class _2DLayoutData
    {
        public PlateLayoutData plateData;
        public AnchorHoleLayoutData holeData;
        
        /// <summary>
        /// Starts with empty plate and hole data, so both parts are non-null right after
        /// construction.
        /// </summary>
        public  _2DLayoutData()
        {
            plateData = new PlateLayoutData();
            holeData = new AnchorHoleLayoutData();
        }
        public _2DLayoutData(PlateLayoutData plateDataIn, AnchorHoleLayoutData holeDataIn)
        {
            plateData = plateDataIn;
            holeData = holeDataIn;
        }
        public double scalingFactor { get; set; } // Scaling factor of a custom plate
        public double Radius { get; set; } // Radius of a circular plate
        public bool CustomStandardAnchorPlate { get; set; }
        public bool CustomStandardAnchorLayout { get; set; }
    }

    // geometries information is divided to PlateLayoutData, AnchorHoleLayoutData,
    // and it is all packed into _2DLayoutData for serialization and deserialization

    // [start] plate parameters 
    #region PlateLayoutData


    [Serializable]
    public class PlateLayoutData
    {
        public PlateLayoutData() { }
        /// <summary>
        /// Clears the old list and then adopts the caller's list by reference, so later edits to
        /// that list show here. The reference check stops Clear from wiping the incoming points
        /// when the same list is passed back in. Clearing also empties the old list for any other
        /// holder of it.
        /// </summary>
        public void SetPlateCoordinates(List<Point3D> listIn)
        {
            if (!ReferenceEquals(listIn, listPlateCoordiantes))
                listPlateCoordiantes.Clear();
            listPlateCoordiantes = listIn;
        }

        /// <summary>
        /// Clears the old list and then adopts the caller's list by reference, with the same
        /// reference check as SetPlateCoordinates.
        /// </summary>
        public void SetConcreteCoordinates(List<Point3D> listIn)
        {
            if (!ReferenceEquals(listIn, listBaseMtlCoordiantes))
                listBaseMtlCoordiantes.Clear();
            listBaseMtlCoordiantes = listIn;
        }

        /// <summary>
        /// Unlike SetConcreteCoordinates, this copies the points into the existing list, so the
        /// field keeps its own list instance and is not tied to the caller's list.
        /// </summary>
        public void SetBaseMaterialCoordinates(List<Point3D> listBaseMtlCoords)
        {
            listBaseMtlCoordiantes.Clear();
            foreach (Point3D point in (listBaseMtlCoords))
            {
                listBaseMtlCoordiantes.Add(point);
            }
        }


        public eNodeDrawMode eNodeDrawMode { get; set; }

        //container for points
        public List<Point3D> listPlateCoordiantes = new List<Point3D>();
        public List<Point3D> listBaseMtlCoordiantes = new List<Point3D>();

        //translate, rotate
        public bool bShowGrid { get; set; } = true;
        public bool bSnapToGrid { get; set; } = true;
        public Point3D ptBasePlateCG = new Point3D();

        public void SetBeamTransData(double dXCoord, double dYCoord, double dRotnAngel)
        {
            beamProfileData.dXTranslation = dXCoord;
            beamProfileData.dYTranslation = dYCoord;
            beamProfileData.dRotnAngle = dRotnAngel;
        }

        /// <summary>
        /// Writes the stored translation and rotation back through the ref arguments, overwriting
        /// the caller's variables.
        /// </summary>
        public void GetBeamTransData(ref double dXCoord, ref double dYCoord, ref double dRotnAngel)
        {
            dXCoord = beamProfileData.dXTranslation;
            dYCoord = beamProfileData.dYTranslation;
            dRotnAngel = beamProfileData.dRotnAngle;
        }

        //beam parameters
        public stBeamProfileTransData beamProfileData;
    }
    #endregion PlateLayoutData
    // [end] plate parameters 

    // [start] hole parameters 
    #region AnchorHoleData


    [Serializable]
    public class AnchorHoleLayoutData
    {
        public AnchorHoleLayoutData() { }
        /// <summary>
        /// Counts only listAnchorPoints: with 4 standard points and 6 custom ones, this returns 4.
        /// </summary>
        public int nAnchorCount
        {
            get { return listAnchorPoints.Count; }
        }

        // additional parameters 
        public double dEccentricInX { get; set; }
        public double dCustomEccentricInX { get; set; }

        public double dEccentricInY { get; set; }
        public double dCustomEccentricInY { get; set; }

        // slot settings
        public eSlotDirection slotDir { get; set; }


        // anchor holes
        public List<AnchorPoint> listAnchorPoints = new List<AnchorPoint>();
        public List<AnchorPoint> listCustomAnchorPoints = new List<AnchorPoint>();

        public bool bShowGrid { get; set; } = true;
        public bool bSnapToGrid { get; set; } = true;
        public Point3D ptAnchorCG = new Point3D();
        public Point3D ptCustomAnchorCG = new Point3D();
    }


    #endregion AnchorHoleData
    // [end] hole parameters 

    // [start] hole parameters 
    #region AnchorPoint

    [Serializable]
    public class AnchorPoint : Point3D
    {
        /// <summary>
        /// Z defaults to 0 for flat layouts. Both slot flags can be true at once.
        /// </summary>
        public AnchorPoint(double x, double y, double z = 0, bool bIsSlottAlongX = false, bool bIsSlottAlongY = false) : base(x, y, z)
        {
            m_bIsSlottAlongX = bIsSlottAlongX;
            m_bIsSlottAlongY = bIsSlottAlongY;
        }
        /// <summary>
        /// Leaves both slot flags false. An AnchorPoint passed with static type Point3D binds to
        /// this overload and loses its flags.
        /// </summary>
        public AnchorPoint(Point3D pInpoint) : base(pInpoint)
        {
        }
        /// <summary>
        /// Copies the coordinates and both slot flags, giving an independent AnchorPoint.
        /// </summary>
        public AnchorPoint(AnchorPoint pInpoint)
        {
            X = pInpoint.X;
            Y = pInpoint.Y;
            Z = pInpoint.Z;

            m_bIsSlottAlongX = pInpoint.m_bIsSlottAlongX;
            m_bIsSlottAlongY = pInpoint.m_bIsSlottAlongY;
        }

        public AnchorPoint() : base()
        {
        }
        public bool m_bIsSlottAlongY { get; set; } 
        public bool m_bIsSlottAlongX { get; set; } 

        /// <summary>
        /// True if either flag is set: X false and Y true gives true.
        /// </summary>
        public bool IsSlotted()
        {
            return m_bIsSlottAlongX || m_bIsSlottAlongY;
        }
    }
    
    #endregion AnchorPoint
}
    
    
// [end] hole parameters 
