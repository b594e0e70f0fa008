/*
 * Searches the WPF visual tree through VisualTreeHelper: GetParentByName walks upward, while
 * GetChildByName and GetChildsByName recurse downward depth-first. All three use the same match,
 * an element of type T whose Name equals elementName, with a null or empty elementName matching
 * any T; nothing found gives null, or an empty list.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using CYVATEC.DrabeNor.WPF.Lib;
using System.Collections.Generic;

namespace CYVATEC.DrabeNor.WPF.UI
{
    public static class VisualHelperTreeExtension
    {
        #region 可视化树查找

        /// <summary>
        /// 向上（父）查找：返回第一个名字与参数相同的指定类型的父对象
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="obj">当前对象</param>
        /// <param name="elementName">要查找的对象的名字</param>
        /// <returns></returns>
        public static T GetParentByName<T>(this DependencyObject obj, string elementName) where T : FrameworkElement
        {
            // Starts from obj's parent, so obj itself is never returned, and ends when GetParent
            // yields null at the root.
            for (DependencyObject parent = VisualTreeHelper.GetParent(obj); parent != null; parent = VisualTreeHelper.GetParent(parent))
            {
                // The as-cast always succeeds here because T is constrained to FrameworkElement
                // and parent is T.
                if ((parent is T) && ((parent as FrameworkElement).Name == elementName || string.IsNullOrEmpty(elementName)))
                {
                    return (T)parent;
                }
            }
            return null;
        }

        /// <summary>
        /// 向下（子）递归：返回第一个名字与参数相同的子孙对象
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="obj">当前对象</param>
        /// <param name="elementName">要查找的对象的名字， 为空则返回任何第一个类型相符的元素</param>
        /// <returns></returns>
        public static T GetChildByName<T>(this DependencyObject obj, string elementName) where T : FrameworkElement
        {
            DependencyObject child = null;

            // Each child is tested before its own subtree, and that subtree is searched before the
            // next sibling: with children A, holding a match X, and B, itself a match, X is
            // returned.
            for (int i = 0; i < VisualTreeHelper.GetChildrenCount(obj); i++)
            {
                child = VisualTreeHelper.GetChild(obj, i);

                if ((child is T) && ((child as FrameworkElement).Name == elementName || string.IsNullOrEmpty(elementName)))
                {
                    return (T)child;
                }

                // 递归
                T childOfChild = GetChildByName<T>(child, elementName);
                if (childOfChild != null)
                {
                    return childOfChild;
                }
            }

            return null;
        }

        /// <summary>
        /// 向下（子）递归：返回一组名字与参数相同的子孙对象
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="obj">当前对象</param>
        /// <param name="elementName">要查找的对象的名字</param>
        /// <returns>返回一组类型相同的元素</returns>
        public static List<T> GetChildsByName<T>(this DependencyObject obj, string elementName) where T : FrameworkElement
        {
            DependencyObject child = null;
            List<T> list = new List<T>();    // 返回值

            for (int i = 0; i < VisualTreeHelper.GetChildrenCount(obj); i++)
            {
                child = VisualTreeHelper.GetChild(obj, i);

                // A matching child is added without searching below it, so a match nested inside
                // another match is left out; other children are searched recursively and their
                // results appended.
                if ((child is T) && ((child as FrameworkElement).Name == elementName || string.IsNullOrEmpty(elementName)))
                {
                    list.Add((T)child);
                }
                else
                {
                    // 递归
                    List<T> childOfChildList = GetChildsByName<T>(child, elementName);
                    if (childOfChildList != null)
                    {
                        list.AddRange(childOfChildList);
                    }
                }
            }

            // Empty, never null, when nothing matches.
            return list;
        }

        #endregion 可视化树查找
    }
}
