/*
 * Holds the Y part of the flipbook's first view direction but stores no value itself: Value reads
 * and writes the parent's ViewDirectionY, so Parent must be set before Value is used. The
 * constructor sets the default of 0, the range -1 to 1 and the tick spacing.
 */
using Newtonsoft.Json.Linq;
using System;
using UnityEditor;
using UnityEditor.IMGUI.Controls;
using UnityEngine;

namespace RenneDex
{
    public partial class PelretorFlipbookSettings
    {
        public partial class PelretorViewDirectionYEx : PelretorSettingsProperty
        {
            public PelretorFlipbookSettings Parent { get; set; }

            public float Value
            {
                get
                {
                    return Parent.ViewDirectionY;
                }
                set
                {
                    var propertyChanged = Parent.ViewDirectionY != value;
                    Parent.ViewDirectionY = value;
                    // The change notification is raised on every assignment, even when the new
                    // value equals the old one.
                    OnPropertyChanged("Value");
                }
            }
            public float DefaultValue { get; set; }
            public float MinValue { get; set; }
            public float MaxValue { get; set; }

            public float DefaultMinValue { get; set; }
            public float DefaultMaxValue { get; set; }

            public float TicksFrequencyValue { get; set; }

            public PelretorViewDirectionYEx()
                : base("ViewDirectionY")
            {
                Type = "real";
                HelpText = "The Y component of the ViewDirection vector. The ViewDirection determines the direction of the first view. The rest of the views are uniformly distributed around the scene rotated around the up-vector. The resulting billboard will be oriented in the negative view direction.";
                TypeOverride = "";
                DefaultValue = 0;
                MinValue = -1;
                MaxValue = 1;
                DefaultMinValue = -1;
                DefaultMaxValue = 1;
                // With the range -1 to 1, a spacing of 0.1 gives 20 tick intervals.
                TicksFrequencyValue = 0.1f;
                Visible = true;
            }
        }
    }
}
