/*
 * Wraps one received packet's raw bytes and reads its type from byte 1 and, for a few type values,
 * a subtype from byte 5.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Recharge
{
    public class MT
    {
        /// <summary>
        /// 数据内容
        /// </summary>
        private byte[] m_data;

        public MT(byte[] data)
        {
            // The array is stored by reference, so later changes to the caller's array show
            // through Type and Subtype.
            this.m_data = data;
        }

        public MT(List<byte> data)
        {
            // ToArray makes a new array, so later changes to the list do not affect this packet.
            this.m_data = data.ToArray();
        }

        //获取 MT 类型。
        public byte Type
        {
            get
            {
                return this.m_data[1];
            }
        }

        //获取 MT 子类型。
        public byte Subtype
        {
            get
            {
                // True only when Type is 0x85, 0x8c, 0x11 or decimal 11. The packet then needs at
                // least six bytes. Any other type reports 0 without reading byte 5.
                if (!(this.Type != 0x85 && this.Type != 0x8c && this.Type != 0x11) || this.Type == 11)
                {
                    return this.m_data[5];
                }
                else
                {
                    return 0;
                }
            }
        }

        //指示该 MT 包是否有子类型。
        public bool HasSubtype
        {
            get
            {
                // A subtype byte of 0 reads the same as having no subtype.
                if (this.Subtype == 0)
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
        }
    }  
}
