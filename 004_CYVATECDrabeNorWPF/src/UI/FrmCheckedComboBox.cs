using System.Windows.Controls;

namespace CYVATEC.DrabeNor.WPF.UI
{
    /// <summary>
    /// 多选下拉框：Text 为以逗号分隔的所选词库
    /// </summary>
    public class FrmCheckedComboBox : ComboBox
    {
        public FrmCheckedComboBox()
        {
            IsEditable = true;
        }
    }
}
