/*
 * Holds Inspector-editable settings for a timed sequence of battle actions and exposes them
 * read-only. The settings are a start and end speed, a whole-number range of delay between
 * actions, points gained on success and lost on failure, an overall time, and an action count tied
 * to a multiplier.
 */
using UnityEngine;

namespace Fencing
{
  public class BattleActionsSequencePreset : MonoBehaviour
  {
    /// <summary>
    /// This field has no default, so it stays 0 unless it is set in the Inspector.
    /// </summary>
    [SerializeField] private int _actionsToIncreaseMultiplier;
    [SerializeField] private float _startSpeed = 1;
    [SerializeField] private float _endSpeed = 10;
    [SerializeField] private int _minDelayBetweenActions = 1;
    [SerializeField] private int _maxDelayBetweenActions = 2;
    [SerializeField] private int _pointForSuccess = 10;
    [SerializeField] private int _pointsForFail = -5;
    [SerializeField] private float _overallTime = 10;
    public float StartSpeed
    {
      get { return _startSpeed; }
    }

    public float EndSpeed
    {
      get { return _endSpeed; }
    }

    public int MinDelayBetweenActions
    {
      get { return _minDelayBetweenActions; }
    }

    public int MaxDelayBetweenActions
    {
      get { return _maxDelayBetweenActions; }
    }

    public float OverallTime
    {
      get { return _overallTime; }
    }

    public int PointForSuccess
    {
      get { return _pointForSuccess; }
    }

    public int PointsForFail
    {
      get { return _pointsForFail; }
    }

    public int ActionsToIncreaseMultiplier
    {
      get { return _actionsToIncreaseMultiplier; }
    }
  }
}
