namespace TelriTor.Tabpages
{
    /// <summary>
    /// A parameterless action, as raised by the read and write buttons of NetworkCommReadWrite.
    /// </summary>
    public delegate void DelegateClass();
}
