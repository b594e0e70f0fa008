/*
 * Static fields shared process-wide, holding an export's running flag, total and current counts,
 * plus wait and break flags.
 */
namespace CYVATEC.DrabeNor.WPF
{
    public class ExportProgressStatus
    {
        public static bool isProgressing = false;
        public static double progressTotal = 0;
        public static double progressCurr = 0;
        public static bool progressWait = false; //该参数控制进度条的运行
        public static bool progressBreak = false;//该参数控制进度条的运行
    }
}
