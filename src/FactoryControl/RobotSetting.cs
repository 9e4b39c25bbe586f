namespace Robot
{
    /// <summary>
    /// 机械手设置
    /// </summary>
    public class RobotSetting
    {
        /// <summary>
        /// 机械手名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 服务器IP
        /// </summary>
        public string IP { get; set; }

        /// <summary>
        /// 服务器端口
        /// </summary>
        public int Port { get; set; }
    }
}
