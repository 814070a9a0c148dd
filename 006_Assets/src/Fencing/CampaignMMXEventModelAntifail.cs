/*
 * Four seconds after this component starts, switches an assigned object on if its own active flag
 * is still off.
 */
using System.Collections;
using DraviBex.UI;
using UnityEngine;

namespace Fencing
{
    public class CampaignMMXEventModelAntifail : MonoBehaviour
    {
        [SerializeField] private GameObject _antifailObj;

        private IEnumerator Start()
        {
            yield return new WaitForSeconds(4f);
            // activeSelf reads only the object's own flag, so an inactive parent can still keep it
            // hidden.
            if (!_antifailObj.activeSelf)
            {
                _antifailObj.SetActive(true);
            }
        }
    }
}
