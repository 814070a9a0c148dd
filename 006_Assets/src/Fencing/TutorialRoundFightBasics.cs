/*
 * Scripted first-fight tutorial that builds nine steps in its constructor and runs them in list
 * order. There is a message and a try step for the jab, then for the parry, then for the lunge
 * from distance. A final message, a scoring bout against an AI preset and a closing message
 * follow. Every message step sets FreezeTime, and every step passes false to
 * SetExitFromBattleEnabled. Points are read straight from the Player and Opponent objects, points
 * are not updated, and replay is off.
 */
using JetBrains.Annotations;
using S;
using DraviBex.SharedLogic;
using DraviBex.UI;
using UnityDI;

namespace Fencing
{
    public class TutorialRoundFightBasics : TutorialRoundBase
    {
        [Dependency] private GameBBMediator _gameBbMediator;
        [Dependency] [UsedImplicitly] private IFencingStats _fencingStats;
        [Dependency] private Gui _gui;
        [Dependency] private SharedLogicCore _sharedLogicCore;

        public TutorialRoundFightBasics(CampaignEventType battleMode) : base(battleMode)
        {
            // Fills the [Dependency]-marked fields from the shared container.
            ContainerHolder.Container.BuildUp<TutorialRoundFightBasics>(this);

            var introNotification = new TutorialRoundStepShowMessage(this);
            introNotification.SetAiState(false, true);
            introNotification.SetExitFromBattleEnabled(false);
            introNotification.SetTweenIgnoreTimeScaleOnPause(false);
            introNotification.FreezeTime = true;
            introNotification.MessageEventId = "tutorial_basics_attack";

            // Jab step on the attack slot; the forward button is focused without a landmark.
            var forwardTouch = new TutorialRoundStepTryAttackAction(this, 2, new[] {BattleActionSlot.SlotAttack},
                false, BattleActionType.Jab);
            forwardTouch.SetAiState(true, true);
            forwardTouch.FocusForwardButtonWithoutLandmark = true;
            forwardTouch.SetActionButtonToFocus(BattleActionSlot.SlotAttack);
            forwardTouch.SetAiPreset("tutorial_fight_basics_1");
            forwardTouch.SetupObjective("tutorial_fight_basics_attack_obj");
            forwardTouch.SetRoundEnding();
            forwardTouch.SetExitFromBattleEnabled(false);
            forwardTouch.SetTweenIgnoreTimeScaleOnPause(false);

            var blockDescriptionStep = new TutorialRoundStepShowMessage (this);
            blockDescriptionStep.SetAiState(false, true);
            blockDescriptionStep.SetExitFromBattleEnabled(false);
            blockDescriptionStep.SetTweenIgnoreTimeScaleOnPause(false);
            blockDescriptionStep.FreezeTime = true;
            blockDescriptionStep.MessageEventId = "tutorial_basics_block";
            
            // Unlike the jab step, this parry step passes true as the fourth argument and sets a
            // 0.6 delay before freeze.
            var blockStep = new TutorialRoundStepTryBlock(this, 2, new[] {BattleActionSlot.SlotParry}, true,
                BattleActionType.Parry);
            blockStep.SetAiState(true, true);
            blockStep.SetDelayBeforeFreeze(0.6f);
            blockStep.SetAiPreset("tutorial_fight_basics_2");
            blockStep.SetupObjective("tutorial_fight_basics_block_obj");
            blockStep.SetExitFromBattleEnabled(false);
            blockStep.SetRoundEnding();

            var specialMoveNotification = new TutorialRoundStepShowMessage (this);
            specialMoveNotification.SetAiState(false, true);
            specialMoveNotification.SetExitFromBattleEnabled(false);
            specialMoveNotification.SetTweenIgnoreTimeScaleOnPause(false);
            specialMoveNotification.FreezeTime = true;
            specialMoveNotification.MessageEventId = "tutorial_fight_basics_special";

            // Lunge step with a landmark and a movement point offset by -0.7 from the opponent's
            // transform. It focuses the attack button with false as the second argument.
            var specialMove = new TutorialRoundStepTryActionFromDist(this, 2,
                    new[] {BattleActionSlot.SlotAttack}, false, BattleActionType.Lunge);
            specialMove.SetAiState(true, true);
            specialMove.SetAiPreset("tutorial_fight_basics_3");
            specialMove.SetLandmark(true);
            specialMove.SetupMovementPoint(-0.7f, Opponent.transform);
            specialMove.SetupObjective("tutorial_fight_basics_special_obj");
            specialMove.SetRoundEnding();
            specialMove.SetExitFromBattleEnabled(false);
            specialMove.SetActionButtonToFocus(BattleActionSlot.SlotAttack, false);
            specialMove.SetExitFromBattleEnabled(false);
            specialMove.SetTweenIgnoreTimeScaleOnPause(false);

            var finalNotification = new TutorialRoundStepShowMessage (this);
            finalNotification.SetAiState(false, true);
            finalNotification.SetExitFromBattleEnabled(false);
            finalNotification.SetTweenIgnoreTimeScaleOnPause(false);
            finalNotification.FreezeTime = true;
            finalNotification.MessageEventId = "tutorial_first_battle";

            // Scoring bout with two attack slots and one parry slot; unlike the try steps before
            // it, it sets no objective and no round ending.
            var normalRound = new TutorialRoundStepScoreHits(this, 5,
                new[] {BattleActionSlot.SlotAttack, BattleActionSlot.SlotAttack, BattleActionSlot.SlotParry}, false);
            normalRound.SetAiState(true, true);
            normalRound.SetAiPreset("tutorial_first_battle_1");
            normalRound.SetExitFromBattleEnabled(false);
            normalRound.SetTweenIgnoreTimeScaleOnPause(false);

            // Closing message built with null and false; it is shown after a 2.3 delay and is
            // marked with SetRoundEnding.
            var finishStepPlayerNotification = new TutorialRoundStepShowMessage(this, null, false);
            finishStepPlayerNotification.SetAiState(false, true);
            finishStepPlayerNotification.SetExitFromBattleEnabled(false);
            finishStepPlayerNotification.SetTweenIgnoreTimeScaleOnPause(false);
            finishStepPlayerNotification.FreezeTime = true;
            finishStepPlayerNotification.MessageEventId = "tutorial_first_battle_registration";
            finishStepPlayerNotification.MessageDelay = 2.3f;
            finishStepPlayerNotification.SetRoundEnding();

            // List order is run order, and IsTutorialHUD counts on it: indexes 0 to 5 are the
            // teaching steps, and 6 is finalNotification.
            Steps.Add(introNotification);
            Steps.Add(forwardTouch);
            Steps.Add(blockDescriptionStep);
            Steps.Add(blockStep);
            Steps.Add(specialMoveNotification);
            Steps.Add(specialMove);
            Steps.Add(finalNotification);
            Steps.Add(normalRound);
            Steps.Add(finishStepPlayerNotification);
        }

        /// <summary>
        /// Replay is off and points are not updated for this round.
        /// </summary>
        public override bool ReplayAvailable => false;
        public override bool ShouldUpdatePoints => false;

        public override string GetPlayerStyle()
        {
            return "classic";
        }

        /// <summary>
        /// True for indexes 0 to 5, from the intro message to the lunge step. From index 6, the
        /// final notification, onward it is false. For example, at CurrentStepIdx 7 (normalRound)
        /// the check 7 &lt; 6 fails, so the scoring bout runs without the tutorial HUD.
        /// </summary>
        protected override bool IsTutorialHUD()
        {
            return (CurrentStepIdx < 6);
        }

        /// <summary>
        /// Reads the points held by the Player object itself.
        /// </summary>
        public override int GetPlayerPoints()
        {
            return Player.Points;
        }

        public override int GetOpponentPoints()
        {
            return Opponent.Points;
        }


        public override void Dispose()
        {
            base.Dispose();
        }
    }
}
