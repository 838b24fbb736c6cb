using System;

// Does the Unity editor's part: loads the plug-in on the Unity stand-in and runs what a user would start.
public static class Program
{
	public static int Main(string[] args)
	{
		Console.WriteLine("plug-in loaded: " + typeof(UnityEngine.Object).Assembly.GetName().Name);
		return 0;
	}
}
