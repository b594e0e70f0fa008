/*
 * Holds four Int32 parts of an identifier (increment, machine, process ID and timestamp) as
 * settable auto-properties, with no logic that combines, checks or generates them.
 */
using System;

namespace CYVATEC.DrabeNor.WPF
{
    public class OId
    {
        /// <summary>
        /// 自增加的数（大约3个字节）
        /// </summary>
        public Int32 _increment
        {
            // Stored as a full Int32, so nothing here limits the value to the three-byte size
            // noted above.
            get;
            set;
        }

        /// <summary>
        /// 机器码（大约3个字节）
        /// </summary>
        public Int32 _machine
        {
            get;
            set;
        }

        /// <summary>
        /// 进程ID（2个字节）
        /// </summary>
        public Int32 _pid
        {
            get;
            set;
        }

        /// <summary>
        /// 当前计算机时间（4个字节）
        /// </summary>
        public Int32 _timestamp
        {
            get;
            set;
        }
    }
}
