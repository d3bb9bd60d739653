// Stands in for the Unity engine: only the members that the game's scripts call.
using System;

namespace UnityEngine
{
	public class MonoBehaviour { }

	public class TooltipAttribute : Attribute
	{
		public TooltipAttribute (string tooltip) { }
	}

	public static class Time
	{
		public static float deltaTime; //the time that the last frame took, set by whatever plays the engine
	}

	public static class Mathf
	{
		public static int FloorToInt (float f) { return (int)Math.Floor(f); }
		public static float Floor (float f) { return (float)Math.Floor(f); }
	}

	public static class Debug
	{
		public static void Log (object message) { Console.WriteLine(message); }
	}
}
