/*
 * Base for tutorial rounds that each teach one action, named by the flag a subclass returns. When
 * the battle finishes, it sends a command with that flag. IsPlayedFirstTime reads the same flag
 * from the shared logic's tutorial module. After disposal, the action tutorial notification
 * controller is resolved and asked to check for an action to learn.
 */
using S;
using DraviBex.SharedLogic;
using UnityDI;

namespace Fencing
{
    public abstract class TutorialActionRoundBase : TutorialRoundBase
    {
        [Dependency] private SharedLogicCore _sharedLogic;

        protected abstract TutorialActionFlags GetTutorialActionFlag();

        protected TutorialActionRoundBase(CampaignEventType battleMode) : base(battleMode)
        {
            ContainerHolder.Container.BuildUp<TutorialActionRoundBase>(this);
        }

        protected override void FinishRound()
        {
            base.FinishRound();
        }

        public override void BattleFinished()
        {
            base.BattleFinished();

            CommandProcessor.ExecuteCommand(new CommandActionLearned {Flag = GetTutorialActionFlag()});
        }

        public bool IsPlayedFirstTime()
        {
            return !_sharedLogic.Context.TutorialModule.IsActionLearned(GetTutorialActionFlag());
        }

        public override void Dispose()
        {
            base.Dispose();
            var mgr = ContainerHolder.Container.Resolve<ActionTutorialNotificationController>();
            mgr.CheckActionToLearn();
        }
    }
}
