using UnityEngine;

/// <summary>
/// The game's analytics wrapper; here it only logs.
/// </summary>
public class TalkingDataManager
{
	public static void OnChargeRequest(string orderId)
	{
		Debug.Log("TalkingData charge request: " + orderId);
	}
}
