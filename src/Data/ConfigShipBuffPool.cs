/*
 * Ship buff rows keyed by id, read directly through _datapool.
 */
using System.Collections.Generic;

public class ConfigShipBuffPool
{
    public Dictionary<int, cfg_ship_buff> _datapool = new Dictionary<int, cfg_ship_buff>();
}
