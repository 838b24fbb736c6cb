/*
 * A node that runs one processor and then the material casters listed on it.
 */
using System.Collections.Generic;

namespace Pelretor.SPL.v80.Node
{
    public class ProcessNode : Base.BaseNode
    {
        public Base.BaseProcessor Processor { get; set; }

        public List<Base.BaseMaterialCaster> MaterialCaster { get; set; }

        public ProcessNode()
        {
            Type = "ProcessNode";
            MaterialCaster = new List<Base.BaseMaterialCaster>();
        }
    }
}
