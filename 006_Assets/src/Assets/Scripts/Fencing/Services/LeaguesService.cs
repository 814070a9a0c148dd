/*
 * Unity component registered as a fencing service whose Run does nothing.
 */
using UnityEngine;

namespace Assets.Scripts.Fencing.Services
{
  internal class LeaguesService : MonoBehaviour, global::Fencing.IService
  {
    public void Run()
    {
    }
  }
}
