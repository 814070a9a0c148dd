/*
 * Declares an empty MonoBehaviour with no fields or methods.
 */
using UnityEngine;

namespace Fencing
{
	public class TicketPopup : MonoBehaviour
	{
	}
}
