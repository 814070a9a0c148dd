using System;
using DraviBex.SharedLogic.Defs;
using DraviBex.UI;
using UnityDI;
using UnityEngine;

namespace Fencing
{
    class AchievementsPopUpContext : UiData.Context, UiData.IModelReference
    {
        public UiData.Property<string> NameProperty { get; } = new UiData.Property<string>();
        public string Name
        {
            get { return NameProperty.GetValue(); }
            set { NameProperty.SetValue(value); }
        }

        public UiData.Property<string> DescriptionProperty { get; } = new UiData.Property<string>();
        public string Description
        {
            get { return DescriptionProperty.GetValue(); }
            set { DescriptionProperty.SetValue(value); }
        }

        public UiData.Property<string> IconProperty { get; } = new UiData.Property<string>();
        public string Icon
        {
            get { return IconProperty.GetValue(); }
            set { IconProperty.SetValue(value); }
        }

        public AchievementsPopUpContext(object model)
        {
            Model = model;
        }

        public object Model { get; }
    }

    /// <summary>Tells the player that an achievement is reached, where no game service shows it.</summary>
    public class AchievementsPopUp : MonoBehaviour
    {
        [Dependency] private Gui _gui;

        private AchievementsPopUpContext _viewModel;

        public event Action<AchievementsPopUp> OnClose;

        private void Awake()
        {
            ContainerHolder.Container.BuildUp(this);

            _viewModel = new AchievementsPopUpContext(this);
            GetComponent<UiData.UIRootContext>().SetContext(_viewModel);
        }

        public void Init(QuestDef questDef)
        {
            _viewModel.Name = questDef.Name;
            _viewModel.Description = questDef.Description;
            _viewModel.Icon = questDef.Icon;
        }

        [BindableMethod]
        public void Close()
        {
            _gui.Close(gameObject);
            if (OnClose != null)
                OnClose(this);
        }
    }
}
