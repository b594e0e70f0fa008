/*
 * Builds one row of a two-level tree for WPF data binding: level 1 takes a TB_Project plus its
 * task list, and level 2 takes a single SearchTaskF. The constructor fills every display field
 * once, turning numeric status codes into resource text through ProjectStatus or FileStatus, and
 * sets whether the row is operable. Child rows are added by callers to Children, whose
 * ObservableCollection tells the bound view about each add or remove. After construction, only
 * Name, Level and IsOperable raise PropertyChanged.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using CYVATEC.DrabeNor.WPF.Lib;
using CYVATEC.DrabeNor.WPF.Model;

namespace CYVATEC.DrabeNor.WPF
{
    public class Files_More : INotifyPropertyChanged
    {
        /// <summary>
        /// Created once with the object and exposed only through a getter, so callers fill the same
        /// collection instead of replacing it.
        /// </summary>
        private ObservableCollection<Files_More> _children = new ObservableCollection<Files_More>();
        private string _id;
        private string _name;
        private string _srcLang;
        private string _tgtLang;
        private string _domain;
        private string _createDate;
        private string _status;
        /// <summary>
        /// 1 for a project row and 2 for a task row; set at the end of the constructor even for
        /// other values, which leave every text field null.
        /// </summary>
        private int _level;
        /// <summary>
        /// Maps a project status by range: below 400 gives Translating; 400 to 499 and 900 and up
        /// give Completed. 500 and anything from 501 to 899 leave the empty string, so for example
        /// 650 shows as blank.
        /// </summary>
        private string ProjectStatus(int type)
        {
            string stateCode = string.Empty;
            if (type < 400)
            {
                stateCode = Resource.FilesMore.Translating;
            }
            else if (type >= 400 && type < 500)
            {
                stateCode = Resource.FilesMore.Completed;
            }
            else if (type == 500)
            {
            }
            else if (type >= 900)
            {
                stateCode = Resource.FilesMore.Completed;
            }
            return stateCode;
        }

        /// <summary>
        /// Maps a task status by exact code. 330 counts as Success although 310 and 320 are
        /// Translating, and any code not listed, such as 100, falls to Fail.
        /// </summary>
        private string FileStatus(int type)
        {
            string stateCode = "";
            switch (type)
            {
                case 0:
                case 211:
                case 212:
                case 213:
                case 214:
                case 215:
                case 216:
                case 217:
                case 310:
                case 320:
                    stateCode = Resource.FilesMore.Translating;
                    break;
                case 431:
                case 432:
                case 433:
                case 500:
                    stateCode = Resource.FilesMore.Fail;
                    break;
                case 330:
                case 900:
                case 910:
                case 10000:
                    stateCode = Resource.FilesMore.Success;
                    break;
                default:
                    stateCode = Resource.FilesMore.Fail;
                    break;
            }
            return stateCode;
        }

        /// <summary>
        /// Uses the same four codes that FileStatus shows as Success, so a file row is operable
        /// exactly when its status text is Success.
        /// </summary>
        private bool GetIsOperableToFile(int status)
        {
            switch (status)
            {
                case 330:
                case 900:
                case 910:
                case 10000:
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// True only when every task has one of the four success codes; a null or empty list gives
        /// false. With statuses 900, 910 and 320 the count reaches 2, not 3, so the project is not
        /// operable.
        /// </summary>
        private bool GetIsOperableToProject(List<SearchTaskF> proDetails)
        {
            if (proDetails == null || proDetails.Count < 1)
                return false;
            else
            {
                int successTaskCount = 0;
                foreach (SearchTaskF p in proDetails)
                {
                    if (p.TaskInfo.Status == 330 || p.TaskInfo.Status == 900 || p.TaskInfo.Status == 910 || p.TaskInfo.Status == 10000)
                    {
                        successTaskCount++;
                    }
                }
                if (successTaskCount == proDetails.Count)
                    return true;
                else
                    return false;
            }
        }

        /// <summary>
        /// obj must be a TB_Project at level 1 or a SearchTaskF at level 2, or the cast throws. At
        /// level 1, proInfoList must hold at least one task, because its first entry supplies the
        /// source language. Each language number looked up must exist in _languangList, since Name
        /// is read straight from the Find result.
        /// </summary>
        public Files_More(int level, object obj, List<SearchTaskF> proInfoList)
        {
            switch (level)
            {
                case 1:
                    TB_Project pro = (TB_Project)obj;
                    _id = pro.Id;
                    _name = pro.PName;
                    _domain = SpellAPIAndSqlMethods.GetDomainString(pro.Domain.ToString());
                    _createDate = pro.CreateDate.ToString("yyyy-MM-dd");
                    _srcLang = SpellAPIAndSqlMethods._languangList.Find(o => o.No == proInfoList[0].TaskInfo.SrcLangNo).Name;
                    // Collects distinct target language numbers; tasks targeting 2, 2 and 5 give
                    // the list {2, 5}.
                    List<int> tgtLang = new List<int>();
                    bool isManyTgtLang = false;
                    bool isManyStatus = false;
                    foreach (SearchTaskF s in proInfoList)
                    {
                        if (tgtLang.Contains(s.TaskInfo.TgtLangNo))
                            isManyTgtLang = true;
                        else
                            tgtLang.Add(s.TaskInfo.TgtLangNo);

                        if (s.TaskInfo.Status == (int)Enum_Task.TaskStatus.Transing || s.TaskInfo.Status == (int)Enum_Task.TaskStatus.Waiting || s.TaskInfo.Status == (int)Enum_Task.TaskStatus.TransPause || s.TaskInfo.Status == (int)Enum_Task.TaskStatus.TransSendErr)
                            isManyStatus = true;
                        if (isManyTgtLang && isManyStatus) break;
                    }

                    // More than one distinct target shows a fixed literal in place of a language
                    // name.
                    if (tgtLang.Count > 1)
                        _tgtLang = "多个";
                    else
                        _tgtLang = SpellAPIAndSqlMethods._languangList.Find(o => o.No == tgtLang[0]).Name;

                    // Computed from the task list whether or not the status dictionary is loaded.
                    _isOperable = GetIsOperableToProject(proInfoList);
                    // Status text is built only when _statusDict is loaded; otherwise a fixed
                    // failure literal is shown.
                    if ((SpellAPIAndSqlMethods._statusDict != null))
                    {
                        _status = ProjectStatus(pro.Status);
                    }
                    else
                    {
                        _status = "获取状态失败";
                    }
                    break;
                case 2:
                    SearchTaskF task = (SearchTaskF)obj;
                    _id = task.TaskInfo.Id;
                    // Uses the file name when there is one; otherwise the row falls back to
                    // showing the task Id.
                    if ((task.FileInfo != null) && (!string.IsNullOrEmpty(task.FileInfo.Name)))
                    {
                        string fileName = task.FileInfo.Name;
                        _name = fileName;
                    }
                    else
                    {
                        _name = task.TaskInfo.Id;
                    }
                    _srcLang = SpellAPIAndSqlMethods._languangList.Find(o => o.No == task.TaskInfo.SrcLangNo).Name;
                    _tgtLang = SpellAPIAndSqlMethods._languangList.Find(o => o.No == task.TaskInfo.TgtLangNo).Name;
                    // When the dictionary is missing, _isOperable keeps its default false for file
                    // rows, unlike project rows.
                    if ((SpellAPIAndSqlMethods._statusDict != null))
                    {
                        _status = FileStatus(task.TaskInfo.Status);
                        _isOperable = GetIsOperableToFile(task.TaskInfo.Status);
                    }
                    else
                    {
                        _status = "获取状态失败";
                    }

                    break;

            }

            _level = level;
        }

        /// <summary>
        /// Like SrcLang, TgtLang, Domain, CreateDate and Status, this setter raises no
        /// PropertyChanged, so a bound view will not refresh if it is changed after display.
        /// </summary>
        public string Id
        {
            get { return _id; }
            set
            {
                _id = value;
            }
        }

        public string SrcLang
        {
            get { return _srcLang; }
            set
            {
                _srcLang = value;
            }
        }

        public string TgtLang
        {
            get { return _tgtLang; }
            set
            {
                _tgtLang = value;
            }
        }

        public string Domain
        {
            get { return _domain; }
            set
            {
                _domain = value;
            }
        }

        public string CreateDate
        {
            get { return _createDate; }
            set
            {
                _createDate = value;
            }
        }

        public string Status
        {
            get { return _status; }
            set
            {
                _status = value;
            }
        }

        /// <summary>
        /// Set in the constructor through the field, so that first assignment raises no change
        /// event.
        /// </summary>
        private bool _isOperable;
        public bool IsOperable
        {
            get { return _isOperable; }
            set
            {
                _isOperable = value;
                // The null check skips the raise while no handler is attached, such as before the
                // view binds.
                if (this.PropertyChanged != null)
                    PropertyChanged(this, new PropertyChangedEventArgs("IsOperable"));

            }
        }

        /// <summary>
        /// Holds selection state only; nothing here reads it and changes are not announced.
        /// </summary>
        private bool _isChecked;
        public bool IsChecked
        {
            get { return _isChecked; }
            set
            {
                _isChecked = value;
            }
        }

        public int Level
        {
            get { return _level; }
            set
            {
                _level = value;
                if (this.PropertyChanged != null)
                    PropertyChanged(this, new PropertyChangedEventArgs("Level"));
            }
        }

        public string Name
        {
            get { return _name; }
            set
            {
                _name = value;
                if (this.PropertyChanged != null)
                    PropertyChanged(this, new PropertyChangedEventArgs("Name"));
            }
        }

        /// <summary>
        /// Read-only property, so the tree always binds to the instance created with the object.
        /// </summary>
        public ObservableCollection<Files_More> Children
        {
            get { return _children; }
        }

        #region INotifyPropertyChanged Members

        /// <summary>
        /// Raised by the IsOperable, Level and Name setters only.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        #endregion
    }
}
