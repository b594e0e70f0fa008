using CYVATEC.DrabeNor.WPF.LingoDBServerClient;

namespace CYVATEC.DrabeNor.WPF.Model
{
    /// <summary>
    /// A glossary entry (GE) as a row of the Translate window's vocabulary grid, which shows
    /// the same yuan / mu / jiyi columns as TU_ku.
    /// </summary>
    public class GE_ku : TU_ku
    {
        /// <summary>
        /// The LingoDB GE data contract carries no data members in this build, so there is
        /// nothing to copy from it for the chosen source and target language.
        /// </summary>
        public GE_ku(GE ge, string srcLang, string tgtLang)
        {
        }
    }
}
