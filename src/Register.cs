namespace MotorPLDCon
{
    /// <summary>
    /// 寄存器
    /// </summary>
    class Register
    {
        /// <summary>
        /// Types 0..4 hold addresses 0x70m0..0x70mF (m = type); types 5..7 are schemes 1..3 at
        /// 0x7m00..0x7mFF (m = type - 4).
        /// </summary>
        public enum _REGISTER_TYPE
        {
            EN_REGISTER_SYSTEM = 0,
            EN_REGISTER_MOTOR,
            EN_REGISTER_DRIVE,
            EN_REGISTER_STEP,
            EN_REGISTER_PROTECT,
            EN_REGISTER_SCHEME1,
            EN_REGISTER_SCHEME2,
            EN_REGISTER_SCHEME3,
        };

        /// <summary>
        /// 各类寄存器在配置文件中的节名
        /// </summary>
        public static string[] REGIST_SECTION = { "RegSystem", "RegMotor", "RegDrive", "RegStep", "RegProtect", "RegScheme1", "RegScheme2", "RegScheme3" };

        public ushort addr;     //寄存器地址
        public string var;      //变量名
        public ushort val;      //控制器的数值

        /// <summary>
        /// 读入控制器的数值
        /// </summary>
        public void ReadData(ushort data)
        {
            val = data;
        }
    }
}
