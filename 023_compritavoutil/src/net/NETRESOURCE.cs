using System.Runtime.InteropServices;

namespace com.pritavo.util.net
{
    /// <summary>
    /// Win32 NETRESOURCE, passed to mpr.dll WNetAddConnection2 by NetUtils.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
    public struct NETRESOURCE
    {
        public int dwScope;
        public ResourceType dwType;
        public int dwDisplayType;
        public int dwUsage;
        public string lpLocalName;
        public string lpRemoteName;
        public string lpComment;
        public string lpProvider;
    }

    public enum ResourceType
    {
        RESOURCETYPE_ANY = 0,
        RESOURCETYPE_DISK = 1,
        RESOURCETYPE_PRINT = 2
    }
}
