namespace DraviBex.ClientConfig
{
    // The settings the client shares with the server; none of them are read by the client yet
    // (TaskInitDependencyInjection only makes one).
    public class SharedConfig
    {
    }
}
