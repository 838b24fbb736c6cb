/*
 * Defines the flip-green setting entry. Its Value reads and writes FlipGreen on the owning
 * settings object instead of keeping its own copy, and its default is false.
 */
using System;
using UnityEditor.IMGUI.Controls;
using UnityEngine;

namespace RenneDex
{
	public partial class PelretorNormalCasterSettings : PelretorSettings
	{
		public partial class PelretorFlipGreenEx : PelretorSettingsProperty
		{
			public PelretorNormalCasterSettings Parent { get; set; }
			
			public bool Value
			{
				get
				{
					return Parent.FlipGreen;
				}
				set
				{
					bool valueChanged = (Parent.FlipGreen != value);
					// Parent must be assigned before Value is used. Each assignment raises a
					// change notification, even when the flag is unchanged.
					Parent.FlipGreen = value;
					OnPropertyChanged(nameof(Value));
				}
			}
			
			public bool DefaultValue { get; set; }
			
			public PelretorFlipGreenEx() : base(nameof(PelretorNormalCasterSettings.FlipGreen))
			{
				Type = "bool";
				HelpText = "If set, the green channel is assumed to point along the negative bitangent instead of the positive. This is roughly equivalent to switching between left- and righthanded, but some rounding may differ.";
				TypeOverride = "";
				DefaultValue = false;
				Visible = true;
			}
        }
	}
}
