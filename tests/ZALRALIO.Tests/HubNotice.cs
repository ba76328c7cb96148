using System.Text.Json;

namespace ZALRALIO.Tests
{
    /// <summary>
    /// One notice a /unithub client received: the method name and its arguments.
    /// </summary>
    public class HubNotice
    {
        public HubNotice(string method, JsonElement[] arguments)
        {
            Method = method;
            Arguments = arguments;
        }

        public string Method { get; }

        public JsonElement[] Arguments { get; }
    }
}
