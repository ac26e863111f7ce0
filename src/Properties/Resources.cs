/*
 * Each property read loads a new Bitmap from an embedded resource whose manifest name is the file
 * name itself.
 */
using System.Drawing;

namespace Recharge.Properties
{
    /// <summary>
    /// 工具栏图标，图片随程序集嵌入
    /// </summary>
    internal static class Resources
    {
        internal static Bitmap Refresh
        {
            get { return Load("Refresh.png"); }
        }

        internal static Bitmap 退出全屏
        {
            get { return Load("退出全屏.png"); }
        }

        private static Bitmap Load(string name)
        {
            // A new Bitmap is built on every call, so each caller owns the one it receives.
            return new Bitmap(typeof(Resources).Assembly.GetManifestResourceStream(name));
        }
    }
}
