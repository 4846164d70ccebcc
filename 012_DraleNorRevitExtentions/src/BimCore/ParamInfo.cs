using Autodesk.Revit.DB;
using DraleNor.BimCore.Enums;

namespace DraleNor.BimCore.Models.Parameters
{
    /// <summary>
    /// One parameter choice: its uid and name, where its value comes from, its storage type and
    /// whether it can be edited.
    /// </summary>
    public class ParamInfo
    {
        public ParamInfo()
        {
        }

        public ParamInfo(string uid, string name)
        {
            Uid = uid;
            Name = name;
        }

        public string Uid { get; set; }
        public string Name { get; set; }
        public ParameterSource Source { get; set; }
        public StorageType ParamStorageType { get; set; }
        public bool IsReadOnly { get; set; }
    }
}

namespace DraleNor.BimCore.Enums
{
    public enum ParameterSource
    {
        /// <summary>
        /// The default of a parameter whose source is not set.
        /// </summary>
        NONE,
        CALCULATED
    }
}
