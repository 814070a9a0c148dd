using System;

namespace DraviBex.SharedLogicBase
{
    /// <summary>
    /// The maths the shared logic needs, the same on the client and the server (rounding to even, as Unity's Mathf).
    /// </summary>
    public static class LordaraMathf
    {
        public static int Clamp(int value, int min, int max)
        {
            return value < min ? min : value > max ? max : value;
        }

        public static float Clamp(float value, float min, float max)
        {
            return value < min ? min : value > max ? max : value;
        }

        public static int Abs(int value)
        {
            return Math.Abs(value);
        }

        public static float Abs(float value)
        {
            return Math.Abs(value);
        }

        public static int Max(int a, int b)
        {
            return Math.Max(a, b);
        }

        public static int RoundToInt(float value)
        {
            return (int)Math.Round(value);
        }
    }
}
