/*
 * Builds the settings entry for the lightmap texture coordinate level. The constructor first sets
 * fixed defaults, then lets optional configuration data narrow the range, set the step size and
 * set visibility. A range override is accepted only if it stays inside the built-in limits of -1
 * to 255. Otherwise a warning is logged and the default is kept.
 */
using System;
using System.Globalization;
using Pelretor.Unity.EditorPlugin;
using UnityEditor;

namespace RenneDex
{
    public partial class PelretorGenerateLightmapTexCoordSettings : PelretorSettings
    {
        public partial class PelretorLightmapTexCoordLevelEx : PelretorSettingsProperty
        {
            /// <summary>
            /// When jsonData is null, every property keeps its built-in default.
            /// </summary>
            public PelretorLightmapTexCoordLevelEx(dynamic jsonData) : base("LightmapTexCoordLevel")
            {
                this.Type = "rid";
                this.HelpText = "The texture coordinate level used for storing the LightMap UVs. The texcoord name has priority over level. If neither name or level is set then output would be level 0.";
                this.TypeOverride = "";
                this.DefaultValue = -1;
                this.MinValue = -1;
                this.DefaultMinValue = -1;
                if (jsonData != null && jsonData.GetValue("MinValue") != null)
                {
                    int tempMinValue = (int)jsonData.MinValue;
                    // An override may only raise the minimum. For example, 2 is accepted, while -5
                    // is logged and -1 is kept. The check reads MinValue, so the defaults above
                    // must be set first.
                    if (tempMinValue >= this.MinValue)
                    {
                        this.MinValue = tempMinValue;
                    }
                    else
                    {
                        PelretorLogger.Instance.Log(Category.Warning, "LightmapTexCoordLevel: Invalid MinValue " + tempMinValue.ToString(CultureInfo.InvariantCulture) + ", using default value " + this.DefaultMinValue.ToString(CultureInfo.InvariantCulture), null);
                    }
                }
                this.MaxValue = 255;
                this.DefaultMaxValue = 255;
                if (jsonData != null && jsonData.GetValue("MaxValue") != null)
                {
                    int tempMaxValue = (int)jsonData.MaxValue;
                    // An override may only lower the maximum. For example, 100 is accepted, while
                    // 300 is logged and 255 is kept.
                    if (tempMaxValue <= this.MaxValue)
                    {
                        this.MaxValue = tempMaxValue;
                    }
                    else
                    {
                        PelretorLogger.Instance.Log(Category.Warning, "LightmapTexCoordLevel: Invalid MaxValue " + tempMaxValue.ToString(CultureInfo.InvariantCulture) + ", using default value " + this.DefaultMaxValue.ToString(CultureInfo.InvariantCulture), null);
                    }
                }
                if (jsonData != null && jsonData.GetValue("TicksFrequencyValue") != null)
                {
                    // The value is used exactly as given. If the key is absent, the step is 1.
                    this.TicksFrequencyValue = (int)jsonData.TicksFrequencyValue;
                }
                else
                {
                    this.TicksFrequencyValue = 1;
                }
                if (jsonData != null && jsonData.GetValue("Visible") != null)
                {
                    // Convert.ToBoolean accepts a boolean or a "true"/"false" string. If the key
                    // is absent, the entry stays visible.
                    this.Visible = System.Convert.ToBoolean(jsonData.Visible);
                }
                else
                {
                    Visible = true;
                }
            }
        }
    }
}
