/*
 * Runs a training session as a chain of events, started when GameBBMediator raises ToTraining.
 * OnIntro resets both fighters, hides the opponent, spawns a camera and raises StartTraining five
 * seconds later, which opens the process screen. Closing that screen destroys the camera and
 * raises EndTraining, which shows the result screen for the trained action. Closing the result
 * screen destroys the arena, re-enables the opponent, clears the training data and raises
 * ExitTraining, which shows the main menu. SetActionToTrain or SetTrainDebug must run before the
 * intro, because OnTrainingResult reads _currentTrainingData without a null check.
 */
using System;
using DraviBex.SharedLogic;
using DraviBex.SharedLogicClient;
using UnityDI;
using UnityEngine;

namespace Fencing
{
	public class TrainingBBMediator : InitableMonoBehaviour
	{
		[SerializeField]
		private GameObject _cameraPrefab;
#pragma warning disable 649 //Never assigned
		[Dependency]
		private CommandProcessor _commandProcessor;
		[Dependency]
		private DraviBex.UI.Gui _Gui;
		[Dependency]
		private GameBBMediator _gameBbMediator;
		[Dependency("Opponent")]
		private AISportsman _opponent;
		[Dependency("Player")]
		private Player _player;
		
		private GameObject _camera;
		private TrainingData _currentTrainingData;

		/// <summary>
		/// Seeded with empty delegates so raising an event with no extra subscribers never hits
		/// null.
		/// </summary>
		public event Action StartTraining = delegate {  };
		public event Action EndTraining = delegate {  };
		public event Action ExitTraining = delegate {  };
#pragma warning restore 649

		public TrainingData CurrentTrainingData
		{
			get { return _currentTrainingData; }
		}

		public void SetActionToTrain(S.BattleActionType _actionType)
		{
			_currentTrainingData = new TrainingData(_actionType);
		}

		/// <summary>
		/// In debug mode OnTrainingResult asks the player for a debug action instead of looking up
		/// Lunge.
		/// </summary>
		public void SetTrainDebug()
		{
			SetActionToTrain(S.BattleActionType.Lunge);
			_currentTrainingData.SetDebugMode();
		}
		
		/// <summary>
		/// Dependencies are injected before subscribing, because the ToTraining subscription needs
		/// _gameBbMediator.
		/// </summary>
		protected override void SafeStart()
		{
			base.SafeStart();
			ContainerHolder.Container.BuildUp(this);
			_gameBbMediator.ToTraining += OnIntro;
			StartTraining += OnStartTraining;
			EndTraining += OnTrainingResult;
			ExitTraining += () => _Gui.Show<MainMenuScreen>(DraviBex.UI.GuiScreenType.Screen);
		}
		
		public void OnIntro()
		{
			_player.PrepareForNewRound();
			_opponent.PrepareForNewRound();			
			_opponent.gameObject.SetActive(false);
			_camera = Instantiate(_cameraPrefab);
			// Invoke finds OnExitIntro by name, so renaming that method without updating this
			// string stops training from starting.
			Invoke("OnExitIntro", 5f);
		}

		public void OnStartTraining()
		{
			if (_currentTrainingData == null)
			{
				Debug.LogError("Training data was not setted up");
				return;
			}

			var go = _Gui.Show <TrainingProcessScreen> (DraviBex.UI.GuiScreenType.Exclusive, false, true, false).gameObject;
			var screen = go.GetComponent<TrainingProcessScreen>();
			screen.OnClose += OnTrainingComplete;
		}

		public void OnTrainingResult()
		{
			//find action to improve
			_player.UpdateOpenedActions();
			BattleAction action = null;

			if (_currentTrainingData.IsDebugMode)
			{
				action = _player.CreateDebugTrainingAction();
			}
			else
			{
				action = _player.FindAction(_currentTrainingData.ActionType);
			}

			var go = _Gui.Show<TrainingResultScreen>(DraviBex.UI.GuiScreenType.Screen, false, true, false).gameObject;
			var screen = go.GetComponent<TrainingResultScreen>();
			screen.Init(_currentTrainingData, action, 0);
			screen.OnClose += ReturnFromTraining;
			
			action.UpdateViewModel();
		}

		private void OnExitIntro()
		{
			StartTraining();
		}
		
		private void OnTrainingComplete(BaseScreenModel screen)
		{
			// Unsubscribes first so a screen shown again later does not call this handler twice.
			screen.OnClose -= OnTrainingComplete;
			
			Destroy(_camera);
			EndTraining();
		}

		private void ReturnFromTraining(BaseScreenModel screen)
		{
			screen.OnClose -= ReturnFromTraining;
			Destroy(GameObject.FindGameObjectWithTag("Arena"));
			_opponent.gameObject.SetActive(true);
			_currentTrainingData = null;
			ExitTraining();
		}
	}
}
