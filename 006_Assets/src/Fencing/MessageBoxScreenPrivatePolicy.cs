namespace Fencing
{
    /// <summary>The privacy policy dialog of the first start (its own prefab: accept, or read the policy).</summary>
    public class MessageBoxScreenPrivatePolicy : MessageBoxScreen
    {
    }
}
