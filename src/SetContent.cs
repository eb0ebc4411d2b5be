using System;
using System.Collections.Generic;

namespace MotorPLDCon
{
    /// <summary>
    /// 设置内容，按节名获取
    /// </summary>
    class SetContent : Dictionary<string, SetList>
    {
        private RegContent _regdata;

        public SetContent(RegContent regdata)
        {
            _regdata = regdata;
        }

        /// <summary>
        /// 读取设置节，RegSection行在前
        /// </summary>
        public void ReadSetting(MotorSet._SET_TYPE tp)
        {
            string sec = MotorSet.SET_SECTION[(int)tp];
            var lst = new SetList();
            foreach (var kv in _regdata.ReadIni(sec))
            {
                if (kv.Key == "RegSection") lst.RegSection = kv.Value;
                else lst.Add(new MotorSet { name = kv.Key, addr = _regdata[lst.RegSection][kv.Key].addr, value = Convert.ToUInt16(kv.Value) });
            }
            this[sec] = lst;
        }
    }
}
