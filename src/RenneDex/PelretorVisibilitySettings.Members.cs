/*
 * Members of PelretorVisibilitySettings rows that their other parts use and none declares: the parent group,
 * the value kept on it, the default and bounds that the constructors set, and the copy, save and tree-view steps.
 */
using System;
using Newtonsoft.Json.Linq;
using Pelretor;
using UnityEditor.IMGUI.Controls;

namespace RenneDex
{
    public partial class PelretorVisibilitySettings : PelretorSettings
    {
        public partial class PelretorCameraSelectionSetNameEx : PelretorSettingsProperty
        {
            public JObject SaveJson()
            {
                dynamic jsonObject = new JObject();
                jsonObject.Visible = Visible;
                return jsonObject;
            }
        }
        public partial class PelretorComputeVisibilityModeEx : PelretorSettingsProperty
        {
            public PelretorVisibilitySettings Parent { get; set; }
            public Pelretor.EComputeVisibilityMode Value
            {
                get { return Parent.ComputeVisibilityMode; }
                set
                {
                    Parent.ComputeVisibilityMode = value;
                    OnPropertyChanged("Value");
                }
            }
            public Pelretor.EComputeVisibilityMode DefaultValue { get; set; }
        }
        public partial class PelretorForceVisibilityCalculationEx : PelretorSettingsProperty
        {
            public JObject SaveJson()
            {
                dynamic jsonObject = new JObject();
                jsonObject.Visible = Visible;
                return jsonObject;
            }
        }
        public partial class PelretorHemisphereFidelityEx : PelretorSettingsProperty
        {
            public JObject SaveJson()
            {
                dynamic jsonObject = new JObject();
                jsonObject.Visible = Visible;
                return jsonObject;
            }
        }
        public partial class PelretorHemisphereUpVectorEx : PelretorSettingsProperty
        {
            public PelretorVisibilitySettings Parent { get; set; }
            public Pelretor.EUpVector Value
            {
                get { return Parent.HemisphereUpVector; }
                set
                {
                    Parent.HemisphereUpVector = value;
                    OnPropertyChanged("Value");
                }
            }
            public Pelretor.EUpVector DefaultValue { get; set; }
        }
        public partial class PelretorRemoveTrianglesNotOccludingOtherTrianglesEx : PelretorSettingsProperty
        {
            public PelretorVisibilitySettings Parent { get; set; }
            public bool Value
            {
                get { return Parent.RemoveTrianglesNotOccludingOtherTriangles; }
                set
                {
                    Parent.RemoveTrianglesNotOccludingOtherTriangles = value;
                    OnPropertyChanged("Value");
                }
            }
            public bool DefaultValue { get; set; }
        }
        public partial class PelretorSphereFidelityEx : PelretorSettingsProperty
        {
            public PelretorVisibilitySettings Parent { get; set; }
            public int Value
            {
                get { return Parent.SphereFidelity; }
                set
                {
                    Parent.SphereFidelity = value;
                    OnPropertyChanged("Value");
                }
            }
            public int DefaultValue { get; set; }
            public int MinValue { get; set; }
            public int MaxValue { get; set; }
            public int DefaultMinValue { get; set; }
            public int DefaultMaxValue { get; set; }
            public int TicksFrequencyValue { get; set; }
        }
    }
}
