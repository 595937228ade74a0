/*
 * Stand-in for System.Web.HttpUtility.UrlEncode. Under Mono, System.Web's HttpUtility switches the
 * process to the web configuration system, after which the program's own appSettings
 * (HttpContentType) read as missing and every later request to the VCI fails. Compiled into the
 * assemblies that use it, in place of System.Web's (warning CS0436), it hands the work to
 * System.Net.WebUtility.
 */
namespace System.Web
{
    public static class HttpUtility
    {
        public static string UrlEncode(string str)
        {
            return System.Net.WebUtility.UrlEncode(str);
        }
    }
}
