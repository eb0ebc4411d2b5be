using System.Collections.Generic;

namespace MotorPLDCon
{
    /// <summary>
    /// 按寄存器变量名的数值，读取没有的变量名时抛出异常
    /// </summary>
    public class DataList : Dictionary<string, object>
    {
    }
}
