using System.Collections.Generic;

namespace MotorPLDCon
{
    /// <summary>
    /// 设置节
    /// </summary>
    class SetList : List<MotorSet>
    {
        /// <summary>
        /// 设置项所属的寄存器节
        /// </summary>
        public string RegSection;
    }
}
