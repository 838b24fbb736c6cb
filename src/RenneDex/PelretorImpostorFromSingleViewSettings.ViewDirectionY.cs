using Pelretor;
using Pelretor.Unity.EditorPlugin;
using System;
using System.Globalization;
namespace RenneDex
{
    /// <summary>
    /// @page optimizationpelretorimpostorfromsingleviewsettings Optimization
    /// 
    /// PelretorImpostorFromSingleViewSettings
    /// 
    /// Advanced settings for the impostor generation (single view) meshing process.
    /// | Property | Description |
    /// | :--- | :--- |
    /// | ViewDirectionY | The Y component of the ViewDirection vector. The ViewDirection determines how the resulting impostor geometry will be oriented. The billboard will be perpendicular to this vector. |
    /// 
    /// @subpage optimization
    /// </summary>
    public partial class PelretorImpostorFromSingleViewSettings : PelretorSettings
    {
        #if UNITY_EDITOR

        [System.Serializable]
        public partial class PelretorViewDirectionYEx : PelretorSettingsProperty
        {
            public PelretorViewDirectionYEx(dynamic jsonData) : base("ViewDirectionY")
            {
                // @cond DOXYGEN_SUPPRESS
                Type = "real";
                HelpText = "The Y component of the ViewDirection vector. The ViewDirection determines how the resulting impostor geometry will be oriented. The billboard will be perpendicular to this vector.";
                DefaultValue = 0f;
                TypeOverride = "";
                MinValue = -1f;
                DefaultMinValue = -1f;
                
                if (jsonData != null && jsonData.GetValue("MinValue") != null)
                {
                    var checkMinVal = (float)jsonData.MinValue;
                    if (checkMinVal >= MinValue)
                    {
                        MinValue = checkMinVal;
                    }
                    else
                    {
                        PelretorLogger.Instance.Log(Category.Warning, @"ViewDirectionY: Invalid MinValue " + checkMinVal.ToString(CultureInfo.InvariantCulture) + ", using default value " + DefaultMinValue.ToString(CultureInfo.InvariantCulture));
                    }
                }
                MaxValue = 1f;
                DefaultMaxValue = 1f;
                if (jsonData != null && jsonData.GetValue("MaxValue") != null)
                {
                    var checkMaxVal = (float)jsonData.MaxValue;
                    if (checkMaxVal <= MaxValue)
                    {
                        MaxValue = checkMaxVal;
                    }
                    else
                    {
                        PelretorLogger.Instance.Log(Category.Warning, @"ViewDirectionY: Invalid MaxValue " + checkMaxVal.ToString(CultureInfo.InvariantCulture) + ", using default value " + DefaultMaxValue.ToString(CultureInfo.InvariantCulture));
                    }
                }

                
                if (jsonData != null && jsonData.GetValue("TicksFrequencyValue") != null)
                {
                    TicksFrequencyValue = (float)jsonData.TicksFrequencyValue;
                }
                else
                {
                    TicksFrequencyValue = 0.1f;
                }


                
                
                if (jsonData != null && jsonData.GetValue("Visible") != null)
                {
                    Visible = (bool)Convert.ToBoolean(jsonData.Visible);
                }
                else
                {

                    Visible = true;
                }
                // @endcond


            }
        }
        #endif

    }
}
