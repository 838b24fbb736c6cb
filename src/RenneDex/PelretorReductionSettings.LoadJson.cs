/*
 * Copies mesh-reduction settings from a JSON object that is bound at run time onto this settings
 * instance, one key at a time. Every key is checked with GetValue first. A key that is absent
 * leaves its property as it was, so the method lays the loaded data over whatever values the
 * object held before the call. Flags and option values are copied straight across. Float and
 * integer values are checked against the inclusive DefaultMinValue and DefaultMaxValue of their
 * matching UI descriptor. A value outside that range is dropped and reported as a warning through
 * the shared PelretorLogger instance.
 */
using Pelretor;
using Pelretor.Unity.EditorPlugin;

namespace RenneDex
{
    public partial class PelretorReductionSettings : PelretorSettings
    {
        /// <summary>
        /// Because jsonData is dynamic, every member access and conversion below is bound at run
        /// time against the object's actual type. A key whose value cannot convert to the target
        /// property type throws out of this method instead of taking the warning path. There is no
        /// try/catch, so properties assigned before that key keep their new values.
        /// </summary>
        protected void LoadJson(dynamic jsonData)
        {
            // A null argument is treated as no data: the method returns before touching any
            // property, leaving the instance unchanged.
            if (jsonData == null)
            {
                return;
            }

            // The enabled flags and their values are loaded as separate keys. A file can therefore
            // set a ratio without turning ratio targeting on, or turn it on without supplying a
            // ratio.
            if (jsonData.GetValue("ReductionTargetTriangleRatioEnabled") != null)
            {
                ReductionTargetTriangleRatioEnabled = jsonData.ReductionTargetTriangleRatioEnabled;
            }
            if (jsonData.GetValue("ReductionTargetTriangleRatio") != null)
            {
                // Reading into a typed float local forces the dynamic value to convert once, so
                // the range test and the assignment use the same number.
                float value = jsonData.ReductionTargetTriangleRatio;
                // Both bounds are inclusive. A NaN value fails both comparisons, so it lands in
                // the warning branch. For illustration, with bounds of 0 and 1, an input of 1 is
                // stored while 1.01 is rejected and logged.
                if (value >= ReductionTargetTriangleRatioUI.DefaultMinValue && value <= ReductionTargetTriangleRatioUI.DefaultMaxValue)
                {
                    ReductionTargetTriangleRatio = value;
                }
                else
                {
                    // The message reports the property's current value, which is whatever it held
                    // before this call and not necessarily a built-in default. InvariantCulture
                    // keeps the decimal separator a dot on any machine locale, so the log text
                    // reads the same everywhere.
                    PelretorLogger.Instance.Log(Category.Warning, "ReductionTargetTriangleRatio: Invalid value " + value.ToString(System.Globalization.CultureInfo.InvariantCulture) + ", using default value " + ReductionTargetTriangleRatio.ToString(System.Globalization.CultureInfo.InvariantCulture));
                }
            }
            if (jsonData.GetValue("ReductionTargetTriangleCountEnabled") != null)
            {
                ReductionTargetTriangleCountEnabled = jsonData.ReductionTargetTriangleCountEnabled;
            }
            if (jsonData.GetValue("ReductionTargetTriangleCount") != null)
            {
                // The count is converted to int rather than float, so the range check compares
                // whole numbers against the integer UI limits.
                int value = jsonData.ReductionTargetTriangleCount;
                if (value >= ReductionTargetTriangleCountUI.DefaultMinValue && value <= ReductionTargetTriangleCountUI.DefaultMaxValue)
                {
                    // Only this branch writes the property; the else branch only logs, so a
                    // rejected count leaves the setting at its prior value.
                    ReductionTargetTriangleCount = value;
                }
                else
                {
                    // Here the rejected value is interpolated with the current culture, while the
                    // property value after it is formatted invariantly.
                    PelretorLogger.Instance.Log(Category.Warning, $"ReductionTargetTriangleCount: Invalid value {value}, using default value {ReductionTargetTriangleCount.ToString(System.Globalization.CultureInfo.InvariantCulture)}");
                }
            }
            if (jsonData.GetValue("ReductionTargetMaxDeviationEnabled") != null)
            {
                ReductionTargetMaxDeviationEnabled = jsonData.ReductionTargetMaxDeviationEnabled;
            }
            if (jsonData.GetValue("ReductionTargetMaxDeviation") != null)
            {
                // Max deviation is read as a float like the ratio, and its limits come from its
                // own UI descriptor rather than from any shared constant.
                float value = jsonData.ReductionTargetMaxDeviation;
                if (value >= ReductionTargetMaxDeviationUI.DefaultMinValue && value <= ReductionTargetMaxDeviationUI.DefaultMaxValue)
                {
                    ReductionTargetMaxDeviation = value;
                }
                else
                {
                    PelretorLogger.Instance.Log(Category.Warning, "ReductionTargetMaxDeviation: Invalid value " + value.ToString(System.Globalization.CultureInfo.InvariantCulture) + ", using default value " + ReductionTargetMaxDeviation.ToString(System.Globalization.CultureInfo.InvariantCulture));
                }
            }
            if (jsonData.GetValue("ReductionTargetOnScreenSizeEnabled") != null)
            {
                ReductionTargetOnScreenSizeEnabled = jsonData.ReductionTargetOnScreenSizeEnabled;
            }
            if (jsonData.GetValue("ReductionTargetOnScreenSize") != null)
            {
                // On-screen size is also an int, checked the same way as the triangle count
                // against its own descriptor's limits.
                int value = jsonData.ReductionTargetOnScreenSize;
                if (value >= ReductionTargetOnScreenSizeUI.DefaultMinValue && value <= ReductionTargetOnScreenSizeUI.DefaultMaxValue)
                {
                    ReductionTargetOnScreenSize = value;
                }
                else
                {
                    PelretorLogger.Instance.Log(Category.Warning, $"ReductionTargetOnScreenSize: Invalid value {value}, using default value {ReductionTargetOnScreenSize.ToString(System.Globalization.CultureInfo.InvariantCulture)}");
                }
            }
            // The performance mode, stop condition and heuristics keys are copied as converted,
            // with no range check. Whatever the dynamic conversion accepts is what gets stored.
            if (jsonData.GetValue("ReductionPerformanceMode") != null)
            {
                ReductionPerformanceMode = jsonData.ReductionPerformanceMode;
            }
            if (jsonData.GetValue("ReductionTargetStopCondition") != null)
            {
                ReductionTargetStopCondition = jsonData.ReductionTargetStopCondition;
            }
            if (jsonData.GetValue("ReductionHeuristics") != null)
            {
                ReductionHeuristics = jsonData.ReductionHeuristics;
            }

            // The importance weights that follow share one pattern: a key presence check, a float
            // conversion, an inclusive check against the matching UI descriptor, then either
            // assignment or a warning. Each weight is validated on its own, so one rejected weight
            // does not stop the others from loading.
            if (jsonData.GetValue("GeometryImportance") != null)
            {
                float value = jsonData.GeometryImportance;
                if (value >= GeometryImportanceUI.DefaultMinValue && value <= GeometryImportanceUI.DefaultMaxValue)
                {
                    GeometryImportance = value;
                }
                else
                {
                    PelretorLogger.Instance.Log(Category.Warning, "GeometryImportance: Invalid value " + value.ToString(System.Globalization.CultureInfo.InvariantCulture) + ", using default value " + GeometryImportance.ToString(System.Globalization.CultureInfo.InvariantCulture));
                }
            }
            if (jsonData.GetValue("MaterialImportance") != null)
            {
                float value = jsonData.MaterialImportance;
                if (value >= MaterialImportanceUI.DefaultMinValue && value <= MaterialImportanceUI.DefaultMaxValue)
                {
                    MaterialImportance = value;
                }
                else
                {
                    PelretorLogger.Instance.Log(Category.Warning, "MaterialImportance: Invalid value " + value.ToString(System.Globalization.CultureInfo.InvariantCulture) + ", using default value " + MaterialImportance.ToString(System.Globalization.CultureInfo.InvariantCulture));
                }
            }
            if (jsonData.GetValue("TextureImportance") != null)
            {
                float value = jsonData.TextureImportance;
                if (value >= TextureImportanceUI.DefaultMinValue && value <= TextureImportanceUI.DefaultMaxValue)
                {
                    TextureImportance = value;
                }
                else
                {
                    PelretorLogger.Instance.Log(Category.Warning, "TextureImportance: Invalid value " + value.ToString(System.Globalization.CultureInfo.InvariantCulture) + ", using default value " + TextureImportance.ToString(System.Globalization.CultureInfo.InvariantCulture));
                }
            }
            if (jsonData.GetValue("ShadingImportance") != null)
            {
                float value = jsonData.ShadingImportance;
                if (value >= ShadingImportanceUI.DefaultMinValue && value <= ShadingImportanceUI.DefaultMaxValue)
                {
                    ShadingImportance = value;
                }
                else
                {
                    PelretorLogger.Instance.Log(Category.Warning, "ShadingImportance: Invalid value " + value.ToString(System.Globalization.CultureInfo.InvariantCulture) + ", using default value " + ShadingImportance.ToString(System.Globalization.CultureInfo.InvariantCulture));
                }
            }
            if (jsonData.GetValue("GroupImportance") != null)
            {
                float value = jsonData.GroupImportance;
                if (value >= GroupImportanceUI.DefaultMinValue && value <= GroupImportanceUI.DefaultMaxValue)
                {
                    GroupImportance = value;
                }
                else
                {
                    PelretorLogger.Instance.Log(Category.Warning, "GroupImportance: Invalid value " + value.ToString(System.Globalization.CultureInfo.InvariantCulture) + ", using default value " + GroupImportance.ToString(System.Globalization.CultureInfo.InvariantCulture));
                }
            }
            if (jsonData.GetValue("VertexColorImportance") != null)
            {
                float value = jsonData.VertexColorImportance;
                if (value >= VertexColorImportanceUI.DefaultMinValue && value <= VertexColorImportanceUI.DefaultMaxValue)
                {
                    VertexColorImportance = value;
                }
                else
                {
                    PelretorLogger.Instance.Log(Category.Warning, "VertexColorImportance: Invalid value " + value.ToString(System.Globalization.CultureInfo.InvariantCulture) + ", using default value " + VertexColorImportance.ToString(System.Globalization.CultureInfo.InvariantCulture));
                }
            }
            if (jsonData.GetValue("EdgeSetImportance") != null)
            {
                float value = jsonData.EdgeSetImportance;
                if (value >= EdgeSetImportanceUI.DefaultMinValue && value <= EdgeSetImportanceUI.DefaultMaxValue)
                {
                    EdgeSetImportance = value;
                }
                else
                {
                    PelretorLogger.Instance.Log(Category.Warning, "EdgeSetImportance: Invalid value " + value.ToString(System.Globalization.CultureInfo.InvariantCulture) + ", using default value " + EdgeSetImportance.ToString(System.Globalization.CultureInfo.InvariantCulture));
                }
            }
            if (jsonData.GetValue("SkinningImportance") != null)
            {
                float value = jsonData.SkinningImportance;
                if (value >= SkinningImportanceUI.DefaultMinValue && value <= SkinningImportanceUI.DefaultMaxValue)
                {
                    SkinningImportance = value;
                }
                else
                {
                    PelretorLogger.Instance.Log(Category.Warning, "SkinningImportance: Invalid value " + value.ToString(System.Globalization.CultureInfo.InvariantCulture) + ", using default value " + SkinningImportance.ToString(System.Globalization.CultureInfo.InvariantCulture));
                }
            }

            // The outward and inward move multipliers are validated independently; nothing here
            // relates one to the other or requires them to match.
            if (jsonData.GetValue("OutwardMoveMultiplier") != null)
            {
                float value = jsonData.OutwardMoveMultiplier;
                if (value >= OutwardMoveMultiplierUI.DefaultMinValue && value <= OutwardMoveMultiplierUI.DefaultMaxValue)
                {
                    OutwardMoveMultiplier = value;
                }
                else
                {
                    PelretorLogger.Instance.Log(Category.Warning, "OutwardMoveMultiplier: Invalid value " + value.ToString(System.Globalization.CultureInfo.InvariantCulture) + ", using default value " + OutwardMoveMultiplier.ToString(System.Globalization.CultureInfo.InvariantCulture));
                }
            }
            if (jsonData.GetValue("InwardMoveMultiplier") != null)
            {
                float value = jsonData.InwardMoveMultiplier;
                if (value >= InwardMoveMultiplierUI.DefaultMinValue && value <= InwardMoveMultiplierUI.DefaultMaxValue)
                {
                    InwardMoveMultiplier = value;
                }
                else
                {
                    PelretorLogger.Instance.Log(Category.Warning, "InwardMoveMultiplier: Invalid value " + value.ToString(System.Globalization.CultureInfo.InvariantCulture) + ", using default value " + InwardMoveMultiplier.ToString(System.Globalization.CultureInfo.InvariantCulture));
                }
            }
            // LimitMaxEdgeLength and MaxEdgeLength load independently. A stored length is accepted
            // and kept even when the limit flag is off or missing from the data.
            if (jsonData.GetValue("LimitMaxEdgeLength") != null)
            {
                LimitMaxEdgeLength = jsonData.LimitMaxEdgeLength;
            }
            if (jsonData.GetValue("MaxEdgeLength") != null)
            {
                float value = jsonData.MaxEdgeLength;
                if (value >= MaxEdgeLengthUI.DefaultMinValue && value <= MaxEdgeLengthUI.DefaultMaxValue)
                {
                    MaxEdgeLength = value;
                }
                else
                {
                    PelretorLogger.Instance.Log(Category.Warning, "MaxEdgeLength: Invalid value " + value.ToString(System.Globalization.CultureInfo.InvariantCulture) + ", using default value " + MaxEdgeLength.ToString(System.Globalization.CultureInfo.InvariantCulture));
                }
            }
            // The symmetry switches are plain copies. The tolerance and offset after them are the
            // only symmetry values that are range checked.
            if (jsonData.GetValue("KeepSymmetry") != null)
            {
                KeepSymmetry = jsonData.KeepSymmetry;
            }
            if (jsonData.GetValue("UseSymmetryQuadRetriangulator") != null)
            {
                UseSymmetryQuadRetriangulator = jsonData.UseSymmetryQuadRetriangulator;
            }
            if (jsonData.GetValue("UseAutomaticSymmetryDetection") != null)
            {
                UseAutomaticSymmetryDetection = jsonData.UseAutomaticSymmetryDetection;
            }
            if (jsonData.GetValue("SymmetryDetectionTolerance") != null)
            {
                // Tolerance values exactly on either limit are accepted because both comparisons
                // include equality.
                float value = jsonData.SymmetryDetectionTolerance;
                if (value >= SymmetryDetectionToleranceUI.DefaultMinValue && value <= SymmetryDetectionToleranceUI.DefaultMaxValue)
                {
                    SymmetryDetectionTolerance = value;
                }
                else
                {
                    PelretorLogger.Instance.Log(Category.Warning, "SymmetryDetectionTolerance: Invalid value " + value.ToString(System.Globalization.CultureInfo.InvariantCulture) + ", using default value " + SymmetryDetectionTolerance.ToString(System.Globalization.CultureInfo.InvariantCulture));
                }
            }
            // SymmetryAxis is copied without a bounds check, unlike the offset that follows.
            if (jsonData.GetValue("SymmetryAxis") != null)
            {
                SymmetryAxis = jsonData.SymmetryAxis;
            }
            if (jsonData.GetValue("SymmetryOffset") != null)
            {
                // SymmetryOffset has its own UI limits. A rejected offset keeps the current one,
                // and the warning reports that current value formatted invariantly.
                float value = jsonData.SymmetryOffset;
                if (value >= SymmetryOffsetUI.DefaultMinValue && value <= SymmetryOffsetUI.DefaultMaxValue)
                {
                    SymmetryOffset = value;
                }
                else
                {
                    PelretorLogger.Instance.Log(Category.Warning, "SymmetryOffset: Invalid value " + value.ToString(System.Globalization.CultureInfo.InvariantCulture) + ", using default value " + SymmetryOffset.ToString(System.Globalization.CultureInfo.InvariantCulture));
                }
            }

            // The output options from here to the end are all copied without validation. The
            // method returns nothing, so callers see the loaded result only through the
            // properties.
            if (jsonData.GetValue("CreateGeomorphGeometry") != null)
            {
                CreateGeomorphGeometry = jsonData.CreateGeomorphGeometry;
            }
            if (jsonData.GetValue("DataCreationPreferences") != null)
            {
                DataCreationPreferences = jsonData.DataCreationPreferences;
            }
            if (jsonData.GetValue("UseHighQualityNormalCalculation") != null)
            {
                UseHighQualityNormalCalculation = jsonData.UseHighQualityNormalCalculation;
            }
            if (jsonData.GetValue("LockGeometricBorder") != null)
            {
                LockGeometricBorder = jsonData.LockGeometricBorder;
            }
            if (jsonData.GetValue("MergeGeometries") != null)
            {
                MergeGeometries = jsonData.MergeGeometries;
            }
            if (jsonData.GetValue("AllowDegenerateTexCoords") != null)
            {
                AllowDegenerateTexCoords = jsonData.AllowDegenerateTexCoords;
            }
            if (jsonData.GetValue("KeepUnprocessedSceneMeshes") != null)
            {
                KeepUnprocessedSceneMeshes = jsonData.KeepUnprocessedSceneMeshes;
            }
            if (jsonData.GetValue("PreserveQuadFlags") != null)
            {
                // As with every key above, a missing PreserveQuadFlags entry leaves the current
                // setting alone rather than resetting it.
                PreserveQuadFlags = jsonData.PreserveQuadFlags;
            }
        }
    }
}
