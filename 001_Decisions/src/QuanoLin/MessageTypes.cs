namespace QuanoLin
{
    /// <summary>The kinds of message on the agent's live socket.</summary>
    public enum MessageTypes
    {
        InstanceAuthenticate = 1,
        Welcome = 2,
        Heartbeat = 3,
        Wakeup = 4,
        Ack = 5
    }
}
