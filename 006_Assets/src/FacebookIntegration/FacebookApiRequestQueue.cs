using UnityEngine;

namespace FacebookIntegration
{
    /// <summary>The scene's holder for the Graph API requests (FacebookApiRequest); registered for the scripts that ask for it.</summary>
    public class FacebookApiRequestQueue : MonoBehaviour
    {
    }
}
