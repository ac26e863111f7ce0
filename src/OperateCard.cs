/*
 * Drives a serial card reader through Pub.MachineJp. Each operation builds a command frame with
 * SendData, writes it to the port, then waits with WaitReceive for a reply to the same command
 * byte. Success is judged mostly by reply length: 10 for block writes, 26 for block reads, 7 for
 * the lamp and device number, and 5 for the fixed acknowledgement of config-card writes. The
 * constructor copies configuration into Pub and derives NewKeyBytes. UsbInit opens the port and
 * sets Sector, which picks the relative block numbers (Sector * 4 + n) that reads and writes
 * address. Several block operations resend once on a wrong-length reply.
 */
using Recharge.BLL;
using Recharge.Model;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Recharge
{     
    /// <summary>
    /// 操作卡
    /// </summary>
    public class OperateCard
    {
        /// <summary>
        /// 卡密码
        /// </summary>
        private string _newPassWord;

        /// <summary>
        /// 卡区
        /// </summary>
        public int Sector = 7;

        /// <summary>
        /// 新的密钥
        /// </summary>
        public byte[] NewKeyBytes = { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0xff, 0x07, 0x80, 0x69, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };

        /// <summary>
        /// 系统配置
        /// </summary>
        private readonly m_Config _bllConfig = new m_Config();


        /// <summary>
        /// 数据包集合
        /// </summary>
        private readonly ReceiveDataCollection _mReceiveDataCollection = new ReceiveDataCollection();

        /// <summary>
        /// 业主信息
        /// </summary>
        private BLL.m_Person bllPerson=new BLL.m_Person();

        /// <summary>
        /// 构造函数
        /// </summary>
        public OperateCard()
        {
            // Constructing this object also sets shared Pub statics. A configured number that is
            // not an integer makes int.Parse throw, and then the constructor fails.
            Pub.SerialPort = _bllConfig.GetValue(EnumSystemConfigKeys.SerialPort);
            Pub.PreMonthMoney = int.Parse(_bllConfig.GetValue(EnumSystemConfigKeys.PreMonthMoney));
            Pub.PreMonthCount = int.Parse(_bllConfig.GetValue(EnumSystemConfigKeys.PreMonthCount));
            Pub.EquipmentMemo = _bllConfig.GetValue(EnumSystemConfigKeys.EquipmentMemo);
            // The string is a fixed prefix followed by the configured number in decimal, so
            // leading zeros are dropped. It must reach 12 characters, which takes at least six
            // digits, or Substring throws. Each pair is parsed as hex, so a configured 123456
            // gives key bytes 3–5 of 0x12, 0x34, 0x56. A minus sign makes Convert.ToByte throw.
            _newPassWord ="303737" + int.Parse(_bllConfig.GetValue(EnumSystemConfigKeys.CardPassWord));
            NewKeyBytes[0] = Convert.ToByte(_newPassWord.Substring(0, 2), 16);
            NewKeyBytes[1] = Convert.ToByte(_newPassWord.Substring(2, 2), 16);
            NewKeyBytes[2] = Convert.ToByte(_newPassWord.Substring(4, 2), 16);
            NewKeyBytes[3] = Convert.ToByte(_newPassWord.Substring(6, 2), 16);
            NewKeyBytes[4] = Convert.ToByte(_newPassWord.Substring(8, 2), 16);
            NewKeyBytes[5] = Convert.ToByte(_newPassWord.Substring(10, 2), 16);
            // The same six bytes fill both 10–15 and 0–5, while bytes 6–9 keep their initial
            // values. Setting NewPassWord later does not recompute these bytes.
            NewKeyBytes[10] = Convert.ToByte(_newPassWord.Substring(0, 2), 16);
            NewKeyBytes[11] = Convert.ToByte(_newPassWord.Substring(2, 2), 16);
            NewKeyBytes[12] = Convert.ToByte(_newPassWord.Substring(4, 2), 16);
            NewKeyBytes[13] = Convert.ToByte(_newPassWord.Substring(6, 2), 16);
            NewKeyBytes[14] = Convert.ToByte(_newPassWord.Substring(8, 2), 16);
            NewKeyBytes[15] = Convert.ToByte(_newPassWord.Substring(10, 2), 16); 
        }

        /// <summary>
        /// 卡密码
        /// </summary>
        public string NewPassWord
        {
            get
            {
                return _newPassWord;
            }
            set
            {
                _newPassWord = value;
            }
        }

        /// <summary>
        /// 初始化
        /// </summary>
        /// <param name="strError"></param>
        /// <returns></returns>
        public bool UsbInit(out string strError)
        {
            try
            {
                // A port is created and initialised only when none exists. An existing MachineJp
                // is reused as is.
                if (Pub.MachineJp == null)
                {
                    try
                    {
                        System.Threading.Thread.Sleep(1);
                        Pub.MachineJp = new MachineJP();
                        Pub.MachineJp.Init(Pub.SerialPort);
                    }
                    catch (Exception ex)
                    {
                        // Clearing MachineJp lets the next call to UsbInit, or the lazy call in
                        // SendData, try again.
                        Pub.MachineJp = null;
                        strError = ex.Message;
                        Common.MessageBoxEx.MessageBoxEx.Show(ex.Message);
                        return false;
                    }
                }
            }
            catch (Exception ex)
            {
                // This outer handler only catches failures outside the inner try, and it reports
                // them without a message box.
                strError = "串口错误：" + ex.Message;
                return false;
            }

            // Sector is refreshed on every successful call, even when the port was already open.
            // This line throws if Pub.ModelVillage is null. UsbInit returns true whatever
            // OpenEqu's reply is.
            Sector = Pub.ModelVillage.i_CardChannel;
            OpenEqu();
            strError = "";
            return true;
        }

        /// <summary>
        /// 错误数据记录在log日志中
        /// </summary>
        /// <param name="bytes"></param>
        private void WriteErrorData(IEnumerable<byte> bytes)
        {
            // Bytes are written as lowercase hex pairs with a trailing space each, so { 0x55, 0x0A
            // } logs as "55 0a ".
            StringBuilder str = new StringBuilder();
            foreach (byte item in bytes)
            {
                str.Append(item.ToString("x2") + " ");
            }
            Com.WriteLog.AppendErrorLog(str.ToString());
        }

        /// <summary>
        /// 写卡 开卡
        /// </summary>
        /// <param name="overtime"></param>
        /// <param name="perid"></param>
        /// <param name="money"></param>
        /// <param name="iMonth"></param>
        /// <returns></returns>
        public bool WriteCardgl(string perid, string overtime, string money, int iMonth, out string msg)
        {
            //姓名和用户编号
            byte[] sendbytes = new byte[16];
            // Quotes are doubled to keep the code inside the SQL literal. Only the first match is
            // used. With no match the name stays empty, and bytes 0–7 remain zero.
            List<Model.m_Person> listPerson = bllPerson.GetModelList(string.Format("vc_code='{0}'", perid.Replace("'", "''")));
            string vc_Name = "";
            if (listPerson.Count> 0)
            {
                vc_Name = listPerson[0].vc_Name;
            }
            // Name bytes land from index 0. Anything past index 7 is overwritten by the number and
            // amount written next, and a name longer than 16 bytes throws
            // IndexOutOfRangeException.
            for (int i = 0; i < Encoding.Default.GetBytes(vc_Name).Count(); i++)
            {
                sendbytes[i] = Encoding.Default.GetBytes(vc_Name)[i];
            }
            // Only the low two bytes of the number are kept, high byte first on a little-endian
            // machine. For example, 1234 = 0x04D2 gives byte 8 = 0x04 and byte 9 = 0xD2, and
            // numbers above 65535 lose their upper bytes.
            int iperid = int.Parse(perid);
            sendbytes[8] = BitConverter.GetBytes(iperid)[1];
            sendbytes[9] = BitConverter.GetBytes(iperid)[0];
            //金额
            // The amount is stored in cents as a 4-byte little-endian int in bytes 10–13. Example:
            // "50" gives 5000 = 0x88, 0x13, 0, 0. Amounts above 21474836 wrap, because the
            // multiply is unchecked.
            byte[] moneybytes = BitConverter.GetBytes(int.Parse(money) * 100);
            for (int i = 0; i < moneybytes.Count(); i++)
            {
                sendbytes[10 + i] = moneybytes[i];
            }
            // Block 0 here means Sector * 4 + 0, authenticated with the card password digits.
            SendData(4, 0, sendbytes);
            //效验
            List<byte> bytes = new List<byte>();
            // A 10-byte reply counts as written. Any other length triggers exactly one resend
            // before failing.
            bytes.AddRange(Pub.MachineJp.WaitReceive(0x04));
            if (bytes.Count() != 10)
            {
                SendData(4, 0, sendbytes);
                bytes.Clear();
                bytes.AddRange(Pub.MachineJp.WaitReceive(0x04));
                if (bytes.Count() != 10)
                {
                    msg = "【金额】写卡错误！";
                    return false;
                }
            }
            //日期
            byte[] datebytes = new byte[16];
            // With iMonth 0, block 1 is cleared to zeros, which ReadCardDateAndMoney reads back as
            // a stored-value card. Values other than 0 and 1 leave block 1 untouched.
            if (iMonth == 0)
            {
                SendData(4, 1, datebytes);
                if (Pub.MachineJp.WaitReceive(0x04).Count() != 10)
                {
                    SendData(4, 1, datebytes);
                    if (Pub.MachineJp.WaitReceive(0x04).Count() != 10)
                    {
                        msg = "【日期】写卡错误！";
                        return false;
                    }
                }
            }
            if (iMonth == 1)
            {
                // A monthly card stores the amount in whole units, not cents, in bytes 0–1. For
                // example, "300" gives 0x2C, 0x01. Bytes 2–3 are overwritten by the date next, so
                // amounts above 65535 lose their upper bytes.
                moneybytes = BitConverter.GetBytes(int.Parse(money));
                for (int i = 0; i < moneybytes.Count(); i++)
                {
                    datebytes[i] = moneybytes[i];
                }
                // Characters 2–3, 4–5 and 6–7 of overtime become bytes 2, 3 and 4 as decimal
                // numbers. overtime needs at least 8 characters, each pair from 0 to 255.
                datebytes[2] = Convert.ToByte(overtime.Substring(2, 2));
                datebytes[3] = Convert.ToByte(overtime.Substring(4, 2));
                datebytes[4] = Convert.ToByte(overtime.Substring(6, 2));
                SendData(4, 1, datebytes);
                if (Pub.MachineJp.WaitReceive(0x04).Count() != 10)
                {
                    SendData(4, 1, datebytes);
                    if (Pub.MachineJp.WaitReceive(0x04).Count() != 10)
                    {
                        msg = "【日期】写卡错误！";
                        return false;
                    }
                }
            }
            msg = "【开卡成功】！";
            return true;
        }

        /// <summary>
        /// 读取卡日期和金额
        /// </summary>
        /// <param name="msg">0.卡号 1.用户编号 2.卡内余额 3.卡类型 4.卡内时间</param>
        /// <returns></returns>
        public bool ReadCardDateAndMoney(out string msg)
        {
            //读取金额   
            SendData(3, 0, new byte[1]);
            // Block 0 comes back as a 26-byte reply. The card id is at bytes 7–14, the holder
            // number at 15–16, and the balance starts at 17.
            byte[] monybytes = Pub.MachineJp.WaitReceive(3);
            if (monybytes.Count() != 26)
            {
                SendData(3, 0, new byte[1]);
                monybytes = Pub.MachineJp.WaitReceive(3);
                if (monybytes.Count() != 26)
                {
                    msg = "读取【金额】错误！";
                    return false;
                }
            }
            byte[] card1 = new byte[8];
            for (int i = 0; i < 8; i++)
            {
                card1[i] = monybytes[i + 7];
            }
            string id = Encoding.Default.GetString(card1);

            //用户编号
            byte[] personbyte = new byte[4];
            personbyte[0] = monybytes[16];
            personbyte[1] = monybytes[15];
            string strPersonId = BitConverter.ToInt32(personbyte, 0).ToString();

            // Six bytes are copied, but ToInt32 reads only the first four. These match bytes 10–13
            // of the block that WriteCardgl writes in cents.
            byte[] moneybytes = new byte[6];
            for (int i = 0; i < 6; i++)
            {
                moneybytes[i] = monybytes[17 + i];
            }
            string strMoney = "";
            //读取时间
            SendData(3, 1, new byte[1]);
            byte[] datebytes = Pub.MachineJp.WaitReceive(3);
            if (datebytes.Count() != 26)
            {
                SendData(3, 1, new byte[1]);
                datebytes = Pub.MachineJp.WaitReceive(3);
                if (datebytes.Count() != 26)
                {
                    msg = "读取【日期】错误！";
                    return false;
                }

            }
            int cardType = 0;
            byte[] byMoneyBytes = new byte[4];
            byMoneyBytes[0] = datebytes[7];
            byMoneyBytes[1] = datebytes[8];
            // Bytes 7–8 of the block-1 reply hold the monthly amount. Zero means a stored-value
            // card, whose balance is shown in whole units by integer division, so 5099 cents shows
            // as "50", with type 0. A nonzero value is shown as it is, with type 1.
            if (BitConverter.ToInt32(byMoneyBytes, 0) == 0)
            {
                strMoney = (BitConverter.ToInt32(moneybytes, 0) / 100).ToString();
                cardType = 0;
            }
            else
            {
                strMoney = BitConverter.ToInt32(byMoneyBytes, 0).ToString();
                cardType = 1;
            }

            byte[] bTime = new byte[3];
            for (int i = 0; i < 3; i++)
            {
                bTime[i] = datebytes[9 + i];
            }
            // Each date byte holds a decimal value, as WriteCardgl writes it, so 25 shows as "25".
            string MonthTime = "20" + bTime[0].ToString("d2") + "-" + bTime[1].ToString("d2") + "-" + bTime[2].ToString("d2");
            // The fields are joined by commas in a fixed order, so callers split on commas to read
            // them.
            msg = id + "," + strPersonId + "," + strMoney + "," + cardType.ToString() + "," + MonthTime;
            return true;
        }

        /// <summary>
        /// 打开指示灯
        /// </summary>
        /// <returns></returns>
        private bool OpenEqu()
        {
            // Command 1 carries no block or key, so the frame is just the header, command byte and
            // trailer. A 7-byte reply counts as success.
            SendData(1, 0, new byte[1]);
            return Pub.MachineJp.WaitReceive(0x01).Count() == 7;
        }

        /// <summary>
        /// 关指示灯
        /// </summary>
        /// <returns></returns>
        public void CloseEqu()
        {
            try
            {
                List<byte> bytes = new List<byte>();
                // This fixed frame goes straight to the port, not through SendData, and no reply
                // is awaited. Failures are only logged.
                bytes.AddRange(new byte[] { 0x55, 0x01, 0x00, 0x55 });

                if (Pub.MachineJp == null)
                {
                    string strError = "";
                    // This goes through the shared Pub.OperateCard, so it is that instance's
                    // Sector that UsbInit updates.
                    Pub.OperateCard.UsbInit(out strError);
                }
                if (Pub.MachineJp != null) Pub.MachineJp.WritePort(bytes.ToArray());
            }
            catch (Exception ex)
            {
                Com.WriteLog.AppendErrorLog(ex.Message);
            }
        }

        /// <summary>
        /// 口令修改
        /// </summary>
        /// <returns></returns>
        public bool ChangePassword()
        {
            // Command 5 goes to the last block of the sector (Sector * 4 + 3) with six 0xFF bytes
            // and the card password digits. No data from this call is added.
            SendData(5, 0, new byte[1]);
            return Pub.MachineJp.WaitReceive(0x05).Count() == 10;
        }

        /// <summary>
        /// 充值卡口令修改
        /// </summary>
        /// <returns></returns>
        public bool ChangePasswordConfigCard()
        {
            // Block 11 is addressed absolutely, with the fixed digit bytes in place of the card
            // password.
            SendData(5, 11, new byte[1]);
            return Pub.MachineJp.WaitReceive(0x05).Count() == 10;
        }

        /// <summary>
        /// 写设备编号卡
        /// </summary>
        /// <param name="iEquNumber">设备编号</param>
        public bool WriteEquNum(int iEquNumber)
        {
            // The low two bytes are sent high byte first on a little-endian machine, so 300 is
            // sent as 0x01, 0x2C. GetShouChiJiEquNumber reads it back in the same order.
            byte[] numberbytes = BitConverter.GetBytes(iEquNumber);
            List<byte> byteData = new List<byte> { };
            byteData.Add(numberbytes[1]);
            byteData.Add(numberbytes[0]);
            SendData(0x28, 0, byteData.ToArray());
            List<byte> lsReceiveData = new List<byte>(Pub.MachineJp.WaitReceive(0x28));

            int n = lsReceiveData.Count();
            if (n == 5)
            {
                // Only this exact 5-byte reply counts: 0x55, the command byte, 0x55, 0x0A, 0x0D.
                // Any other reply returns false.
                if (lsReceiveData[0] == 0x55 && lsReceiveData[1] == 0x28 && lsReceiveData[2] == 0x55 && lsReceiveData[3] == 0x0A && lsReceiveData[4] == 0x0D)
                {
                    return true;
                }
                else { return false; }
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 加款充值卡密码
        /// </summary> 
        public bool WriteAddMoneyPassword(int iPassWord)
        {
            byte[] numberbytes = BitConverter.GetBytes(iPassWord);
            // All four bytes are sent low byte first, unlike WriteEquNum.
            List<byte> byteData = new List<byte> { numberbytes[0], numberbytes[1], numberbytes[2], numberbytes[3] };
            SendData(0x21, 0, byteData.ToArray());
            List<byte> lsReceiveData = new List<byte>(Pub.MachineJp.WaitReceive(0x21));

            int n = lsReceiveData.Count();
            if (n == 5)
            {
                if (lsReceiveData[0] == 0x55 && lsReceiveData[1] == 0x21 && lsReceiveData[2] == 0x55 && lsReceiveData[3] == 0x0A && lsReceiveData[4] == 0x0D)
                {
                    return true;
                }
                else { return false; }
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 写扇区.
        /// </summary>
        public bool WriteConsumerblock()
        {
            // Only the low byte is sent. Sector 7 gives block 28 (0x1C), and sectors above 63
            // wrap.
            byte[] numberbytes = BitConverter.GetBytes(Sector * 4);
            List<byte> byteData = new List<byte> { numberbytes[0] };
            SendData(0x23, 0, byteData.ToArray());
            List<byte> lsReceiveData = new List<byte>(Pub.MachineJp.WaitReceive(0x23));

            int n = lsReceiveData.Count();
            if (n == 5)
            {
                if (lsReceiveData[0] == 0x55 && lsReceiveData[1] == 0x23 && lsReceiveData[2] == 0x55 && lsReceiveData[3] == 0x0A && lsReceiveData[4] == 0x0D)
                {
                    return true;
                }
                else { return false; }
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 写消费机配置
        /// </summary>
        /// <param name="iSector">消费段</param>
        /// <param name="iPassword">消费密码</param>
        public bool WriteXiaofeijiConfig(int iSector, int iPassword)
        {
            // strErrormsg is only written to the log. The caller sees just the bool.
            string strErrormsg = "";
            //第8块 时间、消费段  
            byte[] bytes = new byte[16];
            // Clock values are stored as decimal numbers (two-digit year), not BCD. Byte 14 holds
            // the low byte of iSector * 4.
            bytes[8] = Convert.ToByte(DateTime.Now.ToString("yy"));
            bytes[9] = Convert.ToByte(DateTime.Now.ToString("MM"));
            bytes[10] = Convert.ToByte(DateTime.Now.ToString("dd"));
            bytes[11] = Convert.ToByte(DateTime.Now.ToString("HH"));
            bytes[12] = Convert.ToByte(DateTime.Now.ToString("mm"));
            bytes[13] = Convert.ToByte(DateTime.Now.ToString("ss"));
            bytes[14] = BitConverter.GetBytes(iSector * 4)[0];
            // SendData sends blocks 8 and 9 to those absolute block numbers, using the fixed digit
            // bytes rather than the card password.
            SendData(0x04, 8, bytes);
            List<byte> bInputByte = new List<byte>();
            bInputByte.AddRange(Pub.MachineJp.WaitReceive(0x04));
            if (bInputByte.Count() != 10)
            {
                SendData(0x04, 8, bytes);
                bInputByte.Clear();
                bInputByte.AddRange(Pub.MachineJp.WaitReceive(0x04));
                if (bInputByte.Count() != 10)
                {
                    strErrormsg = "【设备卡】【扇区】写卡错误！";
                    Com.WriteLog.AppendErrorLog(strErrormsg);
                    return false;
                }
            }

            //第9块 消费操作密码 
            byte[] bytes2 = new byte[16] { 0, 0, 0, 0, 0, 0, 0x03, 0x01, 0x03, 0x00, 0x03, 0x01, 0, 0, 0, 0 };
            // iPassword needs at least six decimal digits. Each of the first six becomes one byte,
            // so 123456 gives 1, 2, 3, 4, 5, 6. Fewer digits make Substring throw, and a minus
            // sign makes byte.Parse throw. Bytes 6–11 keep their preset values.
            bytes2[0] = byte.Parse(iPassword.ToString().Substring(0, 1));
            bytes2[1] = byte.Parse(iPassword.ToString().Substring(1, 1));
            bytes2[2] = byte.Parse(iPassword.ToString().Substring(2, 1));
            bytes2[3] = byte.Parse(iPassword.ToString().Substring(3, 1));
            bytes2[4] = byte.Parse(iPassword.ToString().Substring(4, 1));
            bytes2[5] = byte.Parse(iPassword.ToString().Substring(5, 1));
            SendData(0x04, 9, bytes2);
            if (Pub.MachineJp.WaitReceive(0x04).Count() != 10)
            {
                SendData(0x04, 9, bytes2);
                if (Pub.MachineJp.WaitReceive(0x04).Count() != 10)
                {
                    strErrormsg = "【设备卡】【消费密码】写卡错误！";
                    Com.WriteLog.AppendErrorLog(strErrormsg);
                    return false;
                }
            }
            strErrormsg = "【写卡成功】！";
            return true;
        }

        /// <summary>
        /// 写余额不足取款的密码卡
        /// </summary>
        /// <returns></returns>
        public bool WriteLessMoneyPassword()
        {
            // Each of the first six characters of Pub.StrCardPassWord must be a digit. Each one
            // becomes a byte from 0 to 9, and a shorter string throws.
            List<byte> byteData = new List<byte> { (byte)int.Parse(Pub.StrCardPassWord.Substring(0, 1)), (byte)int.Parse(Pub.StrCardPassWord.Substring(1, 1)), (byte)int.Parse(Pub.StrCardPassWord.Substring(2, 1)), (byte)int.Parse(Pub.StrCardPassWord.Substring(3, 1)), (byte)int.Parse(Pub.StrCardPassWord.Substring(4, 1)), (byte)int.Parse(Pub.StrCardPassWord.Substring(5, 1)) };
            SendData(0x22, 0, byteData.ToArray());
            List<byte> lsReceiveData = new List<byte>(Pub.MachineJp.WaitReceive(0x22));

            int n = lsReceiveData.Count();
            if (n == 5)
            {
                if (lsReceiveData[0] == 0x55 && lsReceiveData[1] == 0x22 && lsReceiveData[2] == 0x55 && lsReceiveData[3] == 0x0A && lsReceiveData[4] == 0x0D)
                {
                    return true;
                }
                else { return false; }
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 向设备发送命令
        /// </summary>
        /// <param name="bSendType"></param>
        /// <param name="iSector"></param>
        /// <param name="bytes"></param>
        private void SendData(byte bSendType, int iSector, IEnumerable<byte> bytes)
        {
            // The frame is 0x55, the command byte, any block number, key bytes and payload, then
            // 0xEB, 0x55. When the port is missing, initialisation is attempted first, and if it
            // still fails WritePort is called on null.
            if (Pub.MachineJp == null)
            {
                string strError = "";
                Pub.OperateCard.UsbInit(out strError);
            }
            List<byte> framebytes = new List<byte> { 0x55, bSendType };
            byte[] bytesf = { 0xff, 0xff, 0xff, 0xff, 0xff, 0xff };
            byte[] fixedbytes = { 0x03, 0x01, 0x03, 0x00, 0x03, 0x01 };
            byte[] passwordbytes = { 0x03, 0x01, 0x03, 0x00, 0x03, 0x01 };
            // The password digits are parsed for every command, even those that do not send them.
            // Every command therefore throws unless Pub.StrCardPassWord starts with six digits.
            passwordbytes[0] = byte.Parse(Pub.StrCardPassWord.Substring(0, 1));
            passwordbytes[1] = byte.Parse(Pub.StrCardPassWord.Substring(1, 1));
            passwordbytes[2] = byte.Parse(Pub.StrCardPassWord.Substring(2, 1));
            passwordbytes[3] = byte.Parse(Pub.StrCardPassWord.Substring(3, 1));
            passwordbytes[4] = byte.Parse(Pub.StrCardPassWord.Substring(4, 1));
            passwordbytes[5] = byte.Parse(Pub.StrCardPassWord.Substring(5, 1));
            switch (bSendType)
            {
                case 0x01:
                    {
                        break;
                    }
                case 0x03:
                    {
                        // Reads send the relative block and the password digits but ignore the
                        // caller's bytes. For example, Sector 7 with iSector 1 reads block 29.
                        framebytes.Add(BitConverter.GetBytes(Sector * 4 + iSector)[0]);
                        framebytes.AddRange(passwordbytes);
                    }
                    break;
                case 0x04:
                    {

                        if (iSector == 8 || iSector == 9)
                        {
                            // 8 + (iSector - 8) equals iSector, so blocks 8 and 9 are absolute
                            // block numbers authenticated with the fixed digits.
                            framebytes.Add(BitConverter.GetBytes(8 + (iSector - 8))[0]);
                            framebytes.AddRange(fixedbytes);
                        }
                        else
                        {
                            framebytes.Add(BitConverter.GetBytes(Sector * 4 + iSector)[0]);
                            framebytes.AddRange(passwordbytes);
                        }
                        framebytes.AddRange(bytes);
                        break;
                    }
                case 0x05:
                    {

                        if (iSector == 11)
                        {
                            framebytes.Add(BitConverter.GetBytes(11)[0]);
                            framebytes.AddRange(bytesf);
                            framebytes.AddRange(fixedbytes);
                        }
                        else
                        {
                            framebytes.Add(BitConverter.GetBytes(Sector * 4 + 3)[0]);
                            framebytes.AddRange(bytesf);
                            framebytes.AddRange(passwordbytes);
                        }

                        break;
                    }
                // These commands send only the header and trailer and drop the caller's bytes.
                // Command values that are not listed behave the same way.
                case 0x18:
                    break;
                case 0x06:
                    break;
                case 0x09:
                    break;
                case 0x41:
                    break;
                case 0x42:
                    break;
                case 0x27:
                    // These commands append the payload directly, with no block number or key
                    // bytes.
                    framebytes.AddRange(bytes);
                    break;
                case 0x28:
                    framebytes.AddRange(bytes);
                    break;
                case 0x21:
                    framebytes.AddRange(bytes);
                    break;
                case 0x22:
                    framebytes.AddRange(bytes);
                    break;
                case 0x23:
                    framebytes.AddRange(bytes);
                    break;
            }
            framebytes.AddRange(new byte[] { 0xeb, 0x55 });
            // A 2 ms pause comes before each write to the port.
            System.Threading.Thread.Sleep(2);
            Pub.MachineJp.WritePort(framebytes.ToArray());
        }

        /// <summary>
        /// 读卡
        /// </summary>
        /// <param name="msg"></param>
        /// <returns></returns>
        public bool ReadCardPersonId(out string msg)
        {
            // Unlike ReadCardDateAndMoney, this read is tried only once.
            SendData(0x03, 0, new byte[1]);
            byte[] bytes = Pub.MachineJp.WaitReceive(0x03);
            if (bytes.Count() != 26)
            {
                msg = "读卡错误";
                return false;
            }
            else
            {
                // The holder's number sits in bytes 15–16, high byte first, as ReadCardDateAndMoney
                // decodes it.
                msg = ((bytes[15] << 8) | bytes[16]).ToString();
                return true;
            }
        }

        /// <summary>
        /// 读取手持机设备编号
        /// </summary>
        /// <returns></returns>
        public int GetShouChiJiEquNumber()
        {
            SendData(0x18, 0, new byte[1]);
            List<byte> bytes = new List<byte>();
            bytes.AddRange(Pub.MachineJp.WaitReceive(0x18));
            // A valid reply is 7 bytes starting 0x55, 0x18. Bytes 2–3 hold the number, high byte
            // first, so 0x01, 0x2C gives 300. Any other reply gives -1.
            if (bytes.Count == 7)
            {
                if (bytes[0] == 0x55 && bytes[1] == 0x18)
                {
                    byte[] byNumber = new byte[4];
                    byNumber[0] = bytes[3];
                    byNumber[1] = bytes[2];
                    return BitConverter.ToInt32(byNumber, 0);
                }
                else { return -1; }
            }
            else { return -1; }
        }

        /// <summary>
        /// 从手持机里读取数据
        /// </summary>
        public List<byte> GetShouChiJiData()
        {
            List<byte> lsAllData = new List<byte>();

            // The raw reply is returned without any length or header check.
            SendData(0x06, 0, new byte[1]);
            lsAllData.Clear();
            lsAllData.AddRange(Pub.MachineJp.WaitReceive(0x06));
            return lsAllData;
        }

        public List<byte> GetSDData()
        {
            List<byte> lsAllData = new List<byte>();

            // Same pattern as GetShouChiJiData but with command 0x41. The reply is returned
            // unchecked.
            SendData(0x41, 0, new byte[1]);
            lsAllData.Clear();
            lsAllData.AddRange(Pub.MachineJp.WaitReceive(0x41));
            return lsAllData;
        }

        /// <summary>
        /// 设置手持机日期时间
        /// </summary>
        public void SetShouchijiDateTime()
        {
            // The clock is sent as decimal values with a two-digit year, matching
            // WriteXiaofeijiConfig. The reply is awaited but not checked.
            List<byte> bytes = new List<byte> { 
            Convert.ToByte(DateTime.Now.ToString("yy")), 
            Convert.ToByte(DateTime.Now.ToString("MM")), 
            Convert.ToByte(DateTime.Now.ToString("dd")), 
            Convert.ToByte(DateTime.Now.ToString("HH")), 
            Convert.ToByte(DateTime.Now.ToString("mm")), 
            Convert.ToByte(DateTime.Now.ToString("ss")) };
            SendData(0x27, 0, bytes.ToArray());
            Pub.MachineJp.WaitReceive(0x27);
        }

        /// <summary>
        /// 清除SD数据
        /// </summary>
        public void ClearSdData()
        {
            // The reply is awaited only to consume it. Success is not reported.
            SendData(0x42, 0, new byte[1]);
            Pub.MachineJp.WaitReceive(0x42);
        }

        /// <summary>
        /// 清除手持机数据
        /// </summary>
        public void ClearShouchijiData()
        {
            // Same as ClearSdData with command 0x09. The reply is not checked.
            SendData(0x09, 0, new byte[1]);
            Pub.MachineJp.WaitReceive(0x09);
        }
    }
}
