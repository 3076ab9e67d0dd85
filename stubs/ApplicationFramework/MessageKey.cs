// Stand-in for the maker's application framework (Qiagen.ApplicationFramework), written from its callers here.

using System.Resources;

namespace Qiagen.ApplicationFramework.Internationalization
{
    /// <summary>
    /// Names a localized message in a resource manager.
    /// </summary>
    public class MessageKey
    {
        private readonly ResourceManager _resourceManager;
        private readonly string _name;

        public MessageKey(ResourceManager resourceManager, string name, int number)
        {
            _resourceManager = resourceManager;
            _name = name;
        }

        internal string Text
        {
            get { return _resourceManager.GetString(_name); }
        }
    }
}
