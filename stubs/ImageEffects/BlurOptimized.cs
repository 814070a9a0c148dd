// Stand-in for BlurOptimized, Unity Standard Assets' image effect that blurs a camera's picture behind the menus:
// nothing is drawn.
using UnityEngine;

public class BlurOptimized : MonoBehaviour
{
}
