namespace DraleNor.ElementExtentions.StorageClasses.CNC.DataClasses
{
    public enum CncCommand
    {
        /// <summary>
        /// The default of an unset command.
        /// </summary>
        None
    }
}
