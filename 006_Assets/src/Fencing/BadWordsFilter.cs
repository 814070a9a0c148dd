using UnityDI;

namespace Fencing
{
    /// <summary>Whether a name the player typed holds a word the game's censor (CensorManager) refuses.</summary>
    public static class BadWordsFilter
    {
        public static bool IsBadWord(string text)
        {
            return ContainerHolder.Container.Resolve<CensorManager>().HasCensor(text);
        }
    }
}
