/*
 * A true/false repair setting that limits welding to one scene node, keeping its value on the
 * parent settings object. Reading Value returns the parent's WeldOnlyWithinSceneNode flag; writing
 * sets that flag and raises a change notification. Visibility follows the parent's UseWelding flag
 * whenever the parent has a welding entry.
 */
using UnityEditor;
using static RenneDex.PelretorRepairSettings;

namespace RenneDex
{
    public partial class PelretorRepairSettings : PelretorSettings
    {
        public partial class PelretorWeldOnlyWithinSceneNodeEx : PelretorSettingsProperty
        {
            public PelretorRepairSettings Parent { get; set; }
            public bool Value
            {
                get => Parent.WeldOnlyWithinSceneNode;
                set
                {
                    Parent.WeldOnlyWithinSceneNode = value;
                    OnPropertyChanged("Value");
                }
            }

            public bool DefaultValue { get; set; }
            public override bool Visible
            {
                get
                {
                    // The cast to object makes this a plain reference check that bypasses any
                    // overloaded equality operator; without a welding entry the stored visible
                    // field is used.
                    if (Parent.UseWeldingUI != null)
                    {
                        return Parent.UseWelding;
                    }
                    else
                    {
                        return visible;
                    }
                }
                set
                {
                    OnPropertyChanged("Visible");
                }
            }

            public PelretorWeldOnlyWithinSceneNodeEx() : base("WeldOnlyWithinSceneNode")
            {
                Type = "bool";
                HelpText = "If set, only vertices that are within the same scene node are welded.";
                TypeOverride = "";

                DefaultValue = false;
                Visible = true;
            }
        }
    }
}
