namespace TelriTor.Devices.Tools.NetworkTest
{
    /// <summary>
    /// A test that can be run against a network device; Run does it and tells the outcome in
    /// Result.
    /// </summary>
    public abstract class NetworkTest
    {
        /// <summary>
        /// Name of the test shown to the user.
        /// </summary>
        public abstract string Name { get; }

        /// <summary>
        /// Outcome of the last run shown to the user; "" before the first.
        /// </summary>
        public string Result { get; protected set; }

        protected NetworkTest()
        {
            Result = "";
        }

        /// <summary>
        /// Runs the test (blocking); true when it passed.
        /// </summary>
        public abstract bool Run();
    }
}
