// Stand-in for the host framework's Romens.Common.PublicString: values of the session that the
// host program sets before it opens a dialog.
namespace Romens.Common
{
    using System;

    public static class PublicString
    {
        public static string UserGuid = string.Empty;
        public static DateTime ClientDate = DateTime.Today;
    }
}
