// Stand-in for the Unity engine: the clock of the player loop, in scaled seconds.
namespace UnityEngine
{
    public static class Time
    {
        internal static double timeNow, realtimeNow;
        internal static float frameDelta;
        internal static bool inFixedStep;

        public static float timeScale = 1f;
        public static float fixedDeltaTime = 0.02f;
        public static float time => (float)timeNow;
        public static float deltaTime => inFixedStep ? fixedDeltaTime : frameDelta;
    }
}
