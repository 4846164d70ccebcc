/*
 * Gathers the fixed names for the rules configuration files, the Revit parameter names and the
 * rule field names, plus build-time switches and a few mutable static settings. The static fields,
 * including the rule-order list, are shared process-wide, so any code that changes them affects
 * every later reader.
 */
using System.Collections.Generic;

namespace DraleNor.Revit.Extentions.VB
{
    // VB GlobalConstantsIE
    public class GlobalConstantsIE
    {
        internal const string RulesConfigurationChangesVersion = "1.1";

        /// <summary>
        /// The two file names differ only by the "Changes" part and carry no directory, so callers
        /// must supply the folder.
        /// </summary>
        internal const string RulesConfigurationFileName = "_RulesConfiguration.xml";

        internal const string RulesConfigurationChangesFileName = "_RulesConfigurationChanges.xml";


        /// <summary>
        /// Unlike the Revit parameter names below, this value has no spaces.
        /// </summary>
        internal const string ElementGroupingRoomNumber = "RoomNumber";

        // Design Heating Load
        internal const string RoomPowerParameterName = "Design Heating Load";

        // Power
        internal const string ElementTypePowerParameterName = "Power";

        // HostID
        internal const string HostID = "HostID";



        // Beam Detail Type.
        internal const string BeamDetailType = "Beam Detail Type";
        internal const string H3 = "H3";

        // Column Detail Type.
        internal const string ColumnDetailType = "Column Detail Type";

        // Distance To
        internal const string DistanceTo_ParameterName = "Distance To";

        // Connection Rotation
        internal const string ConnectionRotation_ParameterName = "Connection Rotation";

        // Rule     
        // ConnectionType
        public const string ConnectionType_RuleParameterName = "ConnectionType";
        // V
        internal const string ConnectionType_V_RuleParameterName = "V";
        // H
        internal const string ConnectionType_H_RuleParameterName = "H";


        // Connection Direction
        internal const string ConnectionDirection_RuleParameterName = "ConnectionDirection";


        // Connect2Category
        internal const string Connect2Category_RuleParameterName = "Connect2Category";


        // IntersectionCategory
        internal const string IntersectionCategory_RuleParameterName = "IntersectionCategory";


        // IntersectionFamilyType
        internal const string IntersectionFamilyType_RuleParameterName = "IntersectionFamilyType";

        // IntersectionMaxDistance
        internal const string IntersectionMaxDistance_RuleParameterName = "IntersectionMaxDistance";


        /// <summary>
        /// Being const, this value is fixed at compile time, so any branch that tests it cannot be
        /// switched at runtime and changing it means rebuilding.
        /// </summary>
        internal const bool AllowVerticalElementsInHorizontalFaceInsert = true;

        internal const bool AllowVerticalElementsInSplit = true;

        internal const string Rule_FieldName = "Rule";


        // UI.
        internal static bool ShowAdditionalParameters = true;


        /// <summary>
        /// A mutable static that starts false; whatever sets it changes the mode for all later
        /// readers in the process.
        /// </summary>
        internal static bool IsSmartHangers = false;
        /// <summary>
        /// The list is built once at type initialization, with six literal names first and then the
        /// five rule parameter constants. It is mutable and shared, so adding, removing or
        /// reordering entries changes the order every caller sees.
        /// </summary>
        internal static List<string> SmartHangersRulesOrder = new() { "LayoutRule", "LayoutRuleValue", "Justification",
                                                                      "SEExtension", "SEExtensionOption",
                                                                      "Offset",
                                                                      ConnectionType_RuleParameterName,
                                                                      ConnectionDirection_RuleParameterName,
                                                                      Connect2Category_RuleParameterName,
                                                                      IntersectionCategory_RuleParameterName,
                                                                      IntersectionFamilyType_RuleParameterName
        };
        

    }
}
