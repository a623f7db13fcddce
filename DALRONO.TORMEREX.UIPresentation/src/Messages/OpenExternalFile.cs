/*
 * Plain class that carries a single file path string, which is null until assigned.
 */
namespace DALRONO.TORMEREX.UIPresentation.Messages
{
    public class OpenExternalFile
    {
        public string ExternalFilePath { get; set; }
        
    }
}
