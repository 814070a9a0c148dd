using DraviBex.TaskQueueLib;
using Facebook.Unity;

namespace FacebookIntegration
{
    /// <summary>Starts the Facebook SDK (a session kept from the last run comes back with it).</summary>
    public class TaskInitFacebook : Task
    {
        public override void Run()
        {
            if (FB.IsInitialized)
            {
                OnComplete(this);
                return;
            }

            FB.Init(() => OnComplete(this));
        }
    }
}
