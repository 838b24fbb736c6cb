// Stands in for the Unity editor: members that the pipeline settings (settings part 2, first half) call.
using UnityEngine;
namespace UnityEditor
{
	public static partial class EditorGUI
	{
		public static float Slider(Rect position, float value, float leftValue, float rightValue) { GUI.Draw("Slider", "", value); return value; }
		public static int IntSlider(Rect position, int value, int leftValue, int rightValue) { GUI.Draw("IntSlider", "", value); return value; }
	}
}
