/*
 * Holds the state of one dimension to be placed: the line it is drawn along, the Revit references
 * it spans, a direction, a category and a tag, plus a measurement direction and its perpendicular
 * for sloped framing.
 */
using Autodesk.Revit.DB;
using System.Collections.Generic;
using DraleNor.Geometry.Extensions;
using DraleNor.Revit.FramingDimensioning.BusinessLogic.Measure.Enums;

namespace DraleNor.Revit.FramingDimensioning.BusinessLogic.Measure
{
    public class MeasurementBase
    {
        #region Public Properties

        private XYZ _realMeasurementDirectionInSlopedStrFraming;
        private XYZ _perpendicularToRealMeasurementDirectionInSlopedStrFraming;

        public XYZ RealMeasurementDirectionInSlopedStrFraming
        {
            get => _realMeasurementDirectionInSlopedStrFraming;
            set => _realMeasurementDirectionInSlopedStrFraming = value;
        }

        public XYZ PerpendicularToRealMeasurementDirectionInSlopedStrFraming
        {
            get => _perpendicularToRealMeasurementDirectionInSlopedStrFraming;
            set => _perpendicularToRealMeasurementDirectionInSlopedStrFraming = value;
        }

        public bool FlipDimension { get; set; }
        public virtual Line MeasureLine { get; set; }
        public virtual ReferenceArray References { get; set; }
        public virtual Dictionary<string, Reference> DuplicateReferences { get; set; }
        public virtual XYZ Direction { get; set; }
        public MeasurementCategory MeasurementCategoryType { get; set; }
        public string Tag { get; set; }

        #endregion // Public Properties

        #region Constructors

        public MeasurementBase()
        {
            // Runs Initialize so the collections start empty rather than null and references can
            // be added at once.
            Initialize();
        }

        #endregion // Constructors

        #region Methods

        private void Initialize()
        {
            References = new ReferenceArray();
            DuplicateReferences = [];
            // XYZ.Zero has zero length, so Direction carries no usable direction until a caller
            // assigns one.
            Direction = XYZ.Zero;
        }

        public virtual void MoveTo(XYZ point)
        {
            // MeasureLine must be set before this call; the line returned by the extension MoveTo
            // replaces the stored one.
            MeasureLine = MeasureLine.MoveTo(point);
        }

        public bool IsSlopedStrFraming()
        {
            // Returns true only for the Sloped category; any other value gives false.
            return MeasurementCategoryType == MeasurementCategory.Sloped;
        }

        #endregion // Methods
    }
}
