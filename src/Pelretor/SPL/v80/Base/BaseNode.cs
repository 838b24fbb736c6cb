/*
 * Describes a pipeline node as a tree: each node has a type string, a display name defaulting to
 * "Node", and a list of child nodes that starts empty.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Pelretor.SPL.v80.Base
{
    [JsonConverter(typeof(Converter.NodeConverter))]
    public class BaseNode
    {
        public string Type { get; protected set; }

        public string Name { get; set; }

        public List<BaseNode> Children { get; set; }

        public BaseNode ()
        {
            Type = string.Empty;
            Name = "Node";
            Children = new List<BaseNode>();
        }

        public BaseNode DeepCopy()
        {
            // After the memberwise clone, the copy would still share the original's Children list.
            // Replacing it and recursively copying each child gives the whole subtree its own
            // lists.
            BaseNode newObj = ( this.MemberwiseClone() as BaseNode );
            newObj.Children = new List<BaseNode>();

            foreach( BaseNode obj in Children )
            {
                newObj.Children.Add( obj.DeepCopy() );
            }

            return newObj;
        }
    }
}
