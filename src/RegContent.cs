using System;
using System.Collections.Generic;
using System.IO;

namespace MotorPLDCon
{
    /// <summary>
    /// 寄存器内容，按节名获取
    /// </summary>
    class RegContent : Dictionary<string, RegList>
    {
        private string[] _lines;

        public RegContent(string iniPath)
        {
            _lines = File.ReadAllLines(iniPath);
        }

        /// <summary>
        /// 读取配置文件一节的name=value行
        /// </summary>
        public List<KeyValuePair<string, string>> ReadIni(string section)
        {
            var lst = new List<KeyValuePair<string, string>>();
            bool insec = false;
            foreach (var ln in _lines)
            {
                string s = ln.Trim();
                if (s.StartsWith("[")) insec = (s == "[" + section + "]");
                else if (insec && s.Contains("=") && !s.StartsWith(";"))
                {
                    int p = s.IndexOf('=');
                    lst.Add(new KeyValuePair<string, string>(s.Substring(0, p).Trim(), s.Substring(p + 1).Trim()));
                }
            }
            return lst;
        }

        /// <summary>
        /// 读取寄存器节，地址为十六进制
        /// </summary>
        public void ReadSection(Register._REGISTER_TYPE tp)
        {
            string sec = Register.REGIST_SECTION[(int)tp];
            var lst = new RegList();
            foreach (var kv in ReadIni(sec))
                lst.Add(new Register { var = kv.Key, addr = Convert.ToUInt16(kv.Value, 16) });
            this[sec] = lst;
        }
    }
}
