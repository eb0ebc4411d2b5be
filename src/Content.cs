/*
 * Loads the register and settings tables from Motorset.ini, next to the executable, on first use
 * and moves values between those tables and the device over the serial link. Each transfer builds
 * a one-register request with PackResolve, sends it, and parses the reply. For reads, the returned
 * word is stored into the matching Register. GetUartRegisterValuesAsync only sends a pack that the
 * caller has already built and decodes the reply, while the step and setting methods build their
 * own packs. Both tables are static and shared by every caller, and touching frmset always loads
 * regdata first.
 */
using System;
using System.IO;
using System.Reflection;
using System.Threading.Tasks;

namespace MotorPLDCon
{
    /// <summary>
    /// 内容管理
    /// </summary>
    class Content
    {
        /// <summary>
        /// 配置文件
        /// </summary>
        public static string configPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\Motorset.ini";

        /// <summary>
        /// 寄存器数据
        /// </summary>
        private static RegContent _reginst = null;
        /// <summary>
        /// Built on first read: the RegContent is created from configPath and every section from
        /// EN_REGISTER_SYSTEM to EN_REGISTER_SCHEME3 is read once. Later reads return that same
        /// instance.
        /// </summary>
        public static RegContent regdata
        {
            get
            {
                if (_reginst == null)
                {
                    _reginst = new RegContent(configPath);
                    //载入寄存器数据
                    for (var tp = Register._REGISTER_TYPE.EN_REGISTER_SYSTEM; tp <= Register._REGISTER_TYPE.EN_REGISTER_SCHEME3; tp++)
                        _reginst.ReadSection(tp);
                }
                return _reginst;
            }
        }

        /// <summary>
        /// 设置管理
        /// </summary>
        private static SetContent _setting = null;
        public static SetContent frmset
        {
            get
            {
                if (_setting == null)
                {
                    // SetContent is given regdata, so the first access here also loads the
                    // register tables before the setting sections EN_START_SET through
                    // EN_SYSTEM_SET are read.
                    _setting = new SetContent(regdata);

                    for (var tp = MotorSet._SET_TYPE.EN_START_SET; tp <= MotorSet._SET_TYPE.EN_SYSTEM_SET; tp++)
                        _setting.ReadSetting(tp);
                }
                return _setting;
            }
        }

        /// <summary>
        /// 按字符地址获取
        /// </summary>
        public static Register GetRegisterSet(Register._REGISTER_TYPE rtp, string vname)
        {
            // The enum value indexes REGIST_SECTION to get the section name, and the register is
            // then found by its name within that section.
            var lst = regdata[Register.REGIST_SECTION[(int)rtp]];
            return lst[vname];
        }

        /// <summary>
        /// 按数值地址获取
        /// </summary>
        public static Register GetRegisterSet(ushort addr)
        {
            //判断地址范围
            if ((addr & 0xf000) != 0x7000) return null;

            RegList lst;
            //系统设置
            var rt = Register._REGISTER_TYPE.EN_REGISTER_SYSTEM;
            // Only addresses whose top nibble is 7 reach this point. A nonzero second nibble m
            // selects a scheme section. For example, 0x7205 gives m = 2 and the type one step past
            // EN_REGISTER_SCHEME1. If m is above 3 the result is null, and if m is 0 the else
            // branch runs.
            if ((addr & 0xf00) > 0)
            {
                byte m = (byte)((addr & 0xf00) >> 8);
                //错误的地址
                if (m > 3) return null;
                //滑块地址计算
                rt = Register._REGISTER_TYPE.EN_REGISTER_SCHEME1 + (m - 1);
                lst = regdata[Register.REGIST_SECTION[(int)rt]];
                return lst.Address(addr);
            }
            else
            {
                // With the second nibble zero, the third nibble is used directly as the register
                // type. For example, 0x7034 gives m = 3 and section index 3, while values of 5 and
                // up return null.
                byte m = (byte)((addr & 0xf0) >> 4);
                if (m >= 5) return null;
                rt = (Register._REGISTER_TYPE)m;
                lst = regdata[Register.REGIST_SECTION[(int)rt]];
                return lst.Address(addr);
            }
        }
        /// <summary>
        /// 按字符地址获取
        /// </summary>
        public static Register GetRegisterSet(String strAddr)
        {
            // Convert.ToUInt16 parses decimal text, so "28672" maps to 0x7000. Non-numeric or
            // out-of-range text throws instead of returning null.
            ushort addr = Convert.ToUInt16(strAddr);
            return GetRegisterSet(addr);
        }

        /// <summary>
        /// 获取寄存器的数值
        /// </summary>
        public static async Task<Register> GetUartRegisterValuesAsync()
        {
            // Sends the pack that was last built, then looks up the register by the request's
            // rAddr, not by anything in the reply. It returns null if the send does not report 3,
            // the reply does not parse, or the address maps to no register. Otherwise the first
            // reply word is stored through ReadData.
            Register reg = null;
            //发送数据到串口
            if (await PackResolve.TryGetUartSendDataAsync(3) != 3) return null;
            //接收数据，解包
            if (PackResolve.ResolveRecvModbusPack())
            {
                //处理数据
                reg = GetRegisterSet(PackResolve.SendCon.rAddr);
                if (reg != null) reg.ReadData(PackResolve.RecvCon.Data[0]);
            }
            return reg;
        }

