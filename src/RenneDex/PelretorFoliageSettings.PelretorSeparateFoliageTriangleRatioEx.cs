/*
 * Exposes the triangle-group size ratio as a real-valued settings entry whose value lives on the
 * owning foliage settings rather than on the entry. Value reads and writes the parent's
 * SeparateFoliageTriangleRatio and raises a change notification. Visibility follows the parent's
 * trunk-and-foliage switch whenever that toggle's entry exists. Parent must be assigned before
 * Value or Visible is read.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Linq;
using UnityEditor;
using UnityEngine;
using UnityEditor.IMGUI.Controls;
using RenneDex;

namespace RenneDex
{
    public partial class PelretorFoliageSettings : PelretorSettings
    {
        public partial class PelretorSeparateFoliageTriangleRatioEx : PelretorSettingsProperty
        {
            public PelretorFoliageSettings Parent { get; set; }

            public float Value
            {
                get => Parent.SeparateFoliageTriangleRatio;
                set
                {
                    Parent.SeparateFoliageTriangleRatio = value;
                    OnPropertyChanged("Value");
                }
            }

            /// <summary>
            /// Gets or sets the default value.
            /// </summary>
            public float DefaultValue { get; set; }

            /// <summary>
            /// Filled in by the constructor: a 0 to 1 range with ticks every 0.1, and default
            /// bounds equal to the bounds.
            /// </summary>
            public float MinValue { get; set; }
            public float MaxValue { get; set; }
            public float DefaultMinValue { get; set; }
            public float DefaultMaxValue { get; set; }
            public float TicksFrequencyValue { get; set; }

            /// <summary>
            /// Gets or sets the visible.
            /// </summary>
            /// <value>
            /// The visible.
            /// </value>
            public override bool Visible
            {
                get
                {
                    // When the trunk-and-foliage toggle entry exists, the ratio is shown only
                    // while separation is switched on; otherwise the stored visible field decides.
                    if (Parent.SeparateTrunkAndFoliageUI != null)
                    {
                        return Parent.SeparateTrunkAndFoliage;
                    }
                    else
                    {
                        return visible;
                    }
                }
                set
                {
                    // Only raises the notification; reads still come from the getter's sources, so
                    // an assigned value is not kept here.
                    OnPropertyChanged("Visible");
                }
            }

            /// <summary>
            /// Initializes a new instance of the <see cref="PelretorSeparateFoliageTriangleRatioEx"/> class.
            /// </summary>
            public PelretorSeparateFoliageTriangleRatioEx():base("SeparateFoliageTriangleRatio")
            {
                Type = "real";
                
                HelpText = @"Is used to separate the trunk from the foliage in a vegetation scene by comparing each group of connected triangles in the scene with the scene's largest group. If a group's triangle count is below SeparateFoliageTriangleRatio * largestGrouptriangleCount it is treated as foliage and processed into billboards. The trunk is optimized using triangle reduction. The range is 0.0->1.0. 0.0 means nothing will be foliage, 1.0 means everything will be foliage.";
                TypeOverride = "";

                // Example: with the largest group at 10,000 triangles, 0.01 makes groups under 100
                // triangles foliage.
                DefaultValue = 0.01f;
                MinValue = 0;
                MaxValue = 1;
                DefaultMinValue = 0;
                DefaultMaxValue = 1;
                TicksFrequencyValue = 0.1f;

                Visible = true;
            }
        }
    }
}
