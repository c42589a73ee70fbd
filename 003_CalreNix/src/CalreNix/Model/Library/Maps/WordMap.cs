/*
 * Holds a maps group together with its areas keyed by name and an optional list of storage areas,
 * filled through three constructors.
 */
using System.Collections.Generic;
using System.Linq;
using PowerUser.Model.Library.Maps;

namespace CalreNix.Model.Library.Maps
{
    internal class WordMap
    {
        public WordMap(MapsGroup mapsGroup, Dictionary<string, PuMapArea> mapsAreas,
                       List<PuMapArea> storageMapsAreas)
        {
            MapsGroup = mapsGroup;
            AreaMapAreas = mapsAreas;
            StorageMapAreas = storageMapsAreas;
        }

        /// <summary>
        /// Keys the areas by Name; ToDictionary throws if two areas share a name or a name is null.
        /// Storage areas start as null.
        /// </summary>
        public WordMap(MapsGroup mapsGroup, IEnumerable<PuMapArea> mapsAreas) : this(mapsGroup,
                                                                                     mapsAreas.ToDictionary(
                                                                                         m => m.Name),
                                                                                     null)
        {
        }

        /// <summary>
        /// Chains to the keyed constructor, which leaves storage null, then assigns the given list.
        /// </summary>
        public WordMap(MapsGroup mapsGroup, IEnumerable<PuMapArea> mapsAreas,
                       List<PuMapArea> storageMapsAreas) : this(mapsGroup, mapsAreas)
        {
            StorageMapAreas = storageMapsAreas;
        }

        public MapsGroup MapsGroup { get; }

        public Dictionary<string, PuMapArea> AreaMapAreas { get; }

        public List<PuMapArea> StorageMapAreas { get; }
    }
}
