using System;
using System.Linq;

namespace CYVATEC.DrabeNor.AutoUpdaterII
{
    public class UpdateInfo
    {
        private string _desc;
        public string UpdateFileDir { get; set; }
        public string AppDir { get; set; }
        public string CallExeName { get; set; }
        public string CultureName { get; set; }
        public string AppName { get; set; }
        public bool IsMustUpdate { get; set; }
        public Version AppVersion { get; set; }
        public Version RequiredMinVersion { get; set; }
        public string Package { get; set; }
        public Guid MD5 { get; set; }
        public string Desc {
            set {
                _desc = String.Join(Environment.NewLine, value.Split(new[] { '\r', '\n', }, StringSplitOptions.RemoveEmptyEntries));    
            }
            get {
                return _desc;
            }
        }
    }
}
