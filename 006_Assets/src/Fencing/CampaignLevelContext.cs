/*
 * Holds the view-model for one campaign level. Each shown value (name, lock state, stars, icon,
 * description) lives in a Property the UI can bind to, and a plain get/set wrapper reads and
 * writes the same Property. OnSelect works as select-then-confirm against the mediator's current
 * level id.
 */
using DraviBex.SharedLogicClient;
using DraviBex.UI;
using UiData;
using UnityDI;

namespace Fencing
{
    public class CampaignLevelContext : Context
    {
        /// <summary>
        /// This is filled by BuildUp in the constructor, so it is null only inside field
        /// initialisers.
        /// </summary>
        [Dependency]
        private GameBBMediator _gameBbMediator;
        private readonly Property<string> _privateNameProperty = new Property<string>(false);
        private readonly Property<bool> _privateIsLockedProperty = new Property<bool>(false);
        private readonly Property<int> _privateStarsProperty = new Property<int>(false);
        private readonly Property<string> _privateIconProperty = new Property<string>(false);
        private readonly Property<string> _privateDescriptionProperty = new Property<string>(false);

        public CampaignLevelContext()
        {
            // The object is made with new (as CampaignScreen does), so the container must inject
            // its [Dependency] fields here.
            ContainerHolder.Container.BuildUp(this);
        }

        /// <summary>
        /// Id is a plain property rather than a Property, so changing it does not notify bindings.
        /// OnSelect compares it against the mediator's current level id.
        /// </summary>
        public string Id { get; set; }

        public Property<string> NameProperty
        {
            get
            {
                return this._privateNameProperty;
            }
        }

        public string Name
        {
            get
            {
                return this.NameProperty.GetValue();
            }
            set
            {
                this.NameProperty.SetValue(value);
            }
        }

        public Property<bool> IsLockedProperty
        {
            get
            {
                return this._privateIsLockedProperty;
            }
        }

        public bool IsLocked
        {
            get
            {
                return this.IsLockedProperty.GetValue();
            }
            set
            {
                this.IsLockedProperty.SetValue(value);
            }
        }

        public Property<int> StarsProperty
        {
            get
            {
                return this._privateStarsProperty;
            }
        }

        public int Stars
        {
            get
            {
                return this.StarsProperty.GetValue();
            }
            set
            {
                this.StarsProperty.SetValue(value);
            }
        }

        public Property<string> IconProperty
        {
            get
            {
                return this._privateIconProperty;
            }
        }

        public string Icon
        {
            get
            {
                return this.IconProperty.GetValue();
            }
            set
            {
                this.IconProperty.SetValue(value);
            }
        }

        public Property<string> DescriptionProperty
        {
            get
            {
                return this._privateDescriptionProperty;
            }
        }

        public string Description
        {
            get
            {
                return this.DescriptionProperty.GetValue();
            }
            set
            {
                this.DescriptionProperty.SetValue(value);
            }
        }

        [BindableMethod]
        public void OnSelect()
        {
            // Suppose the current level is B. Selecting A only makes A current; selecting A again
            // then starts the battle.
            if (_gameBbMediator.CurrentLevelId == Id)
            {
                // The battle mode and game mode are set before StartBattle, so the battle starts
                // with both already in place.
                _gameBbMediator.SetBattleMode(S.CampaignEventType.CampaignEventTypeDuel);
                _gameBbMediator.CurrentGameMode = GameMode.Campaign;
                _gameBbMediator.StartBattle();
            }
            // This is assigned on every call, including after a battle starts; in that case the
            // value is unchanged.
            _gameBbMediator.CurrentLevelId = Id;
        }
    }
}
