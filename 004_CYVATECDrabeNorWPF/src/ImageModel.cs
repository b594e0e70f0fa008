/*
 * Pairs a file name with its byte data, which is held as a string.
 */
namespace CYVATEC.DrabeNor.WPF
{
    public class ImageModel
    {
        public string FileName { get; set; }
        public string ByteInfo { get; set; }
    }
}
