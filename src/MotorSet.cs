namespace MotorPLDCon
{
    /// <summary>
    /// 电机设置项
    /// </summary>
    public class MotorSet
    {
        public enum _SET_TYPE
        {
            EN_START_SET = 0,
            EN_STOP_SET,
            EN_SPEED_SET,
            EN_CURRENT_SET,
            EN_ACCEL_SET,
            EN_STEP_SET,
            EN_HOME_SET,
            EN_LIMIT_SET,
            EN_PROTECT_SET,
            EN_IO_SET,
            EN_COMM_SET,
            EN_SYSTEM_SET,
        };

        /// <summary>
        /// 各类设置在配置文件中的节名
        /// </summary>
        public static string[] SET_SECTION = { "SetStart", "SetStop", "SetSpeed", "SetCurrent", "SetAccel", "SetStep", "SetHome", "SetLimit", "SetProtect", "SetIO", "SetComm", "SetSystem" };

        public string name;     //寄存器变量名
        public ushort addr;     //寄存器地址
        public ushort value;    //配置文件的数值
    }
}
