/*
 * Wraps a paragraph's spacing settings. Reads go straight to the interop object, and each setter
 * takes an undo state before writing. The bullet wrapper is created once and shared.
 */
using Microsoft.Office.Core;
using Microsoft.Office.Interop.PowerPoint;
using SelveRel.Office;

namespace SelveRel.Ppt;

public class PptParagraphFormat(ParagraphFormat paragraphFormat, IOfficeUndoService undoService,
    IOfficeColorManager colorManager) : IPptParagraphFormat
{
    private readonly IOfficeColorManager _colorManager = colorManager;
    private readonly ParagraphFormat _paragraph = paragraphFormat;
    private readonly IOfficeUndoService _undoService = undoService;

    private PptBulletFormat _bullet;
    /// <summary>
    /// Created on first access and cached, so the explicit interface property below returns this
    /// same instance.
    /// </summary>
    public PptBulletFormat Bullet => _bullet ??= new PptBulletFormat(_paragraph.Bullet, _undoService, _colorManager);
    IPptBulletFormat IPptParagraphFormat.Bullet => Bullet;

    /// <summary>
    /// When LineRuleAfter is true, SpaceAfter counts in lines rather than points, so SpaceAfter = 1
    /// means one line. Changing a rule changes how the matching Space value is read.
    /// </summary>
    public MsoTriState LineRuleAfter
    {
        get => _paragraph.LineRuleAfter;
        set
        {
            _undoService.SaveState();
            _paragraph.LineRuleAfter = value;
        }
    }

    public MsoTriState LineRuleBefore
    {
        get => _paragraph.LineRuleBefore;
        set
        {
            _undoService.SaveState();
            _paragraph.LineRuleBefore = value;
        }
    }

    public MsoTriState LineRuleWithin
    {
        get => _paragraph.LineRuleWithin;
        set
        {
            _undoService.SaveState();
            _paragraph.LineRuleWithin = value;
        }
    }

    /// <summary>
    /// The unit depends on LineRuleAfter, so set the rule before the value when both change.
    /// </summary>
    public float SpaceAfter
    {
        get => _paragraph.SpaceAfter;
        set
        {
            _undoService.SaveState();
            _paragraph.SpaceAfter = value;
        }
    }

    public float SpaceBefore
    {
        get => _paragraph.SpaceBefore;
        set
        {
            _undoService.SaveState();
            _paragraph.SpaceBefore = value;
        }
    }

    public float SpaceWithin
    {
        get => _paragraph.SpaceWithin;
        set
        {
            _undoService.SaveState();
            _paragraph.SpaceWithin = value;
        }
    }
}
