/*
 * Lets the user name a memory, choose one source language and up to five target languages, and
 * writes those choices into the sesameOpen2 window that opened it. Chosen targets are kept in
 * _btn_TgtLang and shown through Items_TgtLang, which is rebound after each change. Only
 * btn_query_Click sets _OtherWindowSuccess, so the caller can tell a confirmed result from a
 * cancelled one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using CYVATEC.DrabeNor.MsgBox;
using CYVATEC.DrabeNor.WPF.Lib;

namespace CYVATEC.DrabeNor.WPF.UI
{
    /// <summary>
    /// TransConfirm.xaml 的交互逻辑
    /// </summary>
    public partial class TransConfirm : Window
    {
        private sesameOpen2 _main;
        /// <summary>
        /// Chosen target languages in the order picked. Both selection handlers keep the current
        /// source language out of this list.
        /// </summary>
        private List<TB_Language> _btn_TgtLang = new List<TB_Language>();
        public TransConfirm(sesameOpen2 main)
        {
            InitializeComponent();
            _main = main;
            DataBinging();
        }

        private void DataBinging()
        {
            var l = SpellAPIAndSqlMethods._languangList.ToList();
            this.ComboBox_SrcLang.ItemsSource = l;
            this.ComboBox_SrcLang.SelectedValuePath = "No";
            this.ComboBox_SrcLang.DisplayMemberPath = "Name";
            // Presets the source to the No of the entry whose Code equals the caller's
            // _srcLangCode.
            this.ComboBox_SrcLang.SelectedValue = l.Find(o => o.Code == _main._srcLangCode).No;
            this.ComBoBox_TgtLang.ItemsSource = l;
            this.ComBoBox_TgtLang.SelectedValuePath = "No";
            this.ComBoBox_TgtLang.DisplayMemberPath = "Name";
            this.ComBoBox_TgtLang.SelectedIndex = 0;
        }

        private void ComboBox_SrcLang_SelectChange(object sender, SelectionChangedEventArgs e)
        {
            var item = (TB_Language)(sender as ComboBox).SelectedItem;
            if (this._btn_TgtLang.Contains(item))
            {
                this._btn_TgtLang.Remove(item);
                // Setting ItemsSource to null first forces a redraw, because a plain List does not
                // report its changes.
                this.Items_TgtLang.ItemsSource = null;
                this.Items_TgtLang.ItemsSource = this._btn_TgtLang;
            }
        }

        private void ComBoBox_TgtLang_SelectChange(object sender, SelectionChangedEventArgs e)
        {
            // The limit is checked before anything else, so once five targets are chosen, even
            // picking one already in the list shows the message.
            if (_btn_TgtLang.Count >= 5)
            {
                CYVATEC.DrabeNor.MsgBox.MessageBox.Show(Owner, "最多支持5种目标语言", "zs");
                return;
            }
            TB_Language item = (TB_Language)(sender as ComboBox).SelectedItem;
            if (item.Equals(this.ComboBox_SrcLang.SelectedItem))
                return;
            if (!this._btn_TgtLang.Contains(item))
            {
                this._btn_TgtLang.Add(item);
                this.Items_TgtLang.ItemsSource = null;
                this.Items_TgtLang.ItemsSource = this._btn_TgtLang;
            }
        }

        private void btn_query_Click(object sender, RoutedEventArgs e)
        {
            if (string.IsNullOrEmpty(this.tb_MemoryName.Text.Trim()))
            {
                CYVATEC.DrabeNor.MsgBox.MessageBox.Show(Owner, "请输入记忆库名称", "zs");
                return;
            }
            if (this._btn_TgtLang.Count < 1)
            {
                CYVATEC.DrabeNor.MsgBox.MessageBox.Show(Owner, "请选择目标语言", "zs");
                return;
            }
            // Source and target languages are passed on as their No values converted to strings.
            this._main._parmsModel.Project.PName = this.tb_MemoryName.Text.Trim();
            this._main._parmsModel.SrcLang = this.ComboBox_SrcLang.SelectedValue.ToString();
            this._main._parmsModel.TgtLang = this._btn_TgtLang.Select(o => o.No.ToString()).ToList();
            // The flag is set only here; cancelling or closing the window leaves it unchanged.
            this._main._OtherWindowSuccess = true;
            Close();
        }

        private void btn_cancel_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }

        private void btn_TgtLongDelete(object sender, RoutedEventArgs e)
        {
            Button button = sender as Button;
            // The clicked button is matched to its language by comparing its Content with
            // NativeName, so the button must display that name.
            this._btn_TgtLang.Remove(_btn_TgtLang.Find(o=>o.NativeName==button.Content.ToString()));
            this.Items_TgtLang.ItemsSource = null;
            this.Items_TgtLang.ItemsSource = this._btn_TgtLang;
        }
    }

}
