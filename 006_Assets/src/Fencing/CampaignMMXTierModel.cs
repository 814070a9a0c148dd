
/*
 * Per-tier binding target; its bindable method asks the screen to move to the tier index captured
 * at construction.
 */
namespace Fencing
{
    public class CampaignMMXTierModel
    {
        private readonly CampaignMMXScreen _screen;

        private readonly int _tierIndex;
        
        public CampaignMMXTierModel(CampaignMMXScreen screen, int tierIndex)
        {
            _screen = screen;
            _tierIndex = tierIndex;
        }

        [BindableMethod]
        public void MoveToCityButtonBlick()
        {
            _screen.MoveToTier(_tierIndex);
        }
    }
}
