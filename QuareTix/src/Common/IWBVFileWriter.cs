namespace QuareTix.Common
{
    public interface IWBVFileWriter
    {
        void Write(string file, IWbvHeader header, WbvContent content);
    }
}
