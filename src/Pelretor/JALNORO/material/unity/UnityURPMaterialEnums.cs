/*
 * Numbered settings for the render-pipeline material. Each crosses to native code as its raw
 * 32-bit unsigned value, so renumbering a member changes what native code receives.
 */
using Pelretor.JALNORO.material.unity;

namespace Pelretor.JALNORO.material.unity
{
    public enum EWorkflowMode : uint
    {
        Specular = 0,
        Metallic = 1,
    }

    public enum ESurfaceType : uint
    {
        Opaque = 0,
        Transparent = 1,
    }

    public enum ERenderFace : uint
    {
        Both = 0,
        Back = 1,
        Front = 2,
    }

    public enum EBlendingMode : uint
    {
        Alpha = 0,
        Premultiply = 1,
        Additive = 2,
        Multiply = 3,
    }
}
