/*
 * Pairs ButtonType with ButtonTypeProxy values for both button listener classes, through the
 * MappingTable base.
 */
using Brimeto.Ssi.DriverCommon;
using ButtonType = Brimeto.Ssi.Interfaces.Display.ButtonType;
using Brimeto.Ssi.DriverProxy.TotalStation.Wrapper;
namespace App.Calibration
{
    internal class ButtonTypeMap : MappingTable<ButtonTypeMap, ButtonType, ButtonTypeProxy>
    {
    }
}
