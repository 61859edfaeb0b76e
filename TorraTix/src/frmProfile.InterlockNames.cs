/*
 * Gives the profile form a single shared table that turns each listed interlock item into a fixed
 * text name.
 */
using System.Collections.Generic;

using static TorraTix.Wrapper.ModeInterlock;

namespace TorraTix
{
    public partial class frmProfile : frmChildBase
    {
        /// <summary>
        /// Static, so it is built once and shared by every form instance. Several strings differ
        /// from their enum member's own name (for example DIALampSwitch), so ToString() on an item
        /// cannot stand in for a lookup here. Indexing with an item that has no entry throws
        /// KeyNotFoundException, while TryGetValue returns false instead.
        /// </summary>
        private static Dictionary<InterLockItem, string> interlockItemDict = new Dictionary<InterLockItem, string>()
        {
            {InterLockItem.Condenser,"Condenser"},
            {InterLockItem.FL1Turret,"FL1Turret"},
            {InterLockItem.FL1TurretShutter,"FL1TurretShutter"},
            {InterLockItem.FL2Turret,"FL2Turret"},
            {InterLockItem.FL2TurretShutter,"FL2TurretShutter"},
            {InterLockItem.Exciter,"Exciter"},
            {InterLockItem.Barrier,"Barrier"},
            {InterLockItem.LightPath,"LightPath"},
            {InterLockItem.ZFocus,"ZFocus"},
            {InterLockItem.BellerioShutter1,"NikonShutter1"},
            {InterLockItem.BellerioShutter2,"NikonSHutter2"},
            {InterLockItem.DIALampSwitch,"IntensiLightSwitch"},
            {InterLockItem.IntensiLightShutter,"IntensiLightShutter"},
            {InterLockItem.DIALampIntensity,"IntensiLightIntensity"},
            {InterLockItem.IntensiLightND,"IntensiLightND"},
            {InterLockItem.ApertureStop,"ApertureStop"},
            {InterLockItem.FieldStop,"FieldStop"},
            {InterLockItem.OpticalZoom,"OpticalZoom"},
            {InterLockItem.ND,"ND"}
        };
    }
}
