// Stand-in for the UTNotifications local-notification manager: a reservation is kept with its time and never shown.
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Local notifications that tell the player a gauge has recovered, one per ENUM_LOCAL_PUSH_ID.
/// There is no notification service on this machine, so a reservation is only kept with the time
/// it is due.
/// </summary>
public class UTNotificationsManager : MonoBehaviour
{
	private static readonly Dictionary<int, DateTime> m_reservation = new Dictionary<int, DateTime>();

	/// <summary>
	/// Reserves notification id to come after the given seconds, replacing an earlier one with the
	/// same id; nothing is reserved while the push option is off.
	/// </summary>
	public static void LocalPushReservation(int second, int id)
	{
		if (SysOption.GetOptionPush() != (int)SysOption.BtnValue.On)
		{
			return;
		}
		m_reservation[id] = DateTime.Now.AddSeconds(second);
	}

	public static void LocalPushCancel(int id)
	{
		m_reservation.Remove(id);
	}

	public static void LocalPushCancel()
	{
		m_reservation.Clear();
	}
}
