using System.Collections.Generic;

namespace MotorPLDCon
{
    /// <summary>
    /// 寄存器节
    /// </summary>
    class RegList : List<Register>
    {
        /// <summary>
        /// 按变量名获取
        /// </summary>
        public Register this[string var] { get { return Find(r => r.var == var); } }

        /// <summary>
        /// 按地址获取，没有时为null
        /// </summary>
        public Register Address(ushort addr)
        {
            return Find(r => r.addr == addr);
        }
    }
}
