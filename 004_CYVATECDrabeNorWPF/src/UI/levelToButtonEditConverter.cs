/*
 * Binding converter that turns a tree level into the edit button's visibility: level 1 hides it,
 * while level 2 and any other level show it. The bound value must be a boxed int, and ConvertBack
 * throws NotSupportedException.
 */
using System;
using System.Windows;
using System.Windows.Data;
namespace CYVATEC.DrabeNor.WPF.UI
{
    public class LevelToButtonEditConverter : IValueConverter
    {
        /// <summary>
        /// 根据层级确定编辑按钮是否展示
        /// </summary>
        /// <param name="o"></param>
        /// <param name="type"></param>
        /// <param name="parameter"></param>
        /// <param name="culture"></param>
        /// <returns></returns>
        public Object Convert(Object o, Type type, Object parameter, System.Globalization.CultureInfo culture)
        {
            switch ((int)o)
            {
                case 1:
                    return Visibility.Collapsed;
                case 2:
                    return Visibility.Visible;
            }
            return Visibility.Visible;
        }

        public Object ConvertBack(Object o, Type type, Object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
