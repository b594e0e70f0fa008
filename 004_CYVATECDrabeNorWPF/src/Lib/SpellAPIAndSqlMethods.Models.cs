/*
 * Defines the data shapes for file downloads, user settings, project details and parameter lists.
 * The user-info classes share one set of static properties on ClientUserInfo. Setting properties
 * on a ClientUserInfo_Get, for example during JSON deserialization, writes into those static
 * properties. ClientUserInfo_Language and ClientUserInfo_Check then read them back as getter-only
 * views. Because the state is static, every instance sees the most recent values, and the views
 * return null or default values until something has been assigned.
 */
using System;
using System.Collections.Generic;
using System.Dynamic;
using CYVATEC.DrabeNor.WPF.Model;
using System.Windows;
using System.Windows.Controls;
using System.IO.Compression;
using CYVATEC.DrabeNor;
using System.Reflection;
using Ionic.Zip;
using System.ServiceModel;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using CYVATEC.DrabeNor.WPF.Enum;
using CYVATEC.DrabeNor.WPF.Lib;

namespace CYVATEC.DrabeNor.WPF.Lib
{
    partial class SpellAPIAndSqlMethods
    {
    }

    #region 項目下載
    public class DownFileInfoObject
    {
        public string ProjectName { get; set; }
        public SearchTaskF TaskFileInfo { get; set; }
    }

    public class DownFileInfo
    {
        public string Name { get; set; }
        public string Extension { get; set; }
        public string FileStringData { get; set; }
        public DownloadFileType FileType { get; set; }
    }
    #endregion


    #region 用戶信息修改
    public class ClientUserInfo_Base
    {
        public int Code { get; set; }
        public string Message { get; set; }
        public object Obj { get; set; }
    }

    public class ClientUserInfo
    {
        /// <summary>
        /// These statics hold one process-wide copy of the user's settings, shared by every
        /// subclass and instance.
        /// </summary>
        public static string id { get; set; }
        public static string account { get; set; }
        public static List<DefaultLanguage> langueSetting { get; set; }
        public static List<CheckSeetingModel> checkSetting { get; set; }
        public static DateTime lastUpdateDt { get; set; }
    }

    public class ClientUserInfo_Get : ClientUserInfo
    {
        public string Id { set { id = value; } }
        public string Account { set { account = value; } }
        /// <summary>
        /// The incoming object is turned into text and parsed again as JSON, so any value whose
        /// ToString yields a JSON array of language entries can be assigned here.
        /// </summary>
        public object LangueSetting { set { langueSetting = JsonConvert.DeserializeObject<List<DefaultLanguage>>(value.ToString()); } }
        /// <summary>
        /// Like LangueSetting, this re-parses the value's text, here into a list of check settings.
        /// </summary>
        public object CheckSetting { set { checkSetting = JsonConvert.DeserializeObject<List<CheckSeetingModel>>(value.ToString()); } }
        public DateTime LastUpdateDt { set { lastUpdateDt = value; } }
    }

    public class ClientUserInfo_Language : ClientUserInfo
    {
        /// <summary>
        /// These getters hold no data of their own and return whatever a ClientUserInfo_Get last
        /// stored.
        /// </summary>
        public string Id { get { return id; } }
        public string Account { get { return account; } }
        public List<DefaultLanguage> LangueSetting { get { return langueSetting; } }
    }

    public class ClientUserInfo_Check : ClientUserInfo
    {
        public string Id { get { return id; } }
        public string Account { get { return account; } }
        public List<CheckSeetingModel> CheckSetting { get { return checkSetting; } }
    }

    public class DefaultLanguage
    {
        public int Type { get; set; }
        public int SourceNo { get; set; }
        public int TargetNo { get; set; }
    }

    public class CheckSeetingModel
    {
        public int Type { get; set; }
        public int IsTrueNo { get; set; }
        public int CheckNo { get; set; }
    }
    #endregion


    #region 項目信息

    public class Result_ProjectInfo : BaseResult
    {
        public List<TB_File> Files { get; set; }
        public TB_Project Project { get; set; }
        public List<TB_Task> Tasks { get; set; }
    }
    #endregion


    #region
    public class ParameterInfo
    {
        public string Default { get; set; }
        public string Description { get; set; }
        public string Key { get; set; }
        public bool Must { get; set; }
        public string Value { get; set; }

    }

    public class ParameterList : BaseResult
    {
        /// <summary>
        /// With Newtonsoft's default case-insensitive matching, a JSON key written as ParameterList
        /// also fills this lower-case property.
        /// </summary>
        public List<ParameterInfo> parameterList { get; set; }
    }
    #endregion
}
