// Stand-in for the maker's application framework (Qiagen.ApplicationFramework), written from its callers here.

using System;
using Qiagen.ApplicationFramework.Internationalization;

namespace Qiagen.ApplicationFramework.Foundation.Exceptions
{
    /// <summary>
    /// An exception whose message is a localized message.
    /// </summary>
    public class QiagenException : Exception
    {
        public QiagenException(QiagenMessage message)
            : base(message.ToString())
        {
        }

        public QiagenException(QiagenMessage message, Exception innerException)
            : base(message.ToString(), innerException)
        {
        }
    }
}
