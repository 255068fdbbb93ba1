// Small working replacement for NetLib: the system proxy and the domain facts, read from this
// machine (http_proxy for the proxy, the machine's DNS domain, USERDNSDOMAIN for a domain logon).
using System;
using System.Net.NetworkInformation;

namespace NetLib
{
    public class Engine
    {
        static string Proxy()
        {
            return Environment.GetEnvironmentVariable("http_proxy") ?? Environment.GetEnvironmentVariable("HTTP_PROXY") ?? "";
        }

        public int GetProxyStatus()
        {
            return Proxy().Length > 0 ? 1 : 0;
        }

        public string GetProxyName()
        {
            return Proxy();
        }
    }

    public static class NetworkInformation
    {
        public static bool IsDomainComputer()
        {
            string domain = IPGlobalProperties.GetIPGlobalProperties().DomainName;
            return !string.IsNullOrEmpty(domain) && domain != "(none)";
        }

        public static bool IsDomainUser()
        {
            return !string.IsNullOrEmpty(Environment.GetEnvironmentVariable("USERDNSDOMAIN"));
        }
    }
}
