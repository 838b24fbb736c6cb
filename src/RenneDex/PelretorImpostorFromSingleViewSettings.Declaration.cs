using UnityEngine;
using UnityEditor;
using Newtonsoft.Json.Linq;

namespace RenneDex
{
	public partial class PelretorImpostorFromSingleViewSettings : PelretorSettings
	{
	}
}
