using UnityEditor;
using UnityEngine;
using System.Runtime.CompilerServices;

namespace RenneDex
{
	public partial class PelretorMappingImageSettings : PelretorSettings
	{}
}
