/*
 * Pairs one CNC frame with its parts: those keyed by string to an analyzer configuration, and a
 * list of Revit elements that have none.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;
using DraleNor.CncWood.ExporterConfiguration;

namespace DraleNor.CncWood.Service.Frame.LayeredFrame
{
    public class CncFrameWithPartsConfig
    {
        #region public voids
        public CncFrameWithPartsConfig(ICncFrame frame)
        {
            Frame = frame;
        }
        #endregion
        #region properties
        public Dictionary<string, FrameAnalyzerConfiguration> PartsWithConfigs { get; set; } = new();
        public ICncFrame Frame { get; private set; }
        /// <summary>
        /// A public field rather than a property, so callers can replace the list as well as add to
        /// it; it starts empty.
        /// </summary>
        public List<Element> PartsWithoutConfig = new();
        #endregion
    }
}
