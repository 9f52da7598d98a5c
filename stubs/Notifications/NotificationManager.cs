// Stand-in for Simple Android Notifications: the device's list of pending local notifications.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Assets.SimpleAndroidNotifications
{
	public enum NotificationIcon { Bell }

	public class NotificationParams
	{
		public int Id;
		public TimeSpan Delay;
		public string Title;
		public string Message;
		public string Ticker;
		public bool Sound;
		public bool Vibrate;
		public bool Light;
		public NotificationIcon SmallIcon;
		public Color SmallIconColor;
		public string LargeIcon;
	}

	public static class NotificationManager
	{
		/// <summary>The notifications sent and not cancelled.</summary>
		public static readonly List<NotificationParams> Pending = new List<NotificationParams>();
		static int lastId;

		public static int Send(TimeSpan delay, string title, string message, Color smallIconColor, NotificationIcon smallIcon)
		{
			return SendCustom(Make(delay, title, message, smallIconColor, smallIcon, ""));
		}

		public static int SendWithAppIcon(TimeSpan delay, string title, string message, Color smallIconColor, NotificationIcon smallIcon)
		{
			return SendCustom(Make(delay, title, message, smallIconColor, smallIcon, "app_icon"));
		}

		static NotificationParams Make(TimeSpan delay, string title, string message, Color color, NotificationIcon icon, string largeIcon)
		{
			return new NotificationParams { Delay = delay, Title = title, Message = message, SmallIcon = icon, SmallIconColor = color, LargeIcon = largeIcon };
		}

		/// <summary>A notification without an id gets a new one; one with an id replaces the pending one of that id.</summary>
		public static int SendCustom(NotificationParams notificationParams)
		{
			if (notificationParams.Id == 0) notificationParams.Id = ++lastId;
			Cancel(notificationParams.Id);
			Pending.Add(notificationParams);
			return notificationParams.Id;
		}

		public static void Cancel(int id)
		{
			Pending.RemoveAll(n => n.Id == id);
		}

		public static void CancelAll()
		{
			Pending.Clear();
		}
	}
}
