/*
 * Keeps received packets tagged with a type byte and an arrival time in a list guarded by one
 * static lock. Add appends a packet and drops entries older than three minutes. Each Get removes
 * and returns the earliest matching packet, or null if there is none.
 */
using System;
using System.Collections.Generic;

namespace Recharge
{
    /// <summary>
    /// 数据包
    /// </summary>
    public class ReceiveData
    {
        public byte[] Data { get; set; }

        public DateTime AddTime { get; set; }

        public byte Type { get; set; }

        /// <summary>
        /// The constructor just stores the three values.
        /// </summary>
        public ReceiveData(byte type, byte[] data, DateTime addTime)
        {
            Type = type;
            Data = data;
            AddTime = addTime;
        }
    }

    /// <summary>
    /// 接收数据
    /// </summary>
    public class ReceiveDataCollection
    {
        /// <summary>
        /// 锁
        /// </summary>
        private static object _lock = new object();

        /// <summary>
        /// 接收数据
        /// </summary>
        private List<ReceiveData> m_ReceiveDataList = new List<ReceiveData>();

        /// <summary>
        /// 过期时间 3分钟
        /// </summary>
        private int m_Timeout = 3;

        /// <summary>
        /// 构造函数
        /// </summary>
        public ReceiveDataCollection()
        {

        }

        /// <summary>
        /// 添加数据
        /// </summary>
        /// <param name="type"></param>
        /// <param name="subtype"></param>
        /// <param name="data"></param>
        public void Add(byte type, byte subtype, byte[] data)
        {
            // The lock object is static, so all collections share it and serialise against each
            // other.
            lock (ReceiveDataCollection._lock)
            {
                // The subtype argument is not stored. Lookups go by type alone.
                ReceiveData obj = new ReceiveData(type, data, DateTime.Now);
                m_ReceiveDataList.Add(obj);

                //清除过期数据
                for (int i = m_ReceiveDataList.Count - 1; i >= 0; i--)
                {
                    // Walking backward keeps RemoveAt from shifting entries that are not yet
                    // checked. An entry expires once it is more than three minutes old, and expiry
                    // happens only inside Add.
                    if (DateTime.Now.Subtract((m_ReceiveDataList[i]).AddTime).TotalMinutes > m_Timeout)
                    {
                        m_ReceiveDataList.RemoveAt(i);
                    }
                }
            }
        }

        /// <summary>
        /// 查询并删除数据
        /// </summary>
        /// <param name="type"></param>
        /// <param name="subtype"></param>
        /// <returns></returns>
        public byte[] Get(byte type, byte subtype)
        {
            // subtype is ignored, so this behaves exactly like Get(type).
            lock (ReceiveDataCollection._lock)
            {
                ReceiveData rData = null;
                for (int i = 0; i < m_ReceiveDataList.Count; i++)
                {
                    // The list is in insertion order, so the earliest packet of the type is
                    // returned first and removed, and it can be fetched only once.
                    if (m_ReceiveDataList[i].Type == type)
                    {
                        rData = m_ReceiveDataList[i];
                        m_ReceiveDataList.RemoveAt(i);
                        return rData.Data;
                    }
                }
                return null;
            }
        }

        /// <summary>
        /// 查询并删除数据
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        public byte[] Get(byte type)
        {
            lock (ReceiveDataCollection._lock)
            {
                ReceiveData rData = null;
                for (int i = 0; i < m_ReceiveDataList.Count; i++)
                {
                    if (m_ReceiveDataList[i].Type == type)
                    {
                        rData = m_ReceiveDataList[i];
                        m_ReceiveDataList.RemoveAt(i);
                        return rData.Data;
                    }
                }
                // null means no packet of that type is waiting.
                return null;
            }
        }
    } 
}
