// Stand-in for the maker's application framework (Qiagen.ApplicationFramework), written from its callers here.

using System.Globalization;

namespace Qiagen.ApplicationFramework.Internationalization
{
    /// <summary>
    /// A localized message: the key's text formatted with the arguments.
    /// </summary>
    public class QiagenMessage
    {
        private readonly string _text;

        public QiagenMessage(MessageKey key, params object[] args)
        {
            _text = string.Format(CultureInfo.CurrentCulture, key.Text, args);
        }

        public override string ToString()
        {
            return _text;
        }
    }
}
