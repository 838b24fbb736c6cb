/*
 * Marks a settings property class that is not to be copied when its settings group is cloned.
 */
using System;

namespace RenneDex
{
    [AttributeUsage(AttributeTargets.Class)]
    public class IPelretorExcludeFromCloneAttribute : Attribute
    {
    }
}
