using DraviBex.SharedLogic;
using UiData;
using UnityDI;
using UnityEngine;

namespace Fencing
{
    /// <summary>
    /// The achievements tab of ProfileTabsScreen: the player's achievements, each with its progress and reward
    /// (QuestModel: its reward is claimed from its row). The list is read from the state each time the tab shows.
    /// </summary>
    public class AchievementsScreen : MonoBehaviour
    {
        [Dependency]
        private SharedLogicCore _sharedLogicCore;

        private AchievementsContext _viewModel;

        private void Awake()
        {
            ContainerHolder.Container.BuildUp(this);
            _viewModel = new AchievementsContext(this);
            GetComponent<UIRootContext>().SetContext(_viewModel);
        }

        private void OnEnable()
        {
            _viewModel.Achievements.Clear();
            foreach (var state in _sharedLogicCore.Context.QuestModule.AchievementStates)
                _viewModel.Achievements.Add(new QuestModel(state, _sharedLogicCore.Defs.QuestsById[state.Id]).ViewModel);
        }
    }

    public class AchievementsContext : Context, IModelReference
    {
        public AchievementsContext(object model)
        {
            Model = model;
        }

        public object Model { get; private set; }

        public Collection<QuestContext> Achievements { get; } = new Collection<QuestContext>();
    }
}
