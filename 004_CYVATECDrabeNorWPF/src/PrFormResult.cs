using System.Windows.Controls;

namespace CYVATEC.DrabeNor.WPF
{
    /// <summary>
    /// Data for one product form: source and target name, intro and description, two sets of four
    /// tags, both detail texts, and the browser used with it.
    /// </summary>
    public class PrFormResult
    {
        public string SrcName { get; set; }
        public string SrcIntro { get; set; }
        public string SrcDesc { get; set; }
        public string TgtName { get; set; }
        public string TgtIntro { get; set; }
        public string TgtDesc { get; set; }
        public string Tag1 { get; set; }
        public string Tag2 { get; set; }
        public string Tag3 { get; set; }
        public string Tag4 { get; set; }
        public string TagEn1 { get; set; }
        public string TagEn2 { get; set; }
        public string TagEn3 { get; set; }
        public string TagEn4 { get; set; }
        public string webZsDesc { get; set; }      //中文详情
        public string webEnDesc { get; set; }      //英文详情
        public WebBrowser webBrowser1 { get; set; }
        public bool DoneAndSubmit { get; set; }
    }
}
