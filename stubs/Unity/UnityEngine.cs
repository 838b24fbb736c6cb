// Stands in for the Unity editor.
namespace UnityEngine { public class Object {} }
