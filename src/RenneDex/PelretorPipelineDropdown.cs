/*
 * Builds a nested pop-up menu from every pipeline template. Each MenuPath is split on '/' into a
 * stack, and BuildDropdownItem finds or creates one submenu per segment, storing the template only
 * on the last. Selection hands the clicked item to the callback given at construction.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEditor.IMGUI.Controls;
using UnityEngine;


namespace RenneDex
{
    public class PelretorPipelineDropdownItem : AdvancedDropdownItem
    {
        public PelretorPipeline Target { get; protected set; }

        public PelretorPipelineDropdownItem(string name, PelretorPipeline target) : base(name)
        {
            Target = target;
        }
    }

    public class PelretorPipelineDropdown : AdvancedDropdown
    {
        private IPelretorPipelineDropdownCallback Callback;

        public PelretorPipelineDropdown(IPelretorPipelineDropdownCallback callback) : base(new AdvancedDropdownState())
        {
            Callback = callback;

            // custom Window Size
            minimumSize = new Vector2(minimumSize.x, minimumSize.y + 175f);
        }

        protected override AdvancedDropdownItem BuildRoot() 
        {
            var root = new AdvancedDropdownItem("LOD Component");

            foreach(var item in PelretorPipelineDatabase.PipelineTemplates)
            {
                List<string> items = null;

                items = item.MenuPath.Split('/').ToList();

                if(items.Count > 0)
                {
                    // Reversing before filling the stack puts the first segment on top, so "A/B/C"
                    // pops A, then B, then C.
                    items.Reverse();

                    Stack<string> path = new Stack<string>(items);

                    BuildDropdownItem(root, path, item);
                }
            }

            return root;
        }

        protected void BuildDropdownItem(AdvancedDropdownItem parent, Stack<string> path, PelretorPipeline target)
        {
            string childName = path.Pop();

            // Reusing a same-named child makes templates with a shared prefix share submenus; a
            // later template with an identical full path adds no entry.
            var child = parent.children.Where(i => i.name == childName).FirstOrDefault();

            if (child == null)
            {
                if (path.Count == 0)
                    child = new PelretorPipelineDropdownItem(childName, target);
                else
                    child = new AdvancedDropdownItem(childName);

                parent.AddChild(child);
            }

            if (path.Count > 0)
            {
                // Passes the same stack, so each call consumes one segment until it is empty.
                BuildDropdownItem(child, path, target);
            }
        }

        protected override void ItemSelected(AdvancedDropdownItem item)
        {
            Callback.NewLODComponentSelected(item);
        }

    }
}
