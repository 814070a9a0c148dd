using System.Collections;
using DraviBex.UI;
using UnityDI;
using UnityEngine;

namespace Fencing
{
    /// <summary>
    /// A victory cutscene of the arena (tagged "CutsceneController"): Play shows its objects and puts its camera up for
    /// the length of the cutscene, then takes it down, hides them again and shows the fight's result.
    /// </summary>
    [RequireComponent(typeof(CameraStackNode))]
    public class CutsceneController : MonoBehaviour
    {
        [SerializeField] private GameObject[] _actors = new GameObject[0];

        public void Play()
        {
            StartCoroutine(PlayCutscene());
        }

        private IEnumerator PlayCutscene()
        {
            SetActorsActive(true);
            GetComponent<CameraStackNode>().Activate();
            yield return new WaitForSeconds(CameraShotDurations.Cutscene);
            GetComponent<CameraStackNode>().Deactivate();
            SetActorsActive(false);
            ContainerHolder.Container.Resolve<Gui>().Show<Fencing.UI.Screens.BattleResultScreen.BattleResultScreen>(GuiScreenType.Semi).Init();
        }

        private void SetActorsActive(bool active)
        {
            foreach (var actor in _actors)
                actor.SetActive(active);
        }
    }
}
