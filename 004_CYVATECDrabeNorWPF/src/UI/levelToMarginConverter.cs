/*
 * Binding converter that indents a tree item by its level: the left margin is level × 15, so level
 * 2 gives 30. The bound value must be a boxed int, and converting back throws.
 */
using System;
using System.Windows;
using System.Windows.Data;
namespace CYVATEC.DrabeNor.WPF.UI
{
    public class LevelToMarginConverter : IValueConverter
    {
        private const Double c_IndentSize = 15.0;//缩进大小，可以影响：展示节点时的偏移量、下一级节点与上一级节点之间的视觉距离

        #region IValueConverter 成员


        public Object Convert(Object o, Type type, Object parameter, System.Globalization.CultureInfo culture)
        {
            return new Thickness(((Int32)o) * LevelToMarginConverter.c_IndentSize, 0, 0, 0);

        }

        public Object ConvertBack(Object o, Type type, Object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }

        #endregion
    }
}
