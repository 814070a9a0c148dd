using UnityEngine;

namespace Fencing
{
    /// <summary>The scene's holder for the player's Facebook friends' profiles; registered for the scripts that ask for it.</summary>
    public class FacebookFriendProfileHolder : MonoBehaviour
    {
    }
}
