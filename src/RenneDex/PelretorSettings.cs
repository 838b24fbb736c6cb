/*
 * A group of pipeline settings: one node of the settings tree whose Items are its properties and
 * nested groups. Each concrete group copies, saves and loads its own values; resetting and locking
 * pass down to every item unless a group does its own.
 */
using System.Collections.Generic;
using System.ComponentModel;
using Newtonsoft.Json.Linq;

namespace RenneDex
{
    public class PelretorSettings : PelretorTreeViewItem
    {
        public PelretorSettings(string name) : base(name)
        {
        }

        /// <summary>Lets a property grid expand a property row into its own members.</summary>
        public class PelretorGenericPropertyDescriptorConverter : ExpandableObjectConverter
        {
        }

        public List<PelretorTreeViewItem> Items { get; } = new List<PelretorTreeViewItem>();

        public virtual PelretorSettings DeepCopy()
        {
            return (PelretorSettings)MemberwiseClone();
        }

        public virtual JObject SaveJson(bool serializeUIComponents)
        {
            return new JObject();
        }

        protected virtual void LoadJson(dynamic jsonData)
        {
        }

        public override void Reset()
        {
            foreach (var item in Items) item.Reset();
        }

        /// <summary>Locks or unlocks the group and every item in it.</summary>
        public virtual void SetEditMode(bool isEditEnabled)
        {
            IsEditEnabled = isEditEnabled;
            foreach (var item in Items)
            {
                if (item is PelretorSettings settings) settings.SetEditMode(isEditEnabled);
                else item.IsEditEnabled = isEditEnabled;
            }
        }
    }
}
