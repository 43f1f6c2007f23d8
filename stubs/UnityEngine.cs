// Stand-in for the Unity engine, which can't be had here: only the members src/ calls.
using System;

namespace UnityEngine
{
    public static class Mathf
    {
        // The nearest whole number; an exact .5 goes to the even one.
        public static float Round(float f)
        {
            return (float)Math.Round(f);
        }
    }
}
