using System;
using Aspose.Slides.Charts;
using Microsoft.Office.Core;
using SelveRel.Common;
using SelveRel.Common.ComWrapper;
using PuCommon.CommonException.Types;
using PuCommon.Model.Coloring;
using PuCommon.Model.Licensing.Roles;
using PuCommon.Model.Scientific.Geometry;
using PuCommon.Model.Separation;
using PuCommon.Model.ShapeDescription.Styling.Fill;
using PuCommon.Model.ShapeDescription.Styling.Line;
using PuCommon.Model.ShapeDescription.Styling.Text;
using PuCommon.Platform.Tools;
using SelveRel.Office;
using SelveRel.Word.Shape.TextFrame;
using PuPowerPointWrapper.Word.Shape.TextFrame;
using ElroFen.Contracts;
using SelveRel.Shared;
using SelveRel.Shared.Shapes.ShapeRange;
using SelveRel.Word.LegacyImplementations;
using Range = SelveRel.Word.Document.Range;
using SelectionType = PuCommon.Model.Separation.SelectionType;
using PuCommon.X;
using SelveRel.Word.ShadowFormatInternal;
using WdParagraphAlignment = PuCommon.Model.Separation.WdParagraphAlignment;
using Microsoft.Office.Interop.Word;
using SelveRel.Shared.Shapes;
using System.Runtime.CompilerServices;
using SelveRel.Formal;
using SelveRel.ServerInteraction;

namespace SelveRel.Word
{
    public partial class WordChartShape : BaseWordShape, IOfficeShape, IRectangle
    {
    }
}
