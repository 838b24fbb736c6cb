using UnityEditorInternal;
using UnityEditor;
using UnityEngine;
using Pelretor;
using PelretorUnityEditorSDK;
using static Pelretor.Unity.EditorPlugin.SerializeUtils;
using Pelretor.Unity.EditorPlugin;
using Microsoft.CSharp.RuntimeBinder;
using static Pelretor.Unity.EditorPlugin.Profiling;

namespace RenneDex
{
    public partial class PelretorComputeCasterSettings : PelretorSettings
    {
    }
}
