/*
 * Builds the editor setting that caps bone influences per vertex, starting from fixed defaults and
 * then overriding them from an optional dynamic settings object. Each override is applied only
 * when that object exists and carries the matching field. Otherwise the default stays in place.
 */
using Pelretor.Unity.EditorPlugin;
using System;
using System.Linq;
using UnityEditor;
using UnityEngine;
using UnityEngine.SceneManagement;

namespace RenneDex
{
	/// <summary>
	/// Class to hold Bone related settings.
	/// </summary>
	public partial class PelretorBoneSettings : PelretorSettings
	{
		/// <summary>
		/// Bone Max Influence Count
		/// </summary>
		public partial class PelretorMaxBonePerVertexEx : PelretorSettingsProperty
		{
			/// <summary>
			/// .ctor
			/// </summary>
			/// <param name="jsonData">Setting object from API</param>
			public PelretorMaxBonePerVertexEx(dynamic jsonData) : base("MaxBonePerVertex")
			{
				Type = "uint";
				HelpText = "Decides the maximum limit of how many bones can be connected to each vertex. If for example set to 1, then each vertex will only be linked to 1 bone.";
				TypeOverride = "";
				DefaultValue = 16;
				MinValue = 0;
				DefaultMinValue = 0;
				// The lower bound can only be raised. A supplied MinValue is kept when it is at
				// least the starting 0, so 3 is accepted, while -1 is logged and MinValue stays 0.
				if (jsonData != null)
				{
					if (jsonData.GetValue("MinValue") != null)
					{
						int jsonVal = (int)jsonData.MinValue;
						if (jsonVal >= MinValue)
						{
							MinValue = jsonVal;
						}
						else
						{
							PelretorLogger.Instance.Log(Category.Warning, "MaxBonePerVertex: Invalid MinValue " + jsonVal.ToString(System.Globalization.CultureInfo.InvariantCulture) + ", using default value " + DefaultMinValue.ToString(System.Globalization.CultureInfo.InvariantCulture));
						}
					}
				}
				// The upper bound can only be lowered. A supplied MaxValue of 8 replaces 16, while
				// 20 is logged and MaxValue stays 16.
				MaxValue = 16;
				DefaultMaxValue = 16;
				if (jsonData != null)
				{
					if (jsonData.GetValue("MaxValue") != null)
					{
						int jsonVal = (int)jsonData.MaxValue;
						if (jsonVal <= MaxValue)
						{
							MaxValue = jsonVal;
						}
						else
						{
							PelretorLogger.Instance.Log(Category.Warning, "MaxBonePerVertex: Invalid MaxValue " + jsonVal.ToString(System.Globalization.CultureInfo.InvariantCulture) + ", using default value " + DefaultMaxValue.ToString(System.Globalization.CultureInfo.InvariantCulture));
						}
					}
				}
				// Tick spacing falls back to 1 both when no settings object is given and when it
				// lacks a TicksFrequencyValue field.
				if (jsonData != null)
				{
					if (jsonData.GetValue("TicksFrequencyValue") != null)
					{
						TicksFrequencyValue = (int)jsonData.TicksFrequencyValue;
					}
					else
					{
						TicksFrequencyValue = 1;
					}
				}
				else
				{
					TicksFrequencyValue = 1;
				}
				if (jsonData != null)
				{
					if (jsonData.GetValue("Visible") != null)
					{
						// Convert.ToBoolean accepts a boolean or the strings "True" and "False". A
						// missing field or missing object leaves the setting visible.
						Visible = Convert.ToBoolean(jsonData.Visible);
					}
					else
					{
						Visible = true;
					}
				}
				else
				{
					Visible = true;
				}
			}
		}
	}
}
