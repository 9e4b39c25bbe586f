namespace FactoryControl
{
    /// <summary>
    /// 机械手位置
    /// </summary>
    public class RobotLocalation
    {
        public RobotLocalation(string x, string y, string z, string u, string v, string w)
        {
            X = x;
            Y = y;
            Z = z;
            U = u;
            V = v;
            W = w;
        }

        /// <summary>
        /// Each coordinate is kept as the string passed in; nothing here parses or checks it, so
        /// any text, null included, is accepted.
        /// </summary>
        public string X { get; }
        public string Y { get; }
        public string Z { get; }
        public string U { get; }
        public string V { get; }
        public string W { get; }
    }

    /// <summary>
    /// 运动速度模式
    /// </summary>
    public enum MotionSpeedMode
    {
        LowSpeed,
        MiddleSpeed,
        HighSpeed
    }
}
