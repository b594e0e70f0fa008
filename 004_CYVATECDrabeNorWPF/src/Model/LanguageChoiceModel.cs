using System.Windows.Media;

namespace CYVATEC.DrabeNor.WPF
{
    /// <summary>
    /// One language of the LanguageChoice window: its flag, name and whether it is chosen.
    /// </summary>
    public class LanguageChoiceModel
    {
        public string Code { get; set; }

        public string Name { get; set; }

        public ImageSource ImageSource { get; set; }

        public bool IsSelect { get; set; }
    }
}
