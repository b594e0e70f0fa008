using System.Collections.Generic;
using System.Xml;

namespace CYVATEC.DrabeNor.WPF.Lib
{
    /// <summary>
    /// Holds XML reader state for a TMX path; Obtain currently does nothing with the list it
    /// receives.
    /// </summary>
    public class UploadTmx
    {
        private XmlReader _xr;
        private XmlReaderSettings _xrs;
        private const string INVCHARTMP = ".tmp_";
        private string _tmxPath = "";

        public void Obtain(List<string> list)
        {
            foreach (var item in list)
            {
                
            }
        }
    }
}
