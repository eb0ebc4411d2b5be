namespace MotorPLDCon
{
    /// <summary>
    /// 规划步进
    /// </summary>
    class SchemeStep
    {
        public int stp;         //步进序号
        public ushort set;      //设定值
        public ushort lim;      //限定值
        public ushort chg;      //变化值
    }
}
