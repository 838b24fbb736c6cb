// Stands in for the Unity editor: immediate-mode GUI (GUI, GUIContent, GUIStyle, Event). Each control returns
// the value it was given and records what it drew in GUI.Drawn, which the example prints.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public partial class GUIContent
	{
		public string text { get; set; }
		public string tooltip { get; set; }
		public Texture image { get; set; }
		public GUIContent() { text = ""; }
		public GUIContent(string text) { this.text = text; }
		public GUIContent(string text, string tooltip) { this.text = text; this.tooltip = tooltip; }
		public GUIContent(Texture image) { this.image = image; }
		public GUIContent(string text, Texture image, string tooltip) { this.text = text; this.image = image; this.tooltip = tooltip; }
		public static GUIContent none => new GUIContent("");
		public override string ToString() => text ?? image?.name ?? "";
	}

	public partial class GUIStyle
	{
		public string name { get; set; } = "";
		public GUIStyle() { }
		public GUIStyle(GUIStyle other) { name = other.name; }
	}

	public enum TextAlignment { Left, Center, Right }

	public enum EventType { MouseDown = 0, MouseUp = 1, Repaint = 7, Layout = 8, Used = 12, ContextClick = 16 }

	public partial class Event
	{
		/// <summary>The event being handled; the host sets it (a Repaint by default).</summary>
		public static Event current { get; set; } = new Event();
		public EventType type { get; set; } = EventType.Repaint;
		public void Use() => type = EventType.Used;
	}

	public static partial class GUI
	{
		/// <summary>Every control drawn, in order: "Kind: label = value".</summary>
		public static readonly List<string> Drawn = new List<string>();
		/// <summary>Labels of the buttons the host wants pressed on the next draw.</summary>
		public static readonly HashSet<string> Press = new HashSet<string>();
		public static bool enabled { get; set; } = true;
		public static Color color { get; set; } = Color.white;
		internal static void Draw(string kind, object label, object value = null) => Drawn.Add(value == null ? $"{kind}: {label}" : $"{kind}: {label} = {value}");
		internal static bool Pressed(string label) { bool p = Press.Remove(label ?? ""); Draw("Button", label, p ? "pressed" : null); return p; }
		public static void Label(Rect position, string text) => Draw("Label", text);
		public static void Label(Rect position, GUIContent content) => Draw("Label", content);
		public static void Label(Rect position, GUIContent content, GUIStyle style) => Draw("Label", content);
		public static bool Button(Rect position, string text) => Pressed(text);
		public static bool Button(Rect position, string text, GUIStyle style) => Pressed(text);
		public static bool Button(Rect position, GUIContent content) => Pressed(content?.text);
		public static bool Button(Rect position, GUIContent content, GUIStyle style) => Pressed(content?.text);
	}
}
