using UnityEngine;

namespace Fencing
{
    /// <summary>
    /// The scene object that TaskInitDependencyInjection registers for the game's custom buttons; no script of
    /// the game asks anything of it.
    /// </summary>
    public class CustomButtonManager : MonoBehaviour
    {
    }
}
