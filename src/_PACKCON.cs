namespace MotorPLDCon
{
    class _PACKCON
    {
        public byte edpt;      //端点序号
        public byte cmd;       //功能指定
        public PackResolve._PACKTYPE pktp;    //协议类型
        public PackResolve._PKERRTYPE ertp;   //错误类型
        public Register._REGISTER_TYPE rtp;     //数据Flash的部分

        public byte rpos;      //读寄存器位
        public byte dpos;      //数据位

        public ushort rAddr;   //寄存器地址
        public ushort Count;   //数据个数
        public byte ByteCnt;   //字节个数
        /// <summary>
        /// Room for at most 16 register values per packet.
        /// </summary>
        public ushort[] Data = new ushort[16];    //写寄存器数值
    }
}
