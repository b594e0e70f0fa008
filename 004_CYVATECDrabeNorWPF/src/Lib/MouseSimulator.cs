namespace CYVATEC.DrabeNor.WPF.Lib
{
    /// <summary>
    /// 当前鼠标在屏幕上的位置
    /// </summary>
    public static class MouseSimulator
    {
        public static int X
        {
            get { return System.Windows.Forms.Control.MousePosition.X; }
        }

        public static int Y
        {
            get { return System.Windows.Forms.Control.MousePosition.Y; }
        }
    }
}
