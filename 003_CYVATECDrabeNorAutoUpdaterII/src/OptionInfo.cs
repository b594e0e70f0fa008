/*
 * Plain holder for the user options that XMLManager.GetOption reads from, and UpdateOptionNode
 * writes to, the option element of option.xml. Each property only stores and returns its backing
 * field, with no checks.
 */
namespace CYVATEC.DrabeNor.AutoUpdaterII
{
   public  class OptionInfo
    {
       private string m_language;
       public string Language
       {
           get { return m_language; }
           set { m_language = value; }
       }

       private bool m_bilingualModel;
       /// <summary>
       /// 是否双字幕
       /// </summary>
       public bool BilingualModel
       {
           get { return m_bilingualModel; }
           set { m_bilingualModel = value; }
       }

       private bool m_myUsingHelp;
       /// <summary>
       /// 是否显示帮助
       /// </summary>
       public bool UsingHelp
       {
           get { return m_myUsingHelp; }
           set { m_myUsingHelp = value; }
       }

       private bool m_showTransTips;
       /// <summary>
       /// 是否显示翻译提示
       /// </summary>
       public bool TransTips
       {
           get { return m_showTransTips ; }
           set { m_showTransTips = value; }
       }

       private string m_cultureName;
       /// <summary>
       /// 当前用户选项对应的culture内容
       /// </summary>
       public string CultureName
       {
           get { return m_cultureName; }
           set { m_cultureName = value; }
       }

     private bool m_restart;
       /// <summary>
       /// 自动更新完毕后是否重启软件
       /// </summary>
       public bool Restart
       {
           get { return m_restart; }
           set { m_restart = value; }
       }


       /// <summary>
       /// GetOption leaves this false when the Update element is missing. This value is separate
       /// from the isautoupdate value that the MsgDialog check box writes.
       /// </summary>
       private bool m_update;
       /// <summary>
       /// 是否自动更新
       /// </summary>
       public bool Update
       {
           get { return m_update; }
           set { m_update = value; }
       }

       /// <summary>
       /// The page count is kept as text, not a number. GetOption puts "10" here when the PageCount
       /// element is missing.
       /// </summary>
       private string m_pageCount;
       /// <summary>
       /// 历史记录显示的页码
       /// </summary>
       public string PageCount
       {
           get { return m_pageCount; }
           set { m_pageCount = value; }
       }
    }
}
