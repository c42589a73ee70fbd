/*
 * Reads and writes the reflection type and glow settings of a Word chart shape's text font through
 * the range from GetTextRange. Each setter calls UndoService.SaveState before changing the font.
 */
using PuCommon.Model.Scientific.Geometry;
using System;
using Microsoft.Office.Interop.Word;
using Microsoft.Office.Core;
using SelveRel.Office;

namespace SelveRel.Word
{
  public partial class WordChartShape : BaseWordShape, IOfficeShape, IRectangle
  {
    public override MsoReflectionType TextFontReflectionType
    {
      get => GetTextRange().Font.Reflection.Type;
      set
      {
        // The snapshot is taken before the assignment, so it holds the previous value.
        UndoService.SaveState();
        GetTextRange().Font.Reflection.Type = value;
      }
    }

    public override float TextFontGlowRadius
    {
      get => GetTextRange().Font.Glow.Radius;
      set
      {
        UndoService.SaveState();
        GetTextRange().Font.Glow.Radius = value;
      }
    }

    public override float TextFontGlowTransparency
    {
      get => GetTextRange().Font.Glow.Transparency;
      set
      {
        UndoService.SaveState();
        GetTextRange().Font.Glow.Transparency = value;
      }
    }
  }
}
