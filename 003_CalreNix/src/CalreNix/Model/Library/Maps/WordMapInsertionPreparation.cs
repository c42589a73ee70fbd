/*
 * Prepares a map shape before insertion by collecting its areas through the map helper; Areas
 * starts empty and is replaced by the list from each PrepareShape call.
 */
using System.Collections.Generic;
using Microsoft.Office.Interop.PowerPoint;
using PowerUser.Model.Library.Maps;

namespace CalreNix.Model.Library.Maps
{
    internal class WordMapInsertionPreparation : IPptShapeInsertionPreparation
    {
        private readonly IMapHelper _mapHelper;
        public List<PuMapArea> Areas { get; private set; } = new List<PuMapArea>();


        public WordMapInsertionPreparation(IMapHelper mapService)
        {
            _mapHelper = mapService;
        }

        public void PrepareShape(Shape shape)
        {
            Areas = _mapHelper.GetAreasWithPptShape(shape, true);
        }
    }
}
