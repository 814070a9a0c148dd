using UnityEngine;

namespace DraviBex.UI
{
    /// <summary>The camera the interface is drawn with (a DI singleton).</summary>
    [RequireComponent(typeof(Camera))]
    public class UICamera : MonoBehaviour
    {
    }
}