        /// <summary>
        /// 加载规划步进
        /// </summary>
        public static async Task<SchemeStep> LoadSchemeStepValuesAsync(int schno, SchemeStep stp)
        {
            //计算注册表名
            int regid = 3 + schno;
            // The section index is 3 + schno, and step registers are named "step" plus the step
            // number, so step 2 reads the register named step2.
            RegList reglst = regdata[Register.REGIST_SECTION[regid]];
            //计算节名称
            string vname = "step" + stp.stp.ToString();
            //按节名称获取注册表内容
            ushort addr = reglst[vname].addr;
            ushort[] dlst = new ushort[1];
            //获取步进设置值
            for (int i = 0; i < 3; i++)
            {
                dlst[0] = 0;
                // Three consecutive addresses are read, addr, addr + 1 and addr + 2, giving set,
                // lim and chg in that order. The zero in dlst is only the payload of a read
                // request.
                PackResolve.BuildModbusPack(PackResolve.frmMain.EndpointNo, PackResolve._PACKTYPE.PACK_03REQU, dlst, (ushort)(addr + i));
                //发送数据到串口
                if (await PackResolve.TryGetUartSendDataAsync(3) != 3) return null;
                //接收数据，解包
                if (!PackResolve.ResolveRecvModbusPack()) return null;
                // Only the first word is matched to a register and written into the table through
                // ReadData. lim and chg are stored only in stp.
                if (i == 0)
                {
                    //处理数据
                    Register reg = GetRegisterSet(PackResolve.SendCon.rAddr);
                    if (reg == null) return null;
                    stp.set = PackResolve.RecvCon.Data[0];
                    reg.ReadData(PackResolve.RecvCon.Data[0]);
                }
                else if (i == 1) stp.lim = PackResolve.RecvCon.Data[0];
                else stp.chg = PackResolve.RecvCon.Data[0];
            }
            // Any failed exchange returns null partway through, so the caller's stp may already
            // hold fields updated in earlier iterations.
            return stp;
        }
        /// <summary>
        /// 保存规划步进
        /// </summary>
        public static async Task<SchemeStep> SaveSchemeStepValuesAsync(int schno, SchemeStep stp)
        {
            //计算注册表名
            int regid = 3 + schno;
            RegList reglst = regdata[Register.REGIST_SECTION[regid]];
            //计算节名称
            string vname = "step" + stp.stp.ToString();
            //按节名称获取注册表内容
            ushort addr = reglst[vname].addr;
            ushort[] dlst = new ushort[1];
            for (int i = 0; i < 3; i++)
            {
                ushort send;
                if (i == 0) send = stp.set;
                else if (i == 1) send = stp.lim;
                else send = stp.chg;
                dlst[0] = send;
                // set, lim and chg are each written with a 06 pack to addr, addr + 1 and addr + 2
                // in turn.
                PackResolve.BuildModbusPack(PackResolve.frmMain.EndpointNo, PackResolve._PACKTYPE.PACK_06PACK, dlst, (ushort)(addr + i));
                //发送数据到串口
                if (await PackResolve.TryGetUartSendDataAsync(3) != 3) return null;
                //接收数据，解包
                if (!PackResolve.ResolveRecvModbusPack()) return null;
                //检验数据
                ushort recv = PackResolve.RecvCon.Data[0];
                // The reply must echo the written value. A mismatch returns null, and writes
                // already made to earlier addresses are not undone here.
                if (send != recv) return null;
            }
            return stp;
        }

        /// <summary>
        /// 加载各电机设置内容
        /// </summary>
        public static async Task<DataList> LoadSettingValuesAsync(int seleidx)
        {
            DataList datalst = new DataList();
            string sname = MotorSet.SET_SECTION[seleidx];
            SetList setctn = frmset[sname];
            string rsec = setctn.RegSection;
            ushort[] dlst = new ushort[1];
            //读取各个设置
            for (int i = 0; i < setctn.Count; i++)
            {
                // Each entry of the chosen section is read in its own exchange, and the reply is
                // stored in datalst under the register's var name. The first failed item returns
                // null, discarding everything read so far.
                dlst[0] = setctn[i].value;
                PackResolve.BuildModbusPack(PackResolve.frmMain.EndpointNo, PackResolve._PACKTYPE.PACK_03REQU, dlst, setctn[i].addr);
                Register reg = await GetUartRegisterValuesAsync();
                if (reg != null) datalst[reg.var] = reg.val; else return null;
            }
            return datalst;
        }
        /// <summary>
        /// 存储各电机设置内容
        /// </summary>
        public static async Task<bool> SaveSettingValuesAsync(int seleidx, DataList datalst)
        {
            string sname = MotorSet.SET_SECTION[seleidx];
            SetList setctn = frmset[sname];
            string rsec = setctn.RegSection;
            ushort[] dlst = new ushort[1];
            //写入各个设置
            for (int i = 0; i < setctn.Count; i++)
            {
                // The value is looked up by the entry's name and converted to ushort, which throws
                // if it is not numeric or lies outside 0 to 65535.
                dlst[0] = Convert.ToUInt16(datalst[setctn[i].name]);
                PackResolve.BuildModbusPack(PackResolve.frmMain.EndpointNo, PackResolve._PACKTYPE.PACK_06PACK, dlst, setctn[i].addr);
                //获取数据并处理
                Register reg = await GetUartRegisterValuesAsync();
                // Returns false at the first item whose exchange fails, and items written before
                // it are not rolled back.
                if (reg != null)
                {
                    reg.ReadData(PackResolve.RecvCon.Data[0]);
                }
                else return false;
            }
            return true;
        }
    }
}
