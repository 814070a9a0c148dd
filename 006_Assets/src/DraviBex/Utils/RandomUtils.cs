namespace DraviBex.Utils
{
    public static class RandomUtils
    {
        /// <summary>A whole number from min up to, not including, max.</summary>
        public static int GetRandomNumber(int min, int max)
        {
            return UnityEngine.Random.Range(min, max);
        }
    }
}
