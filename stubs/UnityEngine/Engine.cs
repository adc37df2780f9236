// Stand-in of the Unity engine's screen, clock, random numbers and application: the host sets
// what the engine would (screen size before pubvar is first touched, each frame's deltaTime).
using System;

namespace UnityEngine
{
	public static class Screen
	{
		public static int width = 1024, height = 768;
	}

	public static class Time
	{
		public static float deltaTime;
	}

	public static class Random
	{
		// max is excluded, as in the engine's int overload
		public static int Range(int min, int max) {
			return System.Random.Shared.Next(min, max);
		}
	}

	public enum RuntimePlatform { WindowsPlayer, OSXPlayer, LinuxPlayer, IPhonePlayer, Android }

	public static class Application
	{
		public static RuntimePlatform platform = OperatingSystem.IsWindows() ? RuntimePlatform.WindowsPlayer
			: OperatingSystem.IsMacOS() ? RuntimePlatform.OSXPlayer : RuntimePlatform.LinuxPlayer;
		public static string dataPath = AppContext.BaseDirectory.TrimEnd('/', '\\');
		public static string persistentDataPath = dataPath;
		public static string loadedLevelName;

		public static void LoadLevel(string name) {
			loadedLevelName = name;
			Console.WriteLine("LoadLevel " + name);
		}
	}
}
