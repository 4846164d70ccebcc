/*
 * Stubs ICutsPrecollector: collecting cuts does no analysis and returns the Cuts list.
 */
using System.Collections.Generic;
using DraleNor.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces;
using DraleNor.GeometryAnalyzer.Models;
namespace DraleNor.GeometryAnalyzer.GeometryParsers.CutParsing.Cuts
{
    /// <summary>
    /// Класс, содержащий 
    /// пустую заглушку для интерфейса парсинга.
    /// </summary>
    public class CutsPrecollectorEmpty : ICutsPrecollector
    {
        /// <summary>
        /// Ignores both arguments and returns the current Cuts reference, not a copy.
        /// </summary>
        public List<CutInfo> CollectPossibleCuts
            (IParsedElement parsedElement, List<FaceInfo> allFacesCur)
        {
            return Cuts;
        }
        /// <summary>
        /// Empty by default, so no cuts result unless filled or assigned.
        /// </summary>
        public List<CutInfo> Cuts { get; set; } = new();
    }
}
