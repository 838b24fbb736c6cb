/*
 * Picks which node class to create for a JSON entry by reading its "Type" field and comparing it,
 * ignoring case, with eleven known node names. Unlike the processor and caster converters, it
 * never returns null. Any entry whose type is missing or unrecognized becomes an UnknownNode, so a
 * pipeline tree always gets a node in that position. The result is a fresh default instance of the
 * chosen class.
 */
using System;
using Newtonsoft.Json.Linq;

namespace Pelretor.SPL.v80.Converter
{
    public class NodeConverter : SPLCreationConverter<Base.BaseNode>
    {
        /// <summary>
        /// The checks run in order and the first match wins. Because each name is compared as a
        /// whole string, "WebGLNode" and "WebGLConfiguratorNode" cannot be confused, and their
        /// order here does not matter.
        /// </summary>
        protected override Base.BaseNode Create(Type objectType, JObject jObject)
        {
            JToken token = SPLConverterUtility.GetToken("Type", jObject);
            // A missing Type token skips every comparison and falls through to the UnknownNode at
            // the end.
            if( token != null )
            {
                string typeString = token.ToString();

                // The comparison is case-insensitive, so "processnode" in the JSON still produces
                // a ProcessNode.
                if( string.Equals(typeString, "ProcessNode", StringComparison.OrdinalIgnoreCase ) )
                {
                    return new Node.ProcessNode();
                }
                if( string.Equals(typeString, "ContainerNode", StringComparison.OrdinalIgnoreCase ) )
                {
                    return new Node.ContainerNode();
                }
                if( string.Equals(typeString, "SelectionNode", StringComparison.OrdinalIgnoreCase ) )
                {
                    return new Node.SelectionNode();
                }
                if(string.Equals(typeString, "HLODGenerator", StringComparison.OrdinalIgnoreCase ) )
                {
                    return new Node.HLODGenerator();
                }
                if(string.Equals(typeString, "SceneFilterNode", StringComparison.OrdinalIgnoreCase ) )
                {
                    return new Node.SceneFilterNode();
                }
                if(string.Equals(typeString, "CascadeNode", StringComparison.OrdinalIgnoreCase ) )
                {
                    return new Node.CascadeNode();
                }
                if(string.Equals(typeString, "WriteNode", StringComparison.OrdinalIgnoreCase ) )
                {
                    return new Node.WriteNode();
                }
                if(string.Equals(typeString, "WebGLNode", StringComparison.OrdinalIgnoreCase ) )
                {
                    return new Node.WebGLNode();
                }
                if(string.Equals(typeString, "WebGLConfiguratorNode", StringComparison.OrdinalIgnoreCase ) )
                {
                    return new Node.WebGLConfiguratorNode();
                }
                if(string.Equals(typeString, "PrintNode", StringComparison.OrdinalIgnoreCase ) )
                {
                    return new Node.PrintNode();
                }
                if(string.Equals(typeString, "TexturePostProcessNode", StringComparison.OrdinalIgnoreCase ) )
                {
                    return new Node.TexturePostProcessNode();
                }
            }

            // This catches both a missing Type and an unmatched name such as "FooNode". Either way
            // the result is a non-null placeholder instead of null, which keeps parent child lists
            // free of null entries.
            return new Node.UnknownNode();
        }
    }
}
