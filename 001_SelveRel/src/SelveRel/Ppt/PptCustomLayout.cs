using System;

using Microsoft.Office.Interop.PowerPoint;

using PuCommon.Model.Contracts;

using SelveRel.Office;

#pragma warning disable IDE0028, IDE0058, IDE0022, IDE0042

namespace SelveRel.Ppt
{
    /// <summary>
    /// Wraps an interop CustomLayout. The design, shapes and theme color scheme wrappers are built
    /// on first access and then reused.
    /// </summary>
    public class PptCustomLayout : IPptCustomLayout, IViewSlide
    {
        private readonly CustomLayout _customLayout;
        private readonly Lazy<IPptDesign> _design;
        private readonly Lazy<IPptShapeCollection> _shapes;
        private readonly IOfficeUndoService _undoService;
        /// <summary>
        /// Set on the first read of ThemeColorScheme and reused afterwards.
        /// </summary>
        private IThemeColorScheme _themeColorScheme;


        public PptCustomLayout(CustomLayout customLayout, IOfficeUndoService undoService, IOfficeColorManager colorManager)
        {
            _customLayout = customLayout;
            _undoService = undoService;
            // Lazy defers reading Design and Shapes until first access. A null _customLayout only
            // fails at that point, not here.
            _design = new Lazy<IPptDesign>(() => new PptDesign(_customLayout.Design, _undoService, colorManager));
            _shapes = new Lazy<IPptShapeCollection>(() => new PptShapeCollection(_customLayout.Shapes, _undoService, colorManager));
            // SlideMasterName is captured once. A null layout or any failure reading the parent
            // name gives an empty string, so this lookup never makes the constructor throw.
            try
            {
                if (_customLayout != null)
                {
                    SlideMasterName = _customLayout.Parent.Name;
                }
                else
                {
                    SlideMasterName = string.Empty;
                }
            }
            catch
            {
                SlideMasterName = string.Empty;
            }
        }

        /// <summary>
        /// Explicit implementation, so the raw interop object is reachable only through
        /// IPptCustomLayout.
        /// </summary>
        CustomLayout IPptCustomLayout.InteropCustomLayout => _customLayout;

        /// <summary>
        /// The index of the custom slide layout.
        /// </summary>
        public int Index => _customLayout.Index;

        /// <summary>
        /// Returns a reference to a Design (Microsoft.Office.Interop.PowerPoint.Design) object that represents the custom slide layout.
        /// </summary>
        public IPptDesign PptDesign => _design.Value;

        /// <summary>
        /// Returns true if the custom slide layout is a PowerUser customlayout.
        /// </summary>
        public bool HasCustomLayout => HasAgendaCustomLayout || HasDividerCustomLayout || HasTemplatesCustomLayout || HasTombstonesCustomLayout;

        /// <summary>
        /// Returns true if the custom slide layout is a PowerUser customLayout agenda, false otherwise.
        /// </summary>
        public bool HasAgendaCustomLayout => _customLayout.Name.Contains("POWER_USER_LAYOUT_AGENDA");

        /// <summary>
        /// Returns true if the custom slide layout is a PowerUser customDividerLayout divider, false otherwise.
        /// </summary> 
        public bool HasDividerCustomLayout => _customLayout.Name.Contains("POWER_USER_LAYOUT_DIVIDER_CUSTOM");

        /// <summary>
        /// Returns true if the custom slide layout is a PowerUser templates, false otherwise.
        /// </summary>
        public bool HasTemplatesCustomLayout => _customLayout.Name.Contains("POWER_USER_LAYOUT_TEMPLATES");

        /// <summary>
        /// Returns true if the custom slide layout is a PowerUser customLayout tombstones, false otherwise.
        /// </summary>
        public bool HasTombstonesCustomLayout => _customLayout.Name.Contains("POWER_USER_LAYOUT_TOMBSTONES");

        /// <summary>
        /// Returns a ShapeCollection (Microsoft.Office.Interop.PowerPoint.ShapeCollection) object that represents the shapes on the custom slide layout.
        /// </summary>
        public IPptShapeCollection Shapes => _shapes.Value;

        /// <summary>
        /// The name of the custom slide layout. Read/write String.
        /// </summary>
        public string Name
        {
            get => _customLayout.Name;
            set
            {
                // State is saved before the rename so it can be undone.
                _undoService.SaveState();
                _customLayout.Name = value;
            }
        }

        /// <summary>
        /// The name of the slide master the custom slide layout belongs to.
        /// </summary>
        public string SlideMasterName { get; }

        /// <summary>
        /// The theme color scheme of the custom slide layout.
        /// </summary>
        public IThemeColorScheme ThemeColorScheme =>
            _themeColorScheme ?? (_themeColorScheme = new PuThemeColorScheme(_customLayout.ThemeColorScheme, _undoService));

        /// <summary>
        /// Deletes the custom slide layout.
        /// </summary>
        public void Delete()
        {
            // State is saved before deleting so the layout can be restored through the undo
            // service.
            _undoService.SaveState();
            _customLayout.Delete();
        }

        /// <summary>
        /// Selects the custom slide layout.
        /// </summary>
        public void Select()
        {
            // Selecting does not modify the presentation, so no undo state is saved.
            _customLayout.Select();
        }

        /// <summary>
        /// Copies the custom slide layout to the clipboard.
        /// </summary>
        public void Copy()
        {
            // Copy only fills the clipboard and leaves the presentation unchanged, so no undo
            // state is saved.
            _customLayout.Copy();
        }

    }
}
