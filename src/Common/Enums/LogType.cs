namespace ZalroNo.Common.Enums
{
    public enum LogType
    {
        Info,
        Success,
        Warning,
        Fail
    }
}
