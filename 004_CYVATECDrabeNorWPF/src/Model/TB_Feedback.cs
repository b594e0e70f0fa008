namespace CYVATEC.DrabeNor.WPF.Model
{
    /// <summary>
    /// 反馈 as Feeaback/Upload takes it; TB_Feedback_Old is the earlier form.
    /// </summary>
    public class TB_Feedback
    {
        public string Account { get; set; }

        /// <summary>
        /// 标题
        /// </summary>
        public string Title { get; set; }

        /// <summary>
        /// 反馈类型
        /// </summary>
        public string Type { get; set; }

        /// <summary>
        /// 反馈内容
        /// </summary>
        public string Detail { get; set; }

        /// <summary>
        /// 图片名称
        /// </summary>
        public string Image { get; set; }

        /// <summary>
        /// 图片数据
        /// </summary>
        public byte[] Date { get; set; }
    }
}
