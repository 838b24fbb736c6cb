// Stands in for the Unity editor: immediate-mode GUI (GUI, GUIContent, GUIStyle, Event). Each control returns
// the value it was given, or the one the host entered for its label (GUI.Enter), and records what it drew in
// GUI.Drawn, which the example prints. A control drawn while GUI.enabled is false can't be pressed or changed.
using System;
using System.Collections.Generic;
using System.Globalization;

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
		/// <summary>Values the host enters, by control label: the next enabled control drawn with that label returns it, once.</summary>
		public static readonly Dictionary<string, object> Enter = new Dictionary<string, object>();
		public static bool enabled { get; set; } = true;
		public static Color color { get; set; } = Color.white;
		internal static void Draw(string kind, object label, object value = null) => Drawn.Add((value == null ? $"{kind}: {label}" : $"{kind}: {label} = {value}") + (enabled ? "" : " (disabled)"));
		internal static bool Pressed(string label) { bool p = Press.Remove(label ?? "") && enabled; Draw("Button", label, p ? "pressed" : null); return p; }
		/// <summary>The value entered for the label, as the control's type (through convert where given), or the value given.</summary>
		internal static T Entered<T>(object label, T value, Func<object, T> convert = null) =>
			enabled && Enter.Remove(label?.ToString() ?? "", out object v) ? v is T t ? t : convert != null ? convert(v) : (T)Convert.ChangeType(v, typeof(T), CultureInfo.InvariantCulture) : value;
		public static void Label(Rect position, string text) => Draw("Label", text);
		public static void Label(Rect position, GUIContent content) => Draw("Label", content);
		public static void Label(Rect position, GUIContent content, GUIStyle style) => Draw("Label", content);
		public static bool Button(Rect position, string text) => Pressed(text);
		public static bool Button(Rect position, string text, GUIStyle style) => Pressed(text);
		public static bool Button(Rect position, GUIContent content) => Pressed(content?.text);
		public static bool Button(Rect position, GUIContent content, GUIStyle style) => Pressed(content?.text);
	}
}
