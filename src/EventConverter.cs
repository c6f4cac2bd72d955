/*
 * Maps an event trigger string to a worker by asking the player's ManPowerEntry, reached through
 * the PlayerManager singleton, to find one of that type.
 */
using UnityEngine;

public class EventConverter
{
  public EventConverter()
  {
  }

  public WorkerEntry convertToModelWorkerFromTrigger(string trigger)
  {
    AppLogger.getDefault().info("EventConverter > convertToModelWorkerFromTrigger : trigger : " + trigger);
    ManPowerEntry manPowerEntry = PlayerManager.Instance.ManPowerEntry;

    WorkerEntry item = manPowerEntry.apiFindWorkerByType(trigger);
    return item;
  }
}
