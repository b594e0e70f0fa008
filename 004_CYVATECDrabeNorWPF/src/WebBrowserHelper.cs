namespace CYVATEC.DrabeNor.WPF
{
    /// <summary>
    /// 浏览器辅助对象，由 HelperRegistery 按元素保存（附加属性 HelperInstance）
    /// </summary>
    public class WebBrowserHelper
    {
    }
}
