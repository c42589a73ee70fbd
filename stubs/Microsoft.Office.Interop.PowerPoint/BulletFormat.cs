// Stand-in for Office's Microsoft.Office.Interop.PowerPoint.BulletFormat (Office can't run here).
using System.IO;
using System.Runtime.InteropServices;
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.PowerPoint
{
    /// <summary>
    /// The bullet of paragraphs.
    /// </summary>
    public class BulletFormat
    {
        /// <summary>
        /// The character code of the round bullet.
        /// </summary>
        private const int ROUND_BULLET = 8226;

        /// <summary>
        /// Initializes a hidden bullet belonging to <paramref name="parent"/>.
        /// </summary>
        internal BulletFormat(object parent)
        {
            Parent = parent;
            Font = new Font(this);
        }

        /// <summary>
        /// The object the bullet belongs to.
        /// </summary>
        public dynamic Parent { get; }

        /// <summary>
        /// Whether the bullet is shown.
        /// </summary>
        public MsoTriState Visible { get; set; } = MsoTriState.msoFalse;

        /// <summary>
        /// The kind of the bullet.
        /// </summary>
        public PpBulletType Type { get; set; } = PpBulletType.ppBulletNone;

        /// <summary>
        /// The character code of a character bullet.
        /// </summary>
        public int Character { get; set; } = ROUND_BULLET;

        /// <summary>
        /// The font of a character bullet.
        /// </summary>
        public Font Font { get; }

        /// <summary>
        /// The size of the bullet relative to the text.
        /// </summary>
        public float RelativeSize { get; set; } = 1;

        /// <summary>
        /// Whether the bullet takes the color of the text.
        /// </summary>
        public MsoTriState UseTextColor { get; set; } = MsoTriState.msoTrue;

        /// <summary>
        /// Makes the bullet the picture in <paramref name="FileName"/>.
        /// </summary>
        public void Picture(string FileName)
        {
            if (!File.Exists(FileName))
            {
                throw new COMException($"The picture file '{FileName}' was not found.");
            }

            // Only the file's existence is checked here; PowerPoint also fails on a file it cannot
            // read as a picture.
            Type = PpBulletType.ppBulletPicture;
            Visible = MsoTriState.msoTrue;
        }

        /// <summary>
        /// Copies the bullet of <paramref name="source"/>.
        /// </summary>
        internal void CopyFrom(BulletFormat source)
        {
            Visible = source.Visible;
            Type = source.Type;
            Character = source.Character;
            Font.CopyFrom(source.Font);
            RelativeSize = source.RelativeSize;
            UseTextColor = source.UseTextColor;
        }
    }
}
