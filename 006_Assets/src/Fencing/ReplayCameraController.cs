/*
 * Switches the view to a replay camera while a replay plays. On replay begin it picks a random
 * ReplayCamera-tagged camera under the player's root, restores its settings, pushes it on the
 * camera stack, hides the HUD, suspends battle input, stops the Character bus and shows the replay
 * screen exclusively. On replay end it removes that camera and hides the replay screen.
 * FocusCamera turns the top camera toward a point and narrows its field of view.
 */
using DarkTonic.MasterAudio;
using DG.Tweening;
using DraviBex.Replay;
using DraviBex.UI;
using DraviBex.Utils;
using System.Collections.Generic;
using System.Linq;
using CameraTools.Sources;
using UnityDI;
using UnityEngine;

namespace Fencing
{
  public class ReplayCameraController : InitableMonoBehaviour
  {
    
    [Dependency] private ReplayManager _replayManager;
    [Dependency] private CameraStack _cameraStack;
    [Dependency] private Gui _gui;
    [Dependency("Player")] private Player _player;

    private Camera _cam;

    protected override void SafeStart()
    {
      _replayManager.OnReplayBegin += ReplayManagerOnOnReplayBegin;
      _replayManager.OnReplayEnd += ReplayManagerOnOnReplayEnd;
    }

    private void Destroy()
    {
      _replayManager.OnReplayBegin -= ReplayManagerOnOnReplayBegin;
      _replayManager.OnReplayEnd -= ReplayManagerOnOnReplayEnd;
    }

    public override void SafeUpdate()
    {
      if (_replayManager.IsPlaying)
      {
        
      }
    }

    public static void StopSoundsOnReplay()
    {
      MasterAudio.StopBus("Character");
    }

    private void ReplayManagerOnOnReplayBegin()
    {
      // The chosen camera is kept in _cam so the end handler removes the same camera it pushed.
      _cam = ReplayCameras.RandomElement();
      _cam.GetComponent<CameraSettings>().RestoreSettings();
      _cameraStack.Push(_cam);
      SetHudEnabled(false);
      StopSoundsOnReplay();
      _gui.Show<ReplayScreen>(GuiScreenType.Exclusive);
    }

    private void SetHudEnabled(bool en)
    {
      if (!en)
      {
        _gui.Hide<HUDScreen>();
        _gui.Get<BattleInputContainerScreen>().SetSuspend(true);
      }
  }

    private void ReplayManagerOnOnReplayEnd()
    {
      _cameraStack.RemoveCamera(_cam);
      SetHudEnabled(true);
      _gui.Hide<ReplayScreen>();
    }

    public List<Camera> ReplayCameras {
        get
    {
      // The camera list is rebuilt by a tag search on every read, keeping only objects that share
      // the player's root transform.
      return GameObject.FindGameObjectsWithTag("ReplayCamera")
        .Where(x => x.transform.root == _player.transform.root)
        .ToList().ConvertAll(x => x.GetComponent<Camera>());
    }
  }

    public void FocusCamera(Vector3 pos)
    {

      var cam = _cameraStack.TopCamera;
      // Static cameras are left untouched.
      if (cam.GetComponent<CameraSettings>().IsStaticCamera)
        return;

      var cameraTransform = cam.transform;
      // SetUpdate(true) runs both 2.5-second tweens on unscaled time, so they keep moving even
      // when the time scale is zero.
      cameraTransform.DOLookAt(pos, 2.5f)
          .SetUpdate(true);

      DOTween.To(() => cam.fieldOfView, fov => cam.fieldOfView = fov, 30f, 2.5f)
          .SetUpdate(true);
    }
  }
}
