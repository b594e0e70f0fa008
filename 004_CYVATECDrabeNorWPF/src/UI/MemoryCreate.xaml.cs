using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using CYVATEC.DrabeNor.WPF.Lib;
using CYVATEC.DrabeNor.WPF.Model;
using UtiLang.Util;

namespace CYVATEC.DrabeNor.WPF.UI
{
    /// <summary>
    /// MemoryCreate.xaml 的交互逻辑：新建记忆库（名称和领域），成功后刷新碑文库列表
    /// </summary>
    public partial class MemoryCreate : Window
    {
        private PersonalMemory _personalMemory;

        public MemoryCreate(PersonalMemory personalMemory)
        {
            InitializeComponent();
            _personalMemory = personalMemory;

            // 一级领域去掉空键的“任意”项，保证选中的是一个真实领域
            Dictionary<string, string> domain1 = SpellAPIAndSqlMethods.GetDomain1().ToDictionary(o => o.Key, o => o.Value);
            if (domain1.ContainsKey(string.Empty)) domain1.Remove(string.Empty);
            ComboBox_FirstField.ItemsSource = domain1;
            ComboBox_FirstField.SelectedValuePath = "Key";
            ComboBox_FirstField.DisplayMemberPath = "Value";
            ComboBox_FirstField.SelectedIndex = 0;
        }

        private void ComboBox_FirstField_SelectChange(object sender, SelectionChangedEventArgs e)
        {
            if (ComboBox_FirstField.SelectedValue == null) return;
            ComBoBox_SecField.ItemsSource = SpellAPIAndSqlMethods.GetDomain2(ComboBox_FirstField.SelectedValue.ToString());
            ComBoBox_SecField.SelectedValuePath = "Key";
            ComBoBox_SecField.DisplayMemberPath = "Value";
            ComBoBox_SecField.SelectedIndex = 0;
        }

        private void btn_query_Click(object sender, RoutedEventArgs e)
        {
            string lang = LangUtils.AdaptBackLangCode(CultureInfo.CurrentCulture.Name);
            string name = tb_MemoryName.Text.Trim();
            if (string.IsNullOrEmpty(name))
            {
                CYVATEC.DrabeNor.MsgBox.MessageBox.Show(this.Owner, Resource.Memory.PleaseEnterTheMemoryBankname, lang);
                return;
            }

            // 优先用二级领域，没有时用一级领域
            string domain;
            if (ComBoBox_SecField.SelectedValue != null && !string.IsNullOrEmpty(ComBoBox_SecField.SelectedValue.ToString()))
                domain = ComBoBox_SecField.SelectedValue.ToString();
            else if (ComboBox_FirstField.SelectedValue != null && !string.IsNullOrEmpty(ComboBox_FirstField.SelectedValue.ToString()))
                domain = ComboBox_FirstField.SelectedValue.ToString();
            else
            {
                CYVATEC.DrabeNor.MsgBox.MessageBox.Show(this.Owner, Resource.Memory.PleaseChooseDomain, lang);
                return;
            }

            TbMemory memory = new TbMemory();
            memory.MeName = name;
            memory.Domain = long.Parse(domain);
            var result = SpellAPIAndSqlMethods.CreatMemory(memory);
            if (result != null && (result.ServiceCode == 0 || result.ServiceCode == null))
            {
                // 稍等服务端写入后再刷新列表
                Thread.Sleep(500);
                _personalMemory.GetMemoryByPage();
                this.Close();
            }
            else
            {
                CYVATEC.DrabeNor.MsgBox.MessageBox.Show(this.Owner,
                    Resource.Memory.CreationFailed + "[ErrorCode:" + (result == null ? string.Empty : result.ServiceCode.ToString()) + "]", lang);
            }
        }

        private void btn_cancel_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        private void Grid_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            this.DragMove();
        }
    }
}
