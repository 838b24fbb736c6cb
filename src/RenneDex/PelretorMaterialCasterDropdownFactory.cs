/*
 * Fills a Unity GenericMenu with one item per material caster template, then an Automatic entry
 * and a Remove all entry, and routes each click to the callback given to the constructor.
 */
using UnityEditor;
using UnityEngine;

namespace RenneDex
{
    public class PelretorMaterialCasterDropdownFactory
    {
        private IPelretorPipelineDropdownCallback Callback; 

        public PelretorMaterialCasterDropdownFactory(IPelretorPipelineDropdownCallback callback)
        {
            this.Callback = callback; 
        }

        public void BuildItems(GenericMenu menu)
        {
            // Items appear in the database's enumeration order, and a null MenuPath becomes an
            // empty label instead of failing.
            foreach (var item in PelretorPipelineDatabase.MaterialCasterTemplates)
            {
                // menu items with "/" will group as dropdown buttons 
                menu.AddItem(new GUIContent(item.MenuPath ?? ""), false, OnItemSelected, item);
            }

            // add the optional "automatic" to the list, 
            if (Callback.IsGameObjectsSelected())
            {
                // Automatic carries null as its payload, so the callback receives null to mark the
                // automatic choice.
                menu.AddItem(new GUIContent("Automatic"), false, OnItemSelected, null);
            }
            else
            {
                menu.AddDisabledItem(new GUIContent("Automatic")); 
            }

            // insert a separator
            menu.AddSeparator("");

            // add the option to remove all 
            menu.AddItem(new GUIContent("Remove all", "Remove all added material casters"), false, OnRemoveAllSelected, null);
        }

        private void OnItemSelected(object item)
        {
            // The `as` cast yields null for the Automatic entry and for any payload that is not a
            // PelretorMaterialCaster.
            this.Callback.NewMaterialCasterSelected(item as PelretorMaterialCaster);
        }

        /// <summary>
        /// The item parameter is unused.
        /// </summary>
        private void OnRemoveAllSelected(object item)
        {
            this.Callback.RemoveAllMaterialCasters(); 
        }
    }
}
