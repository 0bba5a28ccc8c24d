using System.Drawing;

namespace ELREVEX.Core
{
    /// <summary>
    /// 资源。The lock icon's art is missing: _lock is a blank 16×16 placeholder image.
    /// </summary>
    public class Resource
    {
        private static Image lockImage;

        public static Image _lock
        {
            get { return lockImage ?? (lockImage = new Bitmap(16, 16)); }
        }
    }
}
