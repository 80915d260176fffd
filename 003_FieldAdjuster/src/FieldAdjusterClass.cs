/*
 * Maps a document type's configured field rectangles from reference-image coordinates onto a
 * scanned page image. The constructor takes four user-selected points, uses the pair for the
 * chosen page, and builds a 2D transformation that carries the reference image's top edge onto
 * that pair. It then transforms every header and record rectangle from the configuration, records
 * where each group starts, and converts the record and page-column spacing into image-space
 * offsets. Callers then ask for field rectangles, which are shifted by those offsets for later
 * records or columns.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;

using JalraBex;
using InferTransformation;
using System.Globalization;
using KeyingToolUtilities;

namespace FieldAdjuster
{
    public class FieldAdjusterClass
    {
        public int Page
        {
            get { return m_page; }
            set { m_page = value; }
        }
        /// <summary>
        /// Selects which pair of the four selected points drives the transformation; only 0 and 1
        /// are accepted by the constructor.
        /// </summary>
        private int m_page = 0;

        /// <summary>
        /// Both dictionaries are keyed by the 0-based position of the row in the configuration
        /// table, not by its "order" value, and hold rectangles already mapped into image space.
        /// </summary>
        Dictionary<int, Rectangle> _headerFieldRectangles;
        Dictionary<int, Rectangle> _recordFieldRectangles;
        Point _headerStartLocation;
        Point _recordStartLocation;
        /// <summary>
        /// Holds exactly two points after construction: the origin and the top-right corner of the
        /// reference image.
        /// </summary>
        Point[] _refPoints;
        Point[] selectedPoints;

        public Dictionary<int, Rectangle> OriginalHeaderRectangles
        {
            get { return _headerFieldRectangles; }
            private set { _headerFieldRectangles = value; }
        }

        public Dictionary<int, Rectangle> OriginalRecordRectangles
        {
            get { return _recordFieldRectangles; }
            private set { _recordFieldRectangles = value; }
        }

        public Point HeaderStartLocation
        {
            get { return _headerStartLocation; }
            private set { _headerStartLocation = value; }
        }

        public Point RecordStartLocation
        {
            get { return _recordStartLocation; }
            private set { _recordStartLocation = value; }
        }

        Size ImageSize;
        SectionOrientationType orientationType;
        public SectionOrientationType OrientationType
        {
            get { return orientationType; }
            set { orientationType = value; }
        }
        string DocType;

        /// <summary>
        /// Each ReferencePoint getter returns Point.Empty when _refPoints is too short, so with the
        /// two points set by the constructor, ReferencePoint3 and ReferencePoint4 are always empty.
        /// </summary>
        PointF ReferencePoint1
        {
            get
            {
                PointF pt = (_refPoints.Length >= 1) ? _refPoints[0] : Point.Empty;
                return pt;
            }
        }

        PointF ReferencePoint2
        {
            get
            {
                PointF pt = (_refPoints.Length >= 2) ? _refPoints[1] : Point.Empty;
                return pt;
            }
        }

        PointF ReferencePoint3
        {
            get
            {
                PointF pt = (_refPoints.Length >= 3) ? _refPoints[2] : Point.Empty;
                return pt;
            }
        }

        PointF ReferencePoint4
        {
            get
            {
                PointF pt = (_refPoints.Length >= 4) ? _refPoints[3] : Point.Empty;
                return pt;
            }
        }


        public Point[] SelectedPoints
        {
            get
            {
                return selectedPoints;
            }
            set
            {
                selectedPoints = value;
            }
        }

        /// <summary>
        /// Steps must stay in this order: the transformation must exist before SetMyRectangles
        /// runs, and the start locations read the dictionaries it fills.
        /// </summary>
        public FieldAdjusterClass(string doctype, ConfigManager configmanager, Size imagesize, List<Point> selectedpoints, int page)
        {
            if (selectedpoints.Count != 4)
            {
                throw new Exception("4 points need to be specified.\r\nThe number of points given was: " + selectedpoints.Count.ToString());
            }
            DocType = doctype;
            ImageSize = imagesize;
            columns = 1;
            pages = 1;
            Size refImageSize = configmanager.GetImageReferenceSize(doctype);
            // A zero reference width makes the second point (0,0), which is empty, so the check
            // below throws.
            _refPoints = new Point[] { new Point(0, 0), new Point(refImageSize.Width, 0) };
            configManager = configmanager;


            _recordFieldRectangles = new Dictionary<int, Rectangle>();
            _headerFieldRectangles = new Dictionary<int, Rectangle>();
            SelectedPoints = selectedpoints.ToArray();

            m_page = page;

            #region EXCEPTION IF NOT ENOUGH POINTS
            List<Point> samplepoints = new List<Point>();

            // Page 0 maps the reference top edge onto selected points 0 and 1, page 1 onto points
            // 2 and 3.
            if (m_page == 0) // ... first page
            {
                samplepoints.Add(selectedpoints[0]);
                samplepoints.Add(selectedpoints[1]);
            }
            else if (m_page == 1)
            {
                samplepoints.Add(selectedpoints[2]);
                samplepoints.Add(selectedpoints[3]);
            }
            else
            {
                throw new ArgumentException("Unexpected page number. Currently only support 2 pages");
            }
            #endregion

            List<Point> referencepoints = new List<Point>();
            referencepoints.Add(_refPoints[0]);
            referencepoints.Add(_refPoints[1]);

            if (referencepoints == null || referencepoints.Count == 0 || referencepoints[1].IsEmpty)
            {
                throw new ArgumentException("Error: Problem with reference points. The definition for this project is incomplete");
            }

            #region GET TRANSFORMATION OBJECT
            _transObject = Transformation2D.FromLineSegments2(referencepoints.ToArray(), samplepoints.ToArray());
            #endregion

            #region Setup Rectangles
            SetMyRectangles();
            HeaderStartLocation = GetParentRectangle(FieldType.HeaderFields).Location;
            RecordStartLocation = GetParentRectangle(FieldType.RecordFields).Location;
            #endregion

            #region Setup Increments and Orientations
            SectionDefinitionStruct sds = new SectionDefinitionStruct();

            sds = configManager.GetSectionDefinition(doctype);

            // TryParse leaves 0 when the text does not parse; for the ints this replaces the
            // default of 1 set above.
            decimal.TryParse(sds.RecordIncrement, NumberStyles.Float, CultureInfo.InvariantCulture, out decRecordIncrement);
            decimal.TryParse(sds.PageColumnIncrement, NumberStyles.Float, CultureInfo.InvariantCulture, out decColumnIncrement);
            int.TryParse(sds.Columns, out columns);
            int.TryParse(sds.Pages, out pages);

            #region Setup Orientations
            string orientation = sds.Orientation;
            // Only the text "Horizontal", in any letter case, selects horizontal; every other
            // value stays vertical.
            orientationType = SectionOrientationType.Vertical;

            if (orientation.Equals(SectionOrientationType.Horizontal.ToString(), StringComparison.InvariantCultureIgnoreCase))
            {
                orientationType = SectionOrientationType.Horizontal;
            }
            #endregion 

            // Transforming both ends of a vector and subtracting cancels any translation, leaving
            // the displacement in image space. With a pure shift and an increment of 35.9, the
            // cast gives (0,35) and the result is RecordIncrementX 0, RecordIncrementY 35.
            Point location = new Point(0, 0);
            Point referenceLocation = new Point(0, (int)decRecordIncrement);
            referenceLocation = _transObject.Transform2(referenceLocation);
            location = _transObject.Transform2(location);

            RecordIncrementX = referenceLocation.X - location.X;
            RecordIncrementY = referenceLocation.Y - location.Y;

            // The same difference method applied to a horizontal vector of the column increment
            // gives the offset from one page column to the next.
            Point pageLocation = new Point(0, 0);
            Point pageReferenceLocation = new Point((int)decColumnIncrement, 0);
            location = _transObject.Transform2(pageLocation);
            referenceLocation = _transObject.Transform2(pageReferenceLocation);

            PageColumnIncrementX = referenceLocation.X - location.X;
            PageColumnIncrementY = referenceLocation.Y - location.Y;

            #endregion 
        }

        /// <summary>
        /// Transforms all four corners and returns their axis-aligned bounding box, so a rotated
        /// mapping yields the box that encloses the tilted rectangle. On any exception the input is
        /// returned unchanged.
        /// </summary>
        Rectangle TransformRectangle(Rectangle rectangle)
        {
            Rectangle rectReturn = rectangle;

            try
            {
                List<Point> points = new List<Point>();
                points.Add(new Point(rectangle.Left, rectangle.Top));
                points.Add(new Point(rectangle.Left, rectangle.Bottom));
                points.Add(new Point(rectangle.Right, rectangle.Bottom));
                points.Add(new Point(rectangle.Right, rectangle.Top));

                points = TransformPoints(points);

                int minX, minY, maxX, maxY;
                minX = maxX = points[0].X;
                minY = maxY = points[0].Y;

                minX = points[1].X < minX ? points[1].X : minX;
                minX = points[2].X < minX ? points[2].X : minX;
                minX = points[3].X < minX ? points[3].X : minX;
                minY = points[1].Y < minY ? points[1].Y : minY;
                minY = points[2].Y < minY ? points[2].Y : minY;
                minY = points[3].Y < minY ? points[3].Y : minY;

                maxX = points[1].X > maxX ? points[1].X : maxX;
                maxX = points[2].X > maxX ? points[2].X : maxX;
                maxX = points[3].X > maxX ? points[3].X : maxX;
                maxY = points[1].Y > maxY ? points[1].Y : maxY;
                maxY = points[2].Y > maxY ? points[2].Y : maxY;
                maxY = points[3].Y > maxY ? points[3].Y : maxY;

                rectReturn = new Rectangle(minX, minY, maxX - minX, maxY - minY);
            }
            catch
            {
                rectReturn = rectangle;
            }

            return rectReturn;
        }

        /// <summary>
        /// Reads parray back after Transform2, so the result depends on that call writing the
        /// transformed coordinates into the array. If it throws, the untransformed list is
        /// returned.
        /// </summary>
        List<Point> TransformPoints(List<Point> points)
        {
            List<Point> transPoints = new List<Point>();

            try
            {
                Point[] parray = points.ToArray();
                _transObject.Transform2(parray);
                transPoints.AddRange(parray);
            }
            catch
            {
                return points;
            }
            return transPoints;
        }
        /// <summary>
        /// When the configuration supplies four points, the two RemoveAt(2) calls drop the third
        /// and fourth, keeping only the first pair; any other count is returned as is.
        /// </summary>
        List<Point> GetReferencePoints(string docType)
        {
            List<Point> points = new List<Point>();
            points.AddRange(configManager.GetImageReferencePoints(docType));
            if (points.Count == 4)
            {
                points.RemoveAt(2);
                points.RemoveAt(2);
            }
            return points;
        }

        /// <summary>
        /// Clears and refills both dictionaries from the configuration tables. int.Parse throws if
        /// a row's "order" is not an integer, which aborts construction.
        /// </summary>
        void SetMyRectangles()
        {
            this.OriginalRecordRectangles.Clear();
            this.OriginalHeaderRectangles.Clear();
            DataTable headerTable = configManager.GetConfigRowDataTable(this.DocType, ConfigTableTypes.Header, ConfigRowTypes.Header);
            DataTable recordTable = configManager.GetConfigRowDataTable(this.DocType, ConfigTableTypes.table, ConfigRowTypes.column);
            int order;
            int i = 0;
            foreach (DataRow dr in headerTable.Rows)
            {
                order = int.Parse(dr["order"].ToString());
                Rectangle rect = configManager.GetHeaderFocusRectangle(this.DocType, order);
                Rectangle transRect = this.TransformRectangle(rect);
                this.OriginalHeaderRectangles.Add(i++, transRect);
            }

            i = 0;
            foreach (DataRow dr in recordTable.Rows)
            {
                order = int.Parse(dr["order"].ToString());
                Rectangle rect = configManager.GetRecordFocusRectangle(DocType, order);
                Rectangle transRect = this.TransformRectangle(rect);
                this.OriginalRecordRectangles.Add(i++, transRect);
            }

        }

        public Rectangle GetParentRectangle(FieldType type)
        {
            Rectangle rParent = (type == FieldType.HeaderFields) ? GetParentRectangle(this.OriginalHeaderRectangles) : GetParentRectangle(this.OriginalRecordRectangles);
            return rParent;
        }

        /// <summary>
        /// Returns the union of all rectangles, or Rectangle.Empty for an empty collection, which
        /// makes the matching start location (0,0). While the running result is empty, the next
        /// rectangle replaces it instead of being unioned.
        /// </summary>
        public static Rectangle GetParentRectangle(Dictionary<int, Rectangle> rectCollection)
        {
            Rectangle rParent = Rectangle.Empty;

            foreach (Rectangle r in rectCollection.Values)
            {
                if (rParent.IsEmpty)
                {
                    rParent = r;
                }
                else
                {
                    rParent = Rectangle.Union(rParent, r);
                }
            }

            return rParent;
        }

        /// <summary>
        /// Keys run from 0 to Count-1. An index above Count fails the check, while Count itself or
        /// a negative index fails at the dictionary lookup.
        /// </summary>
        public Rectangle GetRectangleForField(FieldType type, int colNum, Point ptRef)
        {
            Dictionary<int, Rectangle> rectCollection = (type == FieldType.HeaderFields) ? OriginalHeaderRectangles : OriginalRecordRectangles;
            if (colNum > rectCollection.Count)
            {
                throw new Exception("Rectangle requested for a field index that is out of bounds");
            }
            Rectangle fieldRect = rectCollection[colNum];

            // For record fields the size is kept but the position becomes the reference point plus
            // one record increment: ptRef (100,200) with increments (0,35) gives (100,235). Header
            // fields and an empty ptRef return the stored rectangle.
            if (type == FieldType.RecordFields && ptRef != Point.Empty)
            {
                fieldRect.X = ptRef.X + RecordIncrementX;
                fieldRect.Y = ptRef.Y + RecordIncrementY;
            }
            return fieldRect;
        }

        /// <summary>
        /// The offset is applied after the record shift, so it adds to the position computed from
        /// ptRef.
        /// </summary>
        public Rectangle GetRectangleForField(FieldType type, int colNum, Point ptRef, Point ptOffset)
        {
            Rectangle fieldRect = GetRectangleForField(type, colNum, ptRef);

            if (!ptOffset.IsEmpty)
            {
                fieldRect.Offset(ptOffset);
            }
            return fieldRect;
        }

        /// <summary>
        /// Column 1 is returned unchanged; column n is shifted by n-1 column increments, so column
        /// 3 with PageColumnIncrementX 400 moves X by 800. When neither increment is positive, any
        /// column above 1 throws.
        /// </summary>
        Rectangle ColumnBreak(Rectangle rect, int pageColumn)
        {
            Rectangle newRect = rect;
            if (pageColumn < 1)
            {
                throw new Exception("Bad page column number: " + pageColumn.ToString());
            }

            if (pageColumn > 1)
            {
                if (PageColumnIncrementX > 0 || PageColumnIncrementY > 0)
                {
                    newRect.X += PageColumnIncrementX * (pageColumn - 1);
                    newRect.Y += PageColumnIncrementY * (pageColumn - 1);
                }
                else
                {
                    throw new Exception("Column increment not defined");
                }
            }

            return newRect;
        }

        private const ConfigTableTypes Record = ConfigTableTypes.Record;
        private const ConfigTableTypes Header = ConfigTableTypes.Header;

        private const ConfigRowTypes RecordRow = ConfigRowTypes.Record;
        private const ConfigRowTypes HeaderRow = ConfigRowTypes.Header;

        ConfigManager configManager;
        decimal decRecordIncrement;
        decimal decColumnIncrement;        
        int columns, pages;
        private InferTransformation.Transformation2D _transObject;
        /// <summary>
        /// Set by the constructor from the transformed record increment; the public setters let
        /// callers override the computed spacing.
        /// </summary>
        public int RecordIncrementX
        {
            get { return m_RecordIncrementX; }
            set { m_RecordIncrementX = value; }
        }
        public int RecordIncrementY
        {
            get { return m_RecordIncrementY; }
            set { m_RecordIncrementY = value; }
        }
        public int PageColumnIncrementX
        {
            get { return m_PageColumnIncrementX; }
            set { m_PageColumnIncrementX = value; }
        }
        public int PageColumnIncrementY
        {
            get { return m_PageColumnIncrementY; }
            set { m_PageColumnIncrementY = value; }
        }
        private int m_RecordIncrementX;
        private int m_RecordIncrementY;
        private int m_PageColumnIncrementX;
        private int m_PageColumnIncrementY;

        #region Definitions

        public enum FieldType
        {
            HeaderFields = 0,
            RecordFields = 1,
        }

        /// <summary>
        /// Vertical is the constructor's default; only a matching "Horizontal" string in the
        /// section definition selects Horizontal.
        /// </summary>
        public enum SectionOrientationType
        {
            Horizontal = 1,
            Vertical = 2,
        };

        #endregion 
    }
}
