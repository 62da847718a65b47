/*
 * Maps a UNC share to a local drive letter through the Windows WNetAddConnection2 call, with or
 * without credentials.
 */
using System.Runtime.InteropServices;
using com.pritavo.util.commons;
using System.IO;
using System.Net.Sockets;

namespace com.pritavo.util.net
{
    public class NetUtils
    {
        //http://msdn.microsoft.com/en-us/library/aa385391(VS.85).aspx
        [DllImport("mpr.dll")]
        private static extern int WNetAddConnection2(ref NETRESOURCE netResource, string password, string username, int flags);

        public static void mapNetworkDrive(string uncPath, char driveLetter)
        {
            // An empty CredentialsVO passes a null username and password, which the Windows call
            // takes to mean the current user's credentials.
            mapNetworkDrive(uncPath, new CredentialsVO(), driveLetter);
        }
        public static void mapNetworkDrive(string uncPath, CredentialsVO credentials, char driveLetter)
        {
            NETRESOURCE nr = new NETRESOURCE();
            nr.dwType = ResourceType.RESOURCETYPE_DISK;
            nr.lpLocalName = driveLetter + ":";
            nr.lpRemoteName = uncPath;

            int result = WNetAddConnection2(ref nr, credentials.Password, credentials.Username, 0);

            // Zero means success; a positive return code is put into the IOException message.
            if (result > 0)
            {
                throw new IOException("Unable to connect to share.  Code " + result + ".");
            }
        }
    }
}
