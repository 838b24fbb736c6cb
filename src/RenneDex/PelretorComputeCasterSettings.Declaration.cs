using UnityEditorInternal;
using UnityEditor;
using UnityEngine;
using Pelretor;
using Pelretor.Unity.EditorPlugin;
using Microsoft.CSharp.RuntimeBinder;

namespace RenneDex
{
    public partial class PelretorComputeCasterSettings : PelretorSettings
    {
    }
}
