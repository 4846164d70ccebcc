namespace DraleNor.Revit.FramingDimensioning.BusinessLogic.Measure.Enums
{
    public enum MeasurementCategory
    {
        /// <summary>
        /// The default of a measurement whose category is not set.
        /// </summary>
        None,
        Sloped
    }
}
