namespace SpeedMonitorClient.Util
{
    /// <summary>
    /// The speed-test server kept in Documents\NetSpeedTest\Server.dat.
    /// </summary>
    public class CustomServer
    {
        public int Id { get; set; }
        public string Host { get; set; }
        public double Latitude { get; set; }
        public double Longitude { get; set; }
    }
}
