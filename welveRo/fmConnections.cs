namespace welveRo
{
    /// <summary>
    /// The current connections of the device manager, made for one product version.
    /// </summary>
    public class fmConnections
    {
        public fmConnections(BBVersion Version)
        {
        }
    }
}
