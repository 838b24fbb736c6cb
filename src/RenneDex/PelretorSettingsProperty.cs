/*
 * A single setting of a settings group: its name, its value type as the pipeline file names it
 * ("bool", "real", "uint", ...), an optional type override and the help text shown as the row's
 * tooltip. Each property class adds its own value, default and bounds.
 */
namespace RenneDex
{
    public class PelretorSettingsProperty : PelretorTreeViewItem
    {
        public PelretorSettingsProperty(string name) : base(name)
        {
        }

        public string Type { get; set; }

        public string TypeOverride { get; set; }

        public string HelpText { get; set; }
    }
}
