/*
 * Holds one placeholder text string in a public field.
 */
namespace CYVATEC.DrabeNor.WPF.UI {
    public class Placeholder {
        // store placeholder
        public string Phtext;
    }
}
