using System;
using ZalroNo.Common.Enums;
using ZalroNo.Common.Exceptions;

namespace ZalroNo.Services
{
    public class LogMessage
    {
        public LogType LogType { get; }

        public string Text { get; }

        public LogMessage(LogType logType, string text)
        {
            LogType = logType;
            Text = text;
        }

        /// <summary>
        /// A failure, led by the file path when the exception keeps one.
        /// </summary>
        public LogMessage(Exception ex)
            : this(LogType.Fail, ex is BaseDocumentUploadException uploadException ? $"{uploadException.FilePath}, {ex.Message}" : ex.Message)
        {
        }

        /// <summary>
        /// The line written to the log file.
        /// </summary>
        public override string ToString()
        {
            return $"{LogType:G}, {Text}";
        }
    }
}
