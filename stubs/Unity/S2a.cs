// Stands in for the Unity editor: members that the pipeline settings (settings part 2, first half) call.
using UnityEngine;
namespace UnityEditor
{
	public static partial class EditorGUI
	{
		public static float Slider(Rect position, float value, float leftValue, float rightValue) => Slider(position, GUIContent.none, value, leftValue, rightValue);
		public static int IntSlider(Rect position, int value, int leftValue, int rightValue) => IntSlider(position, GUIContent.none, value, leftValue, rightValue);
	}
}
