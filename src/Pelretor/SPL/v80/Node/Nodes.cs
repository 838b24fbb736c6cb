/*
 * The other node kinds NodeConverter creates; each only names its type. UnknownNode stands for an
 * entry whose type is missing or not known.
 */
namespace Pelretor.SPL.v80.Node
{
    public class ContainerNode : Base.BaseNode { public ContainerNode() { Type = "ContainerNode"; } }
    public class SelectionNode : Base.BaseNode { public SelectionNode() { Type = "SelectionNode"; } }
    public class HLODGenerator : Base.BaseNode { public HLODGenerator() { Type = "HLODGenerator"; } }
    public class SceneFilterNode : Base.BaseNode { public SceneFilterNode() { Type = "SceneFilterNode"; } }
    public class CascadeNode : Base.BaseNode { public CascadeNode() { Type = "CascadeNode"; } }
    public class WriteNode : Base.BaseNode { public WriteNode() { Type = "WriteNode"; } }
    public class WebGLNode : Base.BaseNode { public WebGLNode() { Type = "WebGLNode"; } }
    public class WebGLConfiguratorNode : Base.BaseNode { public WebGLConfiguratorNode() { Type = "WebGLConfiguratorNode"; } }
    public class PrintNode : Base.BaseNode { public PrintNode() { Type = "PrintNode"; } }
    public class TexturePostProcessNode : Base.BaseNode { public TexturePostProcessNode() { Type = "TexturePostProcessNode"; } }
    public class UnknownNode : Base.BaseNode { }
}
