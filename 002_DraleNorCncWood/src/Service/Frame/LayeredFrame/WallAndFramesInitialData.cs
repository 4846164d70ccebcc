/*
 * Bundles the starting data for a layered frame: the wall-and-frames object, the host type's
 * attribute and layer configuration, and a list of compound-structure layer infos. All three are
 * set once in the constructor, with no null checks, and cannot be reassigned from outside.
 */
using System.Collections.Generic;
using DraleNor.CompoundStructureExtensions.Classes;
using DraleNor.Revit.FramingExtensions4D.Classes.Selection;
using Ac.Revit.Framing4D.UI.ViewModels.FrameHostTypes;

namespace DraleNor.CncWood.Service.Frame.LayeredFrame
{
    public class WallAndFramesInitialData
    {
        #region public voids
        /// <summary>
        /// The layers list is kept by reference, not copied, so later edits to the caller's list
        /// show through Layers.
        /// </summary>
        public WallAndFramesInitialData(
            WallAndFrames frame,
            HostObjectAttrbutesAndLayerInfo frameHostConfig,
            List<CompoundStructureLayerInfo> layers)
        {
            Frame = frame;
            FrameHostConfig = frameHostConfig;
            Layers = layers;
        }
        #endregion
        #region properties
        public WallAndFrames Frame { get; private set; }
        public HostObjectAttrbutesAndLayerInfo FrameHostConfig { get; private set; }
        /// <summary>
        /// изменения в составе конструкции хоста
        /// </summary>
        public List<CompoundStructureLayerInfo> Layers { get; private set; }
        #endregion
    }
}
