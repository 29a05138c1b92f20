// Stand-in for the maker's online-service client (CT.OnlineSrv), which no package registry serves.
// It reads the latest version's text from the address it is given; a file:// address stands in for the update server.
using System.Net;

namespace CT.OnlineSrv
{
    public static class Cls_OnlineSrv
    {
        public static string f_GetLatestVersion(string strUrl)
        {
            using (WebClient client = new WebClient())
                return client.DownloadString(strUrl).Trim();
        }
    }
}
