using DraviBex.SharedLogic.Defs;
using UnityDI;

namespace Fencing
{
    /// <summary>
    /// A campaign level as the client shows and logs it: the state the shared logic keeps for it (Data)
    /// and the level's definition.
    /// </summary>
    public class CampaignLevelState
    {
        public CampaignLevelState(S.CampaignLevelState data)
        {
            var defs = ContainerHolder.Container.Resolve<Definitions>();
            Data = data;
            Def = defs.LevelDefsById[data.Id];
            MultiStaged = Def.IsMultiStaged(defs);
            IsLastStage = Def.IsLastStage(defs);
        }

        public S.CampaignLevelState Data { get; }
        public CampaignLevelDef Def { get; }
        public bool MultiStaged { get; }
        public bool IsLastStage { get; }

        public string Id
        {
            get { return Data.Id; }
        }

        public S.EventState EventState
        {
            get { return Data.EventState; }
        }

        public int CurrentLevel
        {
            get { return Data.CurrenLevel; }
        }
    }
}
