// Stand-in for the Unity engine: float math helpers.
using System;

namespace UnityEngine
{
    public static class Mathf
    {
        public const float Infinity = float.PositiveInfinity;

        public static float Round(float f) => (float)Math.Round(f);

        public static int Max(int a, int b) => Math.Max(a, b);
    }
}
