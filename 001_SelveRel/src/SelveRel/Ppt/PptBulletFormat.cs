/*
 * Wraps a PowerPoint bullet format so that every change goes through an undo service first. Each
 * setter, and Picture, calls SaveState before writing to the underlying bullet, so one undo step
 * restores the prior value. Getters read straight through with no caching or checks. Colors move
 * between Office's RGB, brightness and tint/shade values and the app's PuColor type, and the color
 * manager is handed to the conversion when writing.
 */
namespace SelveRel.Ppt
{
    using System;
    using Extensions;
    using Microsoft.Office.Core;
    using Microsoft.Office.Interop.PowerPoint;
    using Office;
    using PuCommon.Model.Coloring;

    public class PptBulletFormat : IPptBulletFormat
    {
        /// <summary>
        /// The wrapped COM bullet format; every property below reads or writes it directly.
        /// </summary>
        private readonly BulletFormat _bullet;
        private readonly IOfficeColorManager _colorManager;
        private readonly IOfficeUndoService _undoService;

        public PptBulletFormat(BulletFormat bulletFormat, IOfficeUndoService undoService, IOfficeColorManager colorManager)
        {
            _bullet = bulletFormat;
            _undoService = undoService;
            _colorManager = colorManager;
        }

        public PpBulletType Type
        {
            get => _bullet.Type;
            set
            {
                // Saving state before the assignment keeps the undo snapshot holding the old
                // value; the same order is used in every setter.
                _undoService.SaveState();
                _bullet.Type = value;
            }
        }
        public int Character
        {
            get => _bullet.Character;
            set
            {
                _undoService.SaveState();
                _bullet.Character = value;
            }
        }
        public string FontName
        {
            get => _bullet.Font.Name;
            set
            {
                _undoService.SaveState();
                _bullet.Font.Name = value;
            }
        }
        public float FontSize
        {
            get => _bullet.Font.Size;
            set
            {
                _undoService.SaveState();
                _bullet.Font.Size = value;
            }
        }
        public PuColor FontColor
        {
            // Reads base RGB together with brightness and tint/shade, so all three end up in the
            // returned PuColor rather than just the base color.
            get => PuColor.CreateFromWin32(_bullet.Font.Color.RGB, _bullet.Font.Color.Brightness, _bullet.Font.Color.TintAndShade);
            set
            {
                _undoService.SaveState();
                // Conversion back to Office color values is left to the SetColor extension, which
                // gets the color manager.
                _bullet.Font.Color.SetColor(value, _colorManager);
            }
        }
        public bool CanGetFontColorRgb()
        {
            return _bullet.Font.Color.CanGetRgb();
        }

        public float RelativeSize
        {
            get => _bullet.RelativeSize;
            set
            {
                _undoService.SaveState();
                _bullet.RelativeSize = value;
            }
        }
        public MsoTriState UseTextColor
        {
            get => _bullet.UseTextColor;
            set
            {
                _undoService.SaveState();
                _bullet.UseTextColor = value;
            }
        }
        public void Picture(string filePath)
        {
            _undoService.SaveState();
            _bullet.Picture(filePath);
        }
    }
}
