// Stand-in for Unity's engine: the frame count, set by whoever plays the game loop.
namespace UnityEngine
{
	public static class Time
	{
		public static int frameCount;
	}
}
