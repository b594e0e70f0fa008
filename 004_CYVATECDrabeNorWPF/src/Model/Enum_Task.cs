namespace CYVATEC.DrabeNor.WPF.Model
{
    public static class Enum_Task
    {
        /// <summary>
        /// Task states that are not finished, with the task status codes Files_More.FileStatus
        /// lists among its in-progress and failed codes.
        /// </summary>
        public enum TaskStatus
        {
            /// <summary>
            /// 等待
            /// </summary>
            Waiting = 0,
            /// <summary>
            /// 翻译中
            /// </summary>
            Transing = 310,
            /// <summary>
            /// 翻译暂停
            /// </summary>
            TransPause = 320,
            /// <summary>
            /// 翻译发送失败
            /// </summary>
            TransSendErr = 431
        }
    }
}
