using System.Drawing;

using Autodesk.Revit.DB;

namespace DraleNor.Revit.Extentions.Common.Controls;

/// <summary>
/// This class us used for storing tag information along with tree nodes in the family selector control.
/// </summary>
public class TreeNodeTagInfo {
    /// <summary>
    ///  Constructor
    /// </summary>
    /// <param name="image">image of the family type</param>
    public TreeNodeTagInfo(ElementId catId, ElementId typeId, Bitmap image) {
        // FamilyId is not assigned here, so it stays null for nodes built with this constructor.
        _categoryId = catId;
        _typeId = typeId;
        _previewImage = image;
    }

    public TreeNodeTagInfo(ElementId catId, ElementId famId, ElementId typeId, Bitmap image) {
        _categoryId = catId;
        _typeId = typeId;
        _familyId = famId;
        _previewImage = image;
    }
    /// <summary>
    /// Neither constructor sets this flag; it stays false until a caller marks the node as lacking
    /// a preview.
    /// </summary>
    public bool NoImage { get; set; }

    public ElementId TypeId {
        get => _typeId;
        set => _typeId = value;
    }

    public ElementId FamilyId {
        get => _familyId;
        set => _familyId = value;
    }

    /// <summary>
    /// The bitmap is stored by reference, so disposing it elsewhere affects this node.
    /// </summary>
    public Bitmap PreviewImage {
        get=> _previewImage;
        set => _previewImage = value;
    }

    public ElementId CategoryId {
        get => _categoryId;
        set => _categoryId = value;
    }

    private ElementId _categoryId;
    private Bitmap _previewImage;
    private ElementId _typeId;
    private ElementId _familyId;
}
