/*
 * Groups a file name with its analyzed frames; the list starts empty, not null.
 */
using System.Collections.Generic;

namespace DraleNor.CncWood.Service.CncDataFormat;

public class CdtJob
{
    public string FileName { get; set; }
    public List<LayeredHostM> AnalyzedFrames { get; set; } = new();
}
