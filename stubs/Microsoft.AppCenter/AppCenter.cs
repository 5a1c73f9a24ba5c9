// Stand-in for Microsoft.AppCenter.AppCenter: Start is called at the app's start; nothing is sent.
using System;

namespace Microsoft.AppCenter
{
    public static class AppCenter
    {
        public static void Start(string appSecret, params Type[] services)
        {
        }
    }
}
