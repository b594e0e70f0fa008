/*
 * Declares twenty classes, each deriving from FileBase with no members of its own and passing path
 * and srcCode unchanged to the base constructor, so all state and behaviour come from FileBase.
 */
using CYVATEC.DrabeNor.Model;

namespace CYVATEC.DrabeNor.Model.Files
{
    /// <summary>
    /// Construction only stores the two strings; nothing touches the disk until Bytes is read,
    /// which reads the whole file at Path on every access.
    /// </summary>
    public class docx : FileBase { public docx(string path, string srcCode) : base(path, srcCode) { } }
    public class jpeg : FileBase { public jpeg(string path, string srcCode) : base(path, srcCode) { } }
    public class jfif : FileBase { public jfif(string path, string srcCode) : base(path, srcCode) { } }
    public class tif : FileBase { public tif(string path, string srcCode) : base(path, srcCode) { } }
    public class tiff : FileBase { public tiff(string path, string srcCode) : base(path, srcCode) { } }
    public class gif : FileBase { public gif(string path, string srcCode) : base(path, srcCode) { } }
    public class xlsx : FileBase { public xlsx(string path, string srcCode) : base(path, srcCode) { } }
    public class pptx : FileBase { public pptx(string path, string srcCode) : base(path, srcCode) { } }
    public class odt : FileBase { public odt(string path, string srcCode) : base(path, srcCode) { } }
    public class htm : FileBase { public htm(string path, string srcCode) : base(path, srcCode) { } }
    public class html : FileBase { public html(string path, string srcCode) : base(path, srcCode) { } }
    public class txt : FileBase { public txt(string path, string srcCode) : base(path, srcCode) { } }
    public class pdf : FileBase { public pdf(string path, string srcCode) : base(path, srcCode) { } }
    public class bmp : FileBase { public bmp(string path, string srcCode) : base(path, srcCode) { } }
    public class xls : FileBase { public xls(string path, string srcCode) : base(path, srcCode) { } }
    public class ppt : FileBase { public ppt(string path, string srcCode) : base(path, srcCode) { } }
    public class png : FileBase { public png(string path, string srcCode) : base(path, srcCode) { } }
    public class jp2 : FileBase { public jp2(string path, string srcCode) : base(path, srcCode) { } }
    public class jpg : FileBase { public jpg(string path, string srcCode) : base(path, srcCode) { } }
    /// <summary>
    /// No constructor here checks the path against the class chosen, so any path can be wrapped by
    /// any of them.
    /// </summary>
    public class doc : FileBase { public doc(string path, string srcCode) : base(path, srcCode) { } }
}
