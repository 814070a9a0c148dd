/*
 * A MonoBehaviour backs a campaign stages screen. In Start it injects its dependencies, creates a
 * CampaignStagesContext whose Model is the component itself, and binds that context to the
 * UIRootContext on the same GameObject. Cancel asks the player to confirm giving up before it
 * returns to CampaignMMXScreen. The context exposes an event collection and a loading flag for
 * data binding.
 */
using DraviBex.SharedLogic;
using DraviBex.SharedLogic.Defs;
using DraviBex.SharedLogicClient;
using DraviBex.ServerClientUtils;
using UiData;
using UnityDI;
using UnityEngine;
using DraviBex.UI;
using S;

namespace Fencing
{
	public class CampaignStages : MonoBehaviour
	{
		[Dependency]
		private Gui _gui;
		
		[Dependency]
		private CommandProcessor _commandProcessor;
		
		[Dependency]
		private GameBBMediator _gameBbMediator;
		
		[Dependency]
		private DefinitionsComponent _definitions;
		
		[Dependency]
		private SharedLogicCore _sharedLogic;
		
		private CampaignStagesContext _viewModel;

		private void Start()
		{
			// Injection must run before anything touches the [Dependency] fields, for example _gui
			// inside the Cancel callback.
			ContainerHolder.Container.BuildUp(this);
			
			_viewModel = new CampaignStagesContext(this);
			GetComponent<UIRootContext>().SetContext(_viewModel);

			UpdateData();
		}

		public void UpdateData()
		{
		}

		[BindableMethod]
		public void Cancel()
		{
			// The yes callback switches to CampaignMMXScreen. The cancel delegate is empty, so
			// declining only closes the message box.
			MessageBoxScreen.Show("campaign_fixture_give_up_caption", "campaign_fixture_give_up_description",
				"common_yes", "common_cancel",
				delegate { _gui.Show<CampaignMMXScreen>(GuiScreenType.Screen, false, true); },
				delegate { },
				null, "CoachQuestionScreen");
		}
	}

	public class CampaignStagesContext : Context, IModelReference
	{
		private readonly Collection<CampaignMMXEventContext> _privateEvents = new Collection<CampaignMMXEventContext>();
		private readonly Property<bool> _privateLoadingProperty = new Property<bool>();

		public CampaignStagesContext(object model)
		{
			Model = model;
		}

		public object Model { get; private set; }

		public Collection<CampaignMMXEventContext> Events
		{
			get
			{
				return _privateEvents;
			}
		}

		public Property<bool> LoadingProperty
		{
			get
			{
				return _privateLoadingProperty;
			}
		}

		/// <summary>
		/// Reads and writes pass through LoadingProperty, so anything bound to the property sees
		/// every change made here.
		/// </summary>
		public bool Loading
		{
			get
			{
				return LoadingProperty.GetValue();
			}
			set
			{
				LoadingProperty.SetValue(value);
			}
		}
	}
}
