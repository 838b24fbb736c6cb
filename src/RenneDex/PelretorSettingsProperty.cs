/*
 * A single setting of a settings group: its name, its value type as the pipeline file names it
 * ("bool", "real", "uint", ...), an optional type override, the help text shown as the row's
 * tooltip, and whether the row is paired with an on/off flag (HasDependencyObject). Each property
 * class adds its own value, default and bounds.
 */
namespace RenneDex
{
    public class PelretorSettingsProperty : PelretorTreeViewItem
    {
        public PelretorSettingsProperty(string Name) : base(Name)
        {
        }

        public string Type { get; set; }

        public string TypeOverride { get; set; }

        public string HelpText { get; set; }

        public bool HasDependencyObject { get; set; }
    }
}
