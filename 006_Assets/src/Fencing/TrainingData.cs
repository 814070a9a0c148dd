/*
 * Keeps score for one training action type. Each success adds the preset points times the current
 * multiplier. A run of successes equal to the threshold raises the multiplier, doubles the
 * threshold and fires OnMultiplierIncreased. A failure resets the run and adds the fail points,
 * with the score floored at zero.
 */
using System;
using UnityDI;

namespace Fencing
{
	public class TrainingData
	{
#pragma warning disable 649 //Never assigned
	    [Dependency] 
	    private BattleActionsSequencePreset _sequencePreset;
#pragma warning restore 649
	    
	    private int _successActions;

		public int SuccessActions
		{
			get
			{
				return _successActions;
			}
		}

		private int _failedActions;

		public int FailedActions
		{
			get
			{
				return _failedActions;
			}
		}

		private int _currentMultiplier;

		public int CurrentMultiplier
		{
			get
			{
				return _currentMultiplier;
			}	
		}

		private int _actionsToIncreaseMultiplier;

		public int ActionsToIncreaseMultiplier
		{
			get
			{
				return _actionsToIncreaseMultiplier;
			}
		}

		private int _successActionsInRow;
		private int _scores;

		public int Scores
		{
			get
			{
				return _scores;
			}
		}

		public float IncreaseMultiplicatorProgress
		{
			get
			{
				// Shows the current run as a fraction of the threshold; for example, 2 of 6 gives
				// about 0.33.
				return _successActionsInRow / (float)_actionsToIncreaseMultiplier;
			}
		}

		public int ActionsCount
		{
			get
			{
				return SuccessActions + FailedActions;
			}
		}

		private S.BattleActionType _actionType;
		public S.BattleActionType ActionType
		{
			get
			{
				return _actionType;
			}
		}

		public bool IsDebugMode { get; private set; }

		public event Action OnMultiplierIncreased = delegate { };

		public TrainingData (S.BattleActionType type)
		{
			ContainerHolder.Container.BuildUp (this);

			_actionType = type;
			_currentMultiplier = 1;
			_actionsToIncreaseMultiplier = _sequencePreset.ActionsToIncreaseMultiplier;
		}

		public void SetDebugMode()
		{
			IsDebugMode = true;
		}

		public void SucceedAction()
		{
			_scores += _sequencePreset.PointForSuccess * _currentMultiplier;
			++_successActions;
			++_successActionsInRow;

			// For example, with a threshold of 3, the third success in a row gives multiplier 2, a
			// run of 0 and a threshold of 6. The next step then needs six successes in a row.
			if (_successActionsInRow >= ActionsToIncreaseMultiplier)
			{
				++_currentMultiplier;
				_successActionsInRow = 0;
				_actionsToIncreaseMultiplier = ActionsToIncreaseMultiplier * 2;
				OnMultiplierIncreased();
			}
		}

		public void FailedAction()
		{
			_failedActions = FailedActions + 1;
			_successActionsInRow = 0;
			// PointsForFail is added as it stands, and the clamp keeps a negative preset value
			// from pushing the score below zero.
			_scores += _sequencePreset.PointsForFail;
			if (_scores < 0)
			{
				_scores = 0;
			}
		}
	}
}
