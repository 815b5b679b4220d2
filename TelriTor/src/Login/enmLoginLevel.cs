namespace TelriTor.Login
{
    /// <summary>
    /// Access levels of a user, lowest first. A tab page or function is available when its level
    /// is at most the level of the logged-in user.
    /// </summary>
    public enum enmLoginLevel
    {
        LEVEL_OFF,
        ReadOnly,
        LEVEL1,
        User,
        Amateur,
        Service
    }
}
