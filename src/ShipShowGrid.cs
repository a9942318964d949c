/*
 * Shows a ship picture: InitModel reads a Ship from the first array element, stores its database
 * and ship ids, and draws the icon by ship id.
 */
using UnityEngine;


public class ShipShowGrid : DragItemPanel
{
    public UI2DSprite icon;
    public long shipDBId;
    public int shipId;

    public override void InitModel(object curargs)
    {
        object[] _args = (object[])curargs;
        Ship ship = (Ship)_args[0];
        this.shipDBId = ship.dbId;
        this.shipId = ship.shipId;
        InitView();
    }

    private void InitView()
    {
        GameTools.ShowMotherShipPicIcon(this.icon, shipId);
    }
}
